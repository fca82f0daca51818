// Stand-in for GA4's Measurement Protocol collect service, which can't be had here: listens on
// 127.0.0.1 at the port given as the argument, takes POST /mp/collect, prints each event it
// receives and answers 204.
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ga4collect
{
    static class Program
    {
        static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/mp/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/mp/collect");
            while (true)
            {
                var context = listener.GetContext();
                var request = context.Request;
                context.Response.StatusCode = 404;
                if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/mp/collect")
                {
                    var payload = JObject.Parse(new StreamReader(request.InputStream).ReadToEnd());
                    foreach (var ev in payload["events"])
                        Console.WriteLine("measurement_id={0} client_id={1} event={2} params={3}", request.QueryString["measurement_id"], payload["client_id"], ev["name"], ev["params"].ToString(Formatting.None));
                    context.Response.StatusCode = 204;
                }
                context.Response.Close();
            }
        }
    }
}
