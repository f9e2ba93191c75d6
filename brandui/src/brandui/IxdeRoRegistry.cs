/*
 * Holds registration and trial details as plain string properties with no logic of its own; every
 * value, including dates, day counts and flags, is kept as text.
 */
using System;
using System.Management;

namespace brandui
{
    /// <summary>
    /// Marked Serializable so instances can be written and read by a binary formatter; the
    /// parameterless constructor allows creation before properties are set.
    /// </summary>
    [Serializable]
    public class IxdeRoRegistry {

        public IxdeRoRegistry()
        {
        }
        public string Address { get; set; }
        public string Black { get; set; }
        public string CADProgram { get; set; }
        public string CompanyName { get; set; }
        public string DaysLeft { get; set; }
        public string Email { get; set; }
        public string Install { get; set; }
        public string Password { get; set; }
        public string Phone { get; set; }
        public string Registered { get; set; }
        public string SerialKey { get; set; }
        public string Use { get; set; }
        public string UserName { get; set; }
        public string WindowsUserName { get; set; }
        public string BackDate { get; set; }
        public string TotalTrialDays { get; set; }
        public string RegisteredDate { get; set; }
        public string TotalDays { get; set; }
        public string Expired { get; set; }
    }
}
