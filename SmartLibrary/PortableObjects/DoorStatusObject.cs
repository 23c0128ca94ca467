/*
 * Holds a door's configuration version and its overview message as text.
 */
using SmartLibrary.Enums;
using System;

namespace SmartLibrary.PortableObjects
{
    public class DoorStatusObject
    {
        public Version ConfigVersion { get; set; }
        public string OverviewMessage { get; set; } //doorOverview
    }
}
