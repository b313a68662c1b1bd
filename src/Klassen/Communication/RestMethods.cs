/*
 * Sends one JSON request to the TimerTask server's REST API and returns the status code and, for
 * 200 responses, the body text. SendSomethingToRest builds a fresh HttpClient per call and blocks
 * until the response arrives. It turns failures into a ReturnContent instead of an exception. A
 * static counter tallies calls across all instances.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using static TimerTaskClient.Entities.User;
using System.IO.Compression;
using System.Management;

namespace TimerTaskClient.Klassen.Communication
{
    public class RestMethods
    {
        /// <summary>
        /// Counts calls from 0 up to 1001 and then wraps to 0 on the next call; a negative value is
        /// also reset to 0.
        /// </summary>
        public static int numberOfSentThings;

        /// <summary>
        /// Call webservice method
        /// </summary>
        public ReturnContent SendSomethingToRest(string url, HttpMethod method, object content, bool recursiveCall = false)
        {
            ReturnContent returnContent = new ReturnContent();
            returnContent.ResponseCode = (HttpStatusCode)423;
            returnContent.Body = null;


            HttpClientHandler clientHandler = new HttpClientHandler();


            // A new client is made on every call and disposed, with its handler, when the call
            // returns. url is resolved against this base, so a url starting with '/' would drop the
            // api/ segment. Send throws after 20 seconds, which ends in Locked.
            using HttpClient httpClient = new HttpClient(clientHandler)
            {
                BaseAddress = new Uri("https://" + Properties.Settings.Default.ipAddressServer + ":7023/api/"),
                Timeout = new TimeSpan(0, 0, 20)
            };


            HttpRequestMessage httpRequest = new HttpRequestMessage(method, url);
            // A null naming policy keeps the C# property names as declared, instead of the camel
            // case JsonContent.Create uses by default.
            httpRequest.Content = JsonContent.Create(content, null, new JsonSerializerOptions() { PropertyNamingPolicy = null });


            // do statistics
            try
            {
                if (numberOfSentThings > 1000 || numberOfSentThings < 0)
                {
                    numberOfSentThings = 0;
                }
                else
                {
                    numberOfSentThings++;
                }

            }
            catch { }



            // send request
            try
            {
                using HttpResponseMessage httpResponse = httpClient.SendAsync(httpRequest).Result;



                // .Result blocks the calling thread, and the body is read in full for every status
                // before branching.
                using (StreamReader responseObject = new StreamReader(httpResponse.Content.ReadAsStreamAsync().Result))
                {
                    string responseValue = responseObject.ReadToEnd();

                    returnContent.ResponseCode = httpResponse.StatusCode;

                    if (httpResponse.StatusCode.Equals(HttpStatusCode.Unauthorized))
                    {
                        // The 401 body is parsed and discarded. If it is not valid JSON, the throw
                        // is caught below and the result still carries 401, since the code was set
                        // first.
                        JsonSerializer.Deserialize<object>(responseValue);
                        return returnContent;
                    }
                    else if (httpResponse.StatusCode == 0)
                    {
                        return returnContent;
                    }
                    else if (httpResponse.StatusCode.Equals(HttpStatusCode.OK))
                    {

                        try
                        {
                            // Only 200 sets Body; other codes, such as 201 or 204, return with
                            // Body null.
                            returnContent.Body = responseValue;
                            return returnContent;
                        }
                        catch (Exception)
                        {
                            return returnContent;
                        }
                    }

                    return returnContent;
                }
            }
            catch (Exception)
            {
                return returnContent;
            }

        }
    }

    public class ReturnContent
    {
        public string Body { get; set; }

        public HttpStatusCode ResponseCode { get; set; }

    }
}
