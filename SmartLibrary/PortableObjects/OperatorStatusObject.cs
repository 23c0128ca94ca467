/*
 * Holds an operator's product type, configuration version, overview and IO messages as strings,
 * and a list of IO assignments.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using System;

namespace SmartLibrary.PortableObjects
{
    /// <summary>
    /// Bluetooth overview message.
    /// </summary>
    public class OperatorStatusObject
    {
        public Products ProductType { get; set; }
        public Version ConfigVersion { get; set; }

        // Overview
        public string OverviewMessage { get; set; }

        // IOView
        public string IOMessage { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add to it without a null check; its length is
        /// not fixed.
        /// </summary>
        public List<string> IOAssignements{ get; set; } = new List<string>(); //IO1, IO2, ..., IO6
    }
}
