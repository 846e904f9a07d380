/*
 * Builds an AmLicenseException, passing status, message and flag unchanged to its constructor.
 */
using BraviDor.Data.Licensing;

namespace BraviDor.Licensing.AMLicenseReader.Exceptions
{
	public static class AmLicenseExceptionFactory
	{
		public static AmLicenseException CreateAmLicenseException(LicenseStatus status, string message, bool isLocal)
		{
			return new AmLicenseException(status, message, isLocal);
		}
	}
}
