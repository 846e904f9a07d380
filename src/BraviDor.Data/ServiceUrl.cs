/*
 * Gives LICENSING_SERVICE_URL when it is set, otherwise a fixed localhost address.
 */
using System;

namespace BraviDor.Data
{
	public static class ServiceUrl
	{
		public static string GetLicensingServiceUrl()
		{
			return Environment.GetEnvironmentVariable("LICENSING_SERVICE_URL") ?? "http://localhost:8733/LicensingService";
		}
	}
}
