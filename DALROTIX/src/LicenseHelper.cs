using System;

using DeployLX.Licensing.v5;

namespace DALROTIX
{
	/// <summary>
	/// The program's licence, validated by the licensing library: whether it is licensed, and to
	/// whom. Without a valid licence the program runs in trial mode.
	/// </summary>
	public class LicenseHelper
	{
		private SecureLicense license;

		/// <summary>
		/// Validates the licence; NoLicenseException when there is no valid one.
		/// </summary>
		public void Required()
		{
			license = SecureLicenseManager.Validate(this, typeof(LicenseHelper), false);
		}

		/// <summary>
		/// True when the program holds a valid licence; showWindow lets the library ask the user for one.
		/// </summary>
		public bool Check(bool showWindow)
		{
			try
			{
				license = SecureLicenseManager.Validate(this, typeof(LicenseHelper), showWindow);
			}
			catch (NoLicenseException)
			{
				license = null;
			}
			return license != null;
		}

		/// <summary>
		/// The licence holder; read after a successful check.
		/// </summary>
		public string Username
		{
			get { return license.UserName; }
		}

		public string Organization
		{
			get { return license.Organization; }
		}

		public string Serialnumber
		{
			get { return license.SerialNumber; }
		}
	}
}
