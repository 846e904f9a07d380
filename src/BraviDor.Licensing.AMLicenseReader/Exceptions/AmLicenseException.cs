/*
 * An exception that carries a licence status and an IsLocal flag beside its message, both fixed at
 * construction.
 */
using BraviDor.Data.Licensing;
using System;

namespace BraviDor.Licensing.AMLicenseReader.Exceptions
{
	public class AmLicenseException : Exception
	{
		public AmLicenseException(LicenseStatus status, string message, bool isLocal) : base(message)
		{
			Status = status;
			IsLocal = isLocal;
		}

		public LicenseStatus Status { get; }

		public bool IsLocal { get; }
	}
}
