/*
 * Checks the analytics page view that the main window posts. The first test starts a loopback
 * HttpListener on a free port, points the settings at it, then checks the request's path, query
 * string and JSON body against the settings and the window. The second test aims the tracker at a
 * port with no listener and expects no exception.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GA4Tracker;
using Newtonsoft.Json.Linq;
using Xunit;
using Settings = Free_Color_Picker.Properties.Settings;

namespace FreeColorPicker.Tests
{
    public class PageViewTests
    {
        /// <summary>
        /// Binding to port 0 lets the system pick an unused port; its number is read from the bound
        /// endpoint and the probe is stopped so the caller can use it.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void Opening_the_main_window_posts_a_page_view_with_the_settings()
        {
            TestData.Reset();
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/mp/");
            listener.Start();
            Settings.Default["collectUrl"] = "http://127.0.0.1:" + port + "/mp/collect";
            Settings.Default["measurementId"] = "G-TEST";
            Settings.Default["apiSecret"] = "secret";
            try
            {
                using (var main = TestData.ShowMain())
                {
                    // The listener was started before the window opened, so a post made while
                    // showing it is already queued and this wait picks it up.
                    var received = listener.GetContextAsync();
                    Assert.True(received.Wait(10000));
                    var request = received.Result.Request;
                    var payload = JObject.Parse(new StreamReader(request.InputStream).ReadToEnd());
                    // Closing the response answers the post so the tracker's request can complete.
                    received.Result.Response.Close();

                    Assert.Equal("/mp/collect", request.Url.AbsolutePath);
                    Assert.Equal("G-TEST", request.QueryString["measurement_id"]);
                    Assert.Equal("secret", request.QueryString["api_secret"]);
                    Assert.Equal(Settings.Default.clientId, (string)payload["client_id"]);
                    // new Guid throws on text that is not a GUID, so this also checks the stored
                    // client id's format.
                    Assert.NotEqual(Guid.Empty, new Guid(Settings.Default.clientId));
                    Assert.Equal("page_view", (string)payload["events"][0]["name"]);
                    Assert.Equal("https://FreeColorPicker/frmMain", (string)payload["events"][0]["params"]["page_location"]);
                    Assert.Equal("Free Color Picker", (string)payload["events"][0]["params"]["page_title"]);
                }
            }
            finally
            {
                listener.Close();
                // Restores the URL that TestData sets, so windows opened by later tests post where
                // nothing listens.
                Settings.Default["collectUrl"] = "http://127.0.0.1:9/mp/collect";
            }
        }

        [Fact]
        public void A_post_where_nothing_listens_throws_nothing()
        {
            Track.CollectUrl = "http://127.0.0.1:" + FreePort() + "/mp/collect";

            // Called on the test's own thread: xunit waits for the post to end and fails the test if
            // an exception escapes it.
            Track.start(new Page { hostname = "test", docpath = "/", doctitle = "t" });
        }
    }
}
