/*
 * Runs each licensing proxy operation, synchronous then asynchronous, with a licence path and two
 * object counts from the command line. For each operation it prints either the result or the
 * status and message of the AmLicenseException thrown. Every operation is wrapped as a function
 * returning a task of object, so the one Call helper can await and report them in order.
 * Operations without a result yield "returned" to show they completed.
 */
using BraviDor.Licensing.AMLicenseReader.Exceptions;
using BraviDor.Services.Clients.LicensingServiceClient;
using System;
using System.Threading.Tasks;

namespace Example
{
	public static class Program
	{
		public static async Task Main(string[] args)
		{
			// Three arguments are required: a missing one throws IndexOutOfRangeException and a
			// non-integer count throws FormatException, both before any operation runs.
			string path = args[0];
			int numberOfObjects = int.Parse(args[1]);
			int exceedingObject = int.Parse(args[2]);
			AmLicenseServiceProxy proxy = AmLicenseServiceProxy.GetAmLicenseServiceProxy();

			await Call("ReadLicense", () => Task.FromResult<object>(proxy.ReadLicense(path)));
			await Call("ReadLicenseAsync", async () => await proxy.ReadLicenseAsync(path));
			await Call("CheckLicense", () => { proxy.CheckLicense(); return Task.FromResult<object>("returned"); });
			await Call("CheckLicenseAsync", async () => { await proxy.CheckLicenseAsync(); return "returned"; });
			await Call("CheckLicensedObjects", () => { proxy.CheckLicensedObjects(numberOfObjects, exceedingObject); return Task.FromResult<object>("returned"); });
			await Call("CheckLicensedObjectsAsync", async () => { await proxy.CheckLicensedObjectsAsync(numberOfObjects, exceedingObject); return "returned"; });
			await Call("TryGetLicense", () => Task.FromResult<object>(proxy.TryGetLicense()));
			await Call("TryGetLicenseAsync", async () => await proxy.TryGetLicenseAsync());
			await Call("ApplyLicense", () => { proxy.ApplyLicense(path); return Task.FromResult<object>("returned"); });
			await Call("ApplyLicenseAsync", async () => { await proxy.ApplyLicenseAsync(path); return "returned"; });
			await Call("GetCurrentLicense", () => Task.FromResult<object>(proxy.GetCurrentLicense()));
			await Call("GetCurrentLicenseAsync", async () => await proxy.GetCurrentLicenseAsync());
		}

		private static async Task Call(string operation, Func<Task<object>> call)
		{
			try
			{
				// A null result prints as "null". Any other exception type escapes Call, ends Main
				// and skips the remaining operations.
				Console.WriteLine(operation + ": " + (await call() ?? "null"));
			}
			catch (AmLicenseException ex)
			{
				Console.WriteLine(operation + ": " + ex.Status + ", " + ex.Message);
			}
		}
	}
}
