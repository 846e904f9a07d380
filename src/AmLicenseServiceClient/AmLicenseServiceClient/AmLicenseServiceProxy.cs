/*
 * Forwards licensing calls to a remote WCF licensing service and exposes the same
 * ILicensingService contract to callers. Initialize builds the client from the configured service
 * URL over a BasicHttpBinding, and every other method delegates to that shared client. Each method
 * catches faults that carry a LicensingFault and rethrows them as exceptions built by
 * AmLicenseExceptionFactory. Create instances through GetAmLicenseServiceProxy so that Initialize
 * has run before any call.
 */
using BraviDor.Data.Licensing;
using BraviDor.Licensing.AMLicenseReader.Exceptions;
using BraviDor.Services.Clients.LicensingServiceClient.LicensingServiceReference;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace BraviDor.Services.Clients.LicensingServiceClient
{
	public class AmLicenseServiceProxy : ILicensingService
	{
		/// <summary>
		/// Stays null until Initialize runs. Every forwarding method dereferences it, so a call
		/// made before Initialize throws a NullReferenceException and never reaches the service.
		/// </summary>
		private ILicensingService _proxy = null;
		public AmLicenseServiceProxy()
		{
		}

		public void Initialize()
        {
			// The address is looked up each time Initialize runs, so calling it again builds a new
			// client for whatever URL is configured then.
			var endPointURL = new EndpointAddress(Data.ServiceUrl.GetLicensingServiceUrl());
			_proxy = new LicensingServiceReference.LicensingServiceClient(new BasicHttpBinding(), endPointURL);
		}

		/// <summary>
		/// Pairs construction with Initialize, the order that every forwarding method relies on.
		/// </summary>
		public static AmLicenseServiceProxy GetAmLicenseServiceProxy()
		{
			AmLicenseServiceProxy proxy = new AmLicenseServiceProxy();
			proxy.Initialize();
			return proxy;
		}

		public LicenseInfo ReadLicense(string path)
		{
			try
			{
				return _proxy.ReadLicense(path);
			}
			catch (FaultException<LicensingFault> ex)
			{
				// Only typed LicensingFault faults are translated; timeouts, connection errors and
				// untyped faults pass through unchanged. The fault's LicenseStatus and message are
				// handed to the factory.
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		public async Task<LicenseInfo> ReadLicenseAsync(string path)
		{
			try
			{
				// Awaiting inside the try lets a fault from the asynchronous call be caught and
				// translated here. Returning the task directly would let the fault escape
				// untranslated.
				return await _proxy.ReadLicenseAsync(path);
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		public void CheckLicense()
		{
			try
			{
				_proxy.CheckLicense();
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		public async Task CheckLicenseAsync()
		{
			try
			{
				await _proxy.CheckLicenseAsync();
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		/// <summary>
		/// Both counts go to the service unchanged. The proxy checks nothing itself, so a violation
		/// can only arrive as a LicensingFault.
		/// </summary>
		public void CheckLicensedObjects(int numberOfObjects, int exceedingObject)
		{
			try
			{
				_proxy.CheckLicensedObjects(numberOfObjects, exceedingObject);
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		public async Task CheckLicensedObjectsAsync(int numberOfObjects, int exceedingObject)
		{
			try
			{
				await _proxy.CheckLicensedObjectsAsync(numberOfObjects, exceedingObject);
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		public LicenseInfo TryGetLicense()
		{
			try
			{
				return _proxy.TryGetLicense();
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		public async Task<LicenseInfo> TryGetLicenseAsync()
		{
			try
			{
				return await _proxy.TryGetLicenseAsync();
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		public void ApplyLicense(string licensePath)
		{
			try
			{
				_proxy.ApplyLicense(licensePath);
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		public async Task ApplyLicenseAsync(string licensePath)
		{
			try
			{
				await _proxy.ApplyLicenseAsync(licensePath);
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		public LicenseInfo GetCurrentLicense()
		{
			try
			{
				return _proxy.GetCurrentLicense();
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}

		public async Task<LicenseInfo> GetCurrentLicenseAsync()
		{
			try
			{
				return await _proxy.GetCurrentLicenseAsync();
			}
			catch (FaultException<LicensingFault> ex)
			{
				throw AmLicenseExceptionFactory.CreateAmLicenseException(ex.Detail.FaultType, ex.Message, false);
			}
		}
	}
}
