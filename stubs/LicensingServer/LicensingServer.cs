// Stand-in for the licensing service BraviDor.Services.AmLicensingService, a licence server that can't be had here.
// It refuses every call: each operation is answered with a SOAP 1.1 fault carrying a LicensingFault computed from
// the request, never a licence. It holds no licence and accepts none; no setting, argument or file changes that.
using BraviDor.Data;
using BraviDor.Data.Licensing;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace BraviDor.Stubs.LicensingServer
{
	public class LicensingServer : IDisposable
	{
		private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private static readonly XNamespace Services = "http://www.license-vendor.example/services";
		private static readonly XNamespace Faults = "http://schemas.datacontract.org/2004/07/BraviDor.Services.AmLicensingService";
		private readonly HttpListener _listener = new HttpListener();

		public LicensingServer(string url)
		{
			_listener.Prefixes.Add(url.TrimEnd('/') + "/");
		}

		public static void Main()
		{
			using (var server = new LicensingServer(ServiceUrl.GetLicensingServiceUrl()))
			{
				var stopped = new ManualResetEventSlim();
				Console.CancelKeyPress += (sender, e) =>
				{
					e.Cancel = true;
					stopped.Set();
				};
				server.Start();
				Console.WriteLine("Licensing service stand-in refusing every call at " + ServiceUrl.GetLicensingServiceUrl() + "; Ctrl+C stops it.");
				stopped.Wait();
			}
		}

		public void Start()
		{
			_listener.Start();
			Task.Run(Serve);
		}

		public void Dispose()
		{
			_listener.Close();
		}

		private async Task Serve()
		{
			while (_listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = await _listener.GetContextAsync();
				}
				catch (Exception) when (!_listener.IsListening)
				{
					return;
				}
				Answer(context);
			}
		}

		private static void Answer(HttpListenerContext context)
		{
			string operation = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
			operation = operation.Substring(operation.LastIndexOf('/') + 1);
			XElement request;
			using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
			{
				request = XDocument.Load(reader).Root.Element(Soap + "Body").Element(Services + operation);
			}
			string Argument(string name) => (string)request?.Element(Services + name) ?? "";

			LicenseStatus status = LicenseStatus.NotFound;
			string message;
			switch (operation)
			{
				case "ReadLicense":
				case "ApplyLicense":
					string path = Argument(operation == "ReadLicense" ? "path" : "licensePath");
					if (File.Exists(path))
					{
						status = LicenseStatus.Invalid;
						message = "The licence at '" + path + "' cannot be verified.";
					}
					else
					{
						message = "No licence file at '" + path + "'.";
					}
					break;
				case "CheckLicensedObjects":
					message = "No licence is applied: " + Argument("numberOfObjects") + " objects (exceeding object " + Argument("exceedingObject") + ") are not licensed.";
					break;
				default:
					message = "No licence is applied.";
					break;
			}

			var fault = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
				new XElement(Soap + "Body",
					new XElement(Soap + "Fault",
						new XElement("faultcode", "s:Client"),
						new XElement("faultstring", message),
						new XElement("detail",
							new XElement(Faults + "LicensingFault",
								new XElement(Faults + "FaultType", status.ToString())))))));
			byte[] body = Encoding.UTF8.GetBytes(fault.ToString(SaveOptions.DisableFormatting));
			context.Response.StatusCode = 500;
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}
}
