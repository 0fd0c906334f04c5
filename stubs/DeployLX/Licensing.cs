// Stand-in for the DeployLX licensing library (DeployLX.Licensing.v5): validation of the program's
// licence and the licence's holder and serial number. No licence can be had here, so every
// validation refuses with NoLicenseException: no key, setting, variable or date passes it.
using System;

namespace DeployLX.Licensing.v5
{
    /// <summary>
    /// Raised when no valid licence is found for the licensed type.
    /// </summary>
    public class NoLicenseException : Exception
    {
        public NoLicenseException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// A validated licence: its holder and serial number.
    /// </summary>
    public sealed class SecureLicense
    {
        private SecureLicense()
        {
        }

        public string UserName { get; private set; }
        public string Organization { get; private set; }
        public string SerialNumber { get; private set; }
    }

    /// <summary>
    /// Validates licences.
    /// </summary>
    public static class SecureLicenseManager
    {
        /// <summary>
        /// The valid licence of licensedType; showWindow lets the library ask the user for one.
        /// There is none here: always NoLicenseException.
        /// </summary>
        public static SecureLicense Validate(object instance, Type licensedType, bool showWindow)
        {
            throw new NoLicenseException("No valid licence was found for " + licensedType.Name + ".");
        }
    }
}
