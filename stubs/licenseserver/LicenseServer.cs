// Stand-in for the licence server. It decodes each request and refuses it: no auth code, no
// days, no registration date, not active, nothing saved.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Threading;

namespace licenseserver
{
    /// <summary>
    /// Listens on an address such as http://127.0.0.1:8731/. A POST to an operation's name with a
    /// direktdata body gets the operation's refusal as a DataContract string; a GET of the address
    /// tells that the server is there.
    /// </summary>
    public class LicenseServer : IDisposable
    {
        private static readonly Dictionary<string, string> Refusals = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "gettotaldays", "0" },
            { "getminregdate", "" },
            { "getisactive", "0" },
            { "GetAuthCode", "" },
            { "SaveAuthCode", "false" }
        };

        private readonly HttpListener listener = new HttpListener();
        private Thread thread;

        /// <summary>The operation and request of each request decoded, in order.</summary>
        public List<KeyValuePair<string, direktdata>> Requests { get; } = new List<KeyValuePair<string, direktdata>>();

        public LicenseServer(string address)
        {
            listener.Prefixes.Add(address.EndsWith("/") ? address : address + "/");
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            if (context.Request.HttpMethod == "GET")
            {
                context.Response.StatusCode = 200;
                return;
            }
            string operation = context.Request.Url.Segments[context.Request.Url.Segments.Length - 1];
            string refusal;
            if (context.Request.HttpMethod != "POST" || !Refusals.TryGetValue(operation, out refusal))
            {
                context.Response.StatusCode = 404;
                return;
            }
            direktdata request;
            try
            {
                request = (direktdata)new DataContractSerializer(typeof(direktdata)).ReadObject(context.Request.InputStream);
            }
            catch (Exception)
            {
                context.Response.StatusCode = 400;
                return;
            }
            lock (Requests)
            {
                Requests.Add(new KeyValuePair<string, direktdata>(operation, request));
            }
            Console.WriteLine("refused " + operation + " for serial key " + request.SerialKey);
            context.Response.ContentType = "text/xml; charset=utf-8";
            MemoryStream body = new MemoryStream();
            new DataContractSerializer(typeof(string)).WriteObject(body, refusal);
            context.Response.ContentLength64 = body.Length;
            body.WriteTo(context.Response.OutputStream);
        }
    }
}
