/*
 * Checks that the stub licensing server refuses every proxy operation, sync and async, with the
 * expected status and message text. The static constructor starts one server for the whole class
 * on a free loopback port and publishes its URL through LICENSING_SERVICE_URL. Because it is
 * static, it runs before the first instance constructor creates a proxy.
 */
using BraviDor.Data.Licensing;
using BraviDor.Licensing.AMLicenseReader.Exceptions;
using BraviDor.Services.Clients.LicensingServiceClient;
using BraviDor.Stubs.LicensingServer;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace AmLicenseServiceClient.Tests
{
	public class AmLicenseServiceProxyTests
	{
		private static readonly LicensingServer Server;
		private readonly AmLicenseServiceProxy _proxy;

		static AmLicenseServiceProxyTests()
		{
			// Port 0 lets the operating system pick a free port, which is read back from
			// LocalEndpoint; stopping the probe frees that port for the server.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string url = "http://127.0.0.1:" + port + "/LicensingService";
			Environment.SetEnvironmentVariable("LICENSING_SERVICE_URL", url);
			Server = new LicensingServer(url);
			Server.Start();
		}

		public AmLicenseServiceProxyTests()
		{
			_proxy = AmLicenseServiceProxy.GetAmLicenseServiceProxy();
		}

		/// <summary>
		/// Assert.Throws and ThrowsAsync require exactly AmLicenseException, not a subclass, and
		/// the message check is a substring match.
		/// </summary>
		private static async Task AssertRefused(LicenseStatus status, string message, Action call, Func<Task> callAsync)
		{
			var exception = Assert.Throws<AmLicenseException>(call);
			Assert.Equal(status, exception.Status);
			Assert.Contains(message, exception.Message);
			exception = await Assert.ThrowsAsync<AmLicenseException>(callAsync);
			Assert.Equal(status, exception.Status);
			Assert.Contains(message, exception.Message);
		}

		[Fact]
		public async Task ReadLicense_ExistingFileIsInvalid_MissingPathIsNotFound()
		{
			// GetTempFileName creates an empty file, so the stub sees an existing path and answers
			// Invalid. Once the file is deleted, the same path gives NotFound, and both messages
			// quote the path.
			string path = Path.GetTempFileName();
			try
			{
				await AssertRefused(LicenseStatus.Invalid, path, () => _proxy.ReadLicense(path), () => _proxy.ReadLicenseAsync(path));
			}
			finally
			{
				File.Delete(path);
			}
			await AssertRefused(LicenseStatus.NotFound, path, () => _proxy.ReadLicense(path), () => _proxy.ReadLicenseAsync(path));
		}

		[Fact]
		public Task CheckLicense_IsNotFound()
		{
			return AssertRefused(LicenseStatus.NotFound, "No licence is applied", () => _proxy.CheckLicense(), () => _proxy.CheckLicenseAsync());
		}

		[Fact]
		public Task CheckLicensedObjects_IsNotFoundWithTheNumbersSent()
		{
			// The stub echoes the sent counts, so 5 and 6 must come back as "5 objects (exceeding
			// object 6)".
			return AssertRefused(LicenseStatus.NotFound, "5 objects (exceeding object 6)", () => _proxy.CheckLicensedObjects(5, 6), () => _proxy.CheckLicensedObjectsAsync(5, 6));
		}

		[Fact]
		public Task TryGetLicense_IsNotFound()
		{
			return AssertRefused(LicenseStatus.NotFound, "No licence is applied", () => _proxy.TryGetLicense(), () => _proxy.TryGetLicenseAsync());
		}

		[Fact]
		public Task ApplyLicense_MissingPathIsNotFound()
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lic");
			return AssertRefused(LicenseStatus.NotFound, path, () => _proxy.ApplyLicense(path), () => _proxy.ApplyLicenseAsync(path));
		}

		[Fact]
		public Task GetCurrentLicense_IsNotFound()
		{
			return AssertRefused(LicenseStatus.NotFound, "No licence is applied", () => _proxy.GetCurrentLicense(), () => _proxy.GetCurrentLicenseAsync());
		}
	}
}
