/*
 * Holds a gate's configuration version, its overview and IO messages as strings, and six separate
 * IO assignment strings.
 */
using SmartLibrary.Enums;
using System;

namespace SmartLibrary.PortableObjects
{
    public class GateStatusObject
    {
        public Version ConfigVersion {get;set;}

        public string OverviewMessage { get; set; } //doorOverview
        public string IOMessage { get; set; }
        /// <summary>
        /// One property per numbered IO, six in all.
        /// </summary>
        public string IO1Assignment { get; set; }
        public string IO2Assignment { get; set; }
        public string IO3Assignment { get; set; }
        public string IO4Assignment { get; set; }
        public string IO5Assignment { get; set; }
        public string IO6Assignment { get; set; }
    }
}
