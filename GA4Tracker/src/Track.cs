/*
 * Sends a page_view event to the Google Analytics 4 Measurement Protocol collect endpoint. Static
 * settings set through the properties are read by start, which builds the request URL and a JSON
 * body holding one event. Action runs start off the caller's thread, and console output reports
 * only the HTTP outcome.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace GA4Tracker
{
    public static class Track
    {
        private static Guid clientId;
        public static string measurementId;
        public static string apiSecret;
        public static string collectUrl = "https://www.google-analytics.com/mp/collect";

        public static string MeasurementId{
            get{
               return measurementId;
            }
            set{
                measurementId = value;
            }
        }
        public static string ApiSecret{
            get{
               return apiSecret;
            }
            set{
                apiSecret = value;
            }
        }
        public static string CollectUrl{
            get{
               return collectUrl;
            }
            set{
                collectUrl = value;
            }
        }
        public static Guid ClientId{
            get{
               return clientId;
            }
            set{
                clientId = value;
            }
        }

        public static void Action(Page page)
        {

            // The thread ends once start reaches its first await; the rest of the send runs as a
            // continuation.
            var thread = new System.Threading.Thread(()=>{
                start(page);
            });
            // A background thread does not keep the process alive, so a send still pending at exit
            // may be lost.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Being async void, start returns nothing to await, and the catch below discards every
        /// exception, including network failures.
        /// </summary>
        public static async void start(Page page){
            try
            {
                string documentLocation = "https://"+ page.hostname + page.docpath;
                string documentTitle = page.doctitle;
                var url = $"{collectUrl}?measurement_id={measurementId}&api_secret={apiSecret}";
                var eventData = new Dictionary<string, object>
                {
                    { "page_location", documentLocation ?? "" },
                    { "page_title", documentTitle }
                };
                var eventJson = new Dictionary<string, object>
                {
                    { "name", "page_view" },
                    { "params", eventData }
                };

                var payload = new
                {
                    client_id = ClientId.ToString(),
                    user_id= ClientId.ToString(),
                    events = new List<Dictionary<string, object>> { eventJson }
                };

                var content = new StringContent(JsonConvert.SerializeObject(payload), Encoding.UTF8, "application/json");

                var response = await httpClient.PostAsync(url, content);

                if (response.IsSuccessStatusCode)
                {
                    Console.WriteLine("Page view sent successfully.");
                }
                else
                {
                    Console.WriteLine($"Error sending page view: {response.StatusCode}");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// One HttpClient is shared by every send.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();
    }

    /// <summary>
    /// Holds one page view; hostname has no scheme and docpath is appended directly, so it should
    /// begin with "/".
    /// </summary>
    public class Page
    {
        public string hostname { get; set; }
        public string docpath { get; set; }
        public string doctitle { get; set; }
    }
}
