/*
 * Sends JSON and multipart HTTP requests through named clients from IHttpClientFactory and turns
 * the responses into typed objects. Each method takes a client name, a URI relative to that
 * client's base address and a request object. GET flattens the object into a query string, POST
 * and PUT send it as a UTF-8 JSON body, and the resource POST sends its properties as multipart
 * form parts. Every method except PutAsync gathers URL, input, status and body into one
 * LoggingBuilder, writes it as a single information entry, and returns null on a non-success
 * status or any exception; PutAsync throws instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.IO;
using Newtonsoft.Json;
using System.Text;
using Portal.Lannorel.User.Core.LoggingBuilder;
using Microsoft.Extensions.Logging;
using System.Net.Http;
using System.Net.Http.Json;

namespace Portal.Lannorel.User.Application.Utilities
{
    public class CoreHttpClient : ICoreHttpClient
    {
        private readonly IHttpClientFactory _clientFactory;
        private readonly ILogger<CoreHttpClient> _logger;
        public CoreHttpClient(IHttpClientFactory clientFactory, ILogger<CoreHttpClient> logger)
        {
            _clientFactory = clientFactory;
            _logger = logger;
        }
        public async Task<T> GetAsync<T>(string clientName, string uri, object reqObj
           ) where T : class
        {
            LoggingBuilder log = new LoggingBuilder();
            try
            {
                string queryString = string.Empty;
                if (reqObj != null)
                {
                    // The object is round-tripped through JSON to get name/value pairs: { Id = 5,
                    // Name = "a b" } becomes Id=5&Name=a+b, because UrlEncode turns the space into
                    // '+' and the keys are left unencoded. A nested object or array property makes
                    // the string-dictionary deserialization throw, and the catch turns that into a
                    // null result.
                    Dictionary<string, string> dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(JsonConvert.SerializeObject(reqObj));
                    queryString = string.Join("&", dictionary.Select(x => string.Format("{0}={1}", x.Key, HttpUtility.UrlEncode(x.Value))));
                }

                // '?' is appended even when queryString is empty, so a null reqObj gives a URI
                // ending in a bare '?'.
                uri += string.Format("?{0}", queryString);

                var client = _clientFactory.CreateClient(clientName);

                // The combined string only feeds the log; the request itself resolves uri against
                // BaseAddress. A client with no BaseAddress throws here, and the method returns
                // null.
                log.AppendLine(string.Concat("Before call api url: " + Path.Combine(client.BaseAddress.AbsoluteUri, uri), Environment.NewLine, "Input: " + queryString));

                var response = await client.GetAsync(uri);

                if (response.IsSuccessStatusCode)
                {
                    // ReadFromJsonAsync uses System.Text.Json with web defaults, while the log
                    // re-serializes the parsed object with Newtonsoft, so the logged text is not
                    // the raw body.
                    var result = await response.Content.ReadFromJsonAsync<T>();
                    log.AppendLine($"ResponseCode: {response.StatusCode}");
                    log.AppendLine("Response: " + JsonConvert.SerializeObject(result));
                    // The finally block still runs after this return, so successful calls are
                    // logged too.
                    return result;
                }
                else
                {
                    // A failed status is logged with its raw body and then falls through to return
                    // null, the same result an exception gives, so callers cannot tell the two
                    // apart.
                    var result = await response.Content.ReadAsStringAsync();
                    log.AppendLine($"ResponseCode: {response.StatusCode}");
                    log.AppendLine("Response: " + result);
                }
            }
            catch (Exception ex)
            {
                log.AppendLine($"Exception: {ex}");
            }
            finally
            {
                _logger.LogInformation(log.ToString());
            }

            return null;
        }

        /// <summary>
        /// Same flow as the three-argument overload, plus a timeout. reqObj is not null-checked
        /// here: null serializes to the JSON literal null, which deserializes to a null dictionary,
        /// and Select then throws, so the call ends with a null result.
        /// </summary>
        public async Task<T> GetAsync<T>(string clientName, string uri, object reqObj, TimeSpan timeout
          ) where T : class
        {
            LoggingBuilder log = new LoggingBuilder();
            try
            {
                Dictionary<string, string> dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(JsonConvert.SerializeObject(reqObj));
                var queryString = string.Join("&", dictionary.Select(x => string.Format("{0}={1}", x.Key, HttpUtility.UrlEncode(x.Value))));
                uri += string.Format("?{0}", queryString);

                var client = _clientFactory.CreateClient(clientName);
                // HttpClient.Timeout covers the whole handler pipeline, including the Polly
                // retries and their 20-second waits. With a 30 s timeout, a first attempt that
                // fails at 5 s plus the 20 s wait leaves 5 s for the second attempt before the
                // call is cancelled and null is returned.
                client.Timeout = timeout;

                log.AppendLine(string.Concat("Before call api url: " + Path.Combine(client.BaseAddress.AbsoluteUri, uri), Environment.NewLine, "Input: " + queryString));

                var response = await client.GetAsync(uri);

                log.AppendLine("RequestUri: " + response.RequestMessage.RequestUri.OriginalString);

                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadFromJsonAsync<T>();
                    log.AppendLine($"ResponseCode: {response.StatusCode}");
                    log.AppendLine("Response: " + JsonConvert.SerializeObject(result));
                    return result;
                }
                else
                {
                    var result = await response.Content.ReadAsStringAsync();
                    log.AppendLine($"ResponseCode: {response.StatusCode}");
                    log.AppendLine("Response: " + result);
                }
            }
            catch (Exception ex)
            {
                log.AppendLine($"Exception: {ex}");
            }
            finally
            {
                _logger.LogInformation(log.ToString());
            }

            return null;
        }

        public async Task<T> PostAsync<T>(string clientName, string uri, object reqObj) where T : class
        {
            LoggingBuilder log = new LoggingBuilder();
            try
            {
                var jsonString = JsonConvert.SerializeObject(reqObj);

                var client = _clientFactory.CreateClient(clientName);

                log.AppendLine(string.Concat("Before call api url: " + Path.Combine(client?.BaseAddress.AbsoluteUri, uri), Environment.NewLine, "Input: " + jsonString));

                var data = new StringContent(jsonString, Encoding.UTF8, "application/json");
                var response = await client?.PostAsync(uri, data);

                log.AppendLine("RequestUri: " + response.RequestMessage.RequestUri.OriginalString);

                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadFromJsonAsync<T>();
                    log.AppendLine($"ResponseCode: {response.StatusCode}");
                    log.AppendLine("Response: " + JsonConvert.SerializeObject(result));
                    return result;
                }
                else
                {
                    var result = await response.Content.ReadAsStringAsync();
                    log.AppendLine($"ResponseCode: {response.StatusCode}");
                    log.AppendLine("Response: " + result);
                    
                }
            }
            catch (Exception ex)
            {
                log.AppendLine($"Exception: {ex}");
            }
            finally
            {
                _logger.LogInformation(log.ToString());
            }

            return null;
        }

        /// <summary>
        /// Writes no log and never returns null. A non-success status throws an Exception with the
        /// message error_http_status_code, and the catch rewraps that or any other exception in a
        /// new Exception whose message is the original's full ToString text, stack trace included.
        /// </summary>
        public async Task<T> PutAsync<T>(string clientName, string uri, object reqObj) where T : class
        {
            try
            {
                var jsonString = JsonConvert.SerializeObject(reqObj);

                var client = _clientFactory.CreateClient(clientName);

                var data = new StringContent(jsonString, Encoding.UTF8, "application/json");

                var response = await client.PutAsync(uri, data);

                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadFromJsonAsync<T>();
                    return result;
                }
                else
                {
                    var result = await response.Content.ReadAsStringAsync();
                    throw new Exception("error_http_status_code");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Builds multipart/form-data from reqObj's public properties by reflection. A
        /// List&lt;IFormFile&gt; property adds one file part per file, all under the property name,
        /// each with its own file name and content type. Any other non-null value becomes a text
        /// part from ToString, and null properties are left out. A single IFormFile or an array of
        /// them is not a List, so it takes the ToString route.
        /// </summary>
        public async Task<T> PostResourceAsync<T>(string clientName, string uri, object reqObj) where T : class
        {
            LoggingBuilder log = new LoggingBuilder();
            try
            {
                var client = _clientFactory.CreateClient(clientName);
                var requestUri = Path.Combine(client.BaseAddress.AbsoluteUri, uri);
                log.AppendLine("Before call API URL: " + requestUri);

                // Disposed when the try block exits, after the response has been read; disposing
                // the multipart content also disposes its parts and the file streams opened below.
                using var content = new MultipartFormDataContent();

                var properties = reqObj.GetType().GetProperties();

                foreach (var prop in properties)
                {
                    var propValue = prop.GetValue(reqObj);

                    if (propValue is List<Microsoft.AspNetCore.Http.IFormFile> files)
                    {
                        foreach (var file in files)
                        {
                            var fileContent = new StreamContent(file.OpenReadStream());
                            fileContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(file.ContentType);
                            content.Add(fileContent, prop.Name, file.FileName);
                        }
                    }
                    else if (propValue != null)
                    {
                        content.Add(new StringContent(propValue.ToString()), prop.Name);
                    }
                }

                var response = await client.PostAsync(uri, content);

                log.AppendLine("RequestUri: " + response.RequestMessage.RequestUri.OriginalString);

                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadFromJsonAsync<T>();
                    log.AppendLine($"ResponseCode: {response.StatusCode}");
                    log.AppendLine("Response: " + JsonConvert.SerializeObject(result));
                    return result;
                }
                else
                {
                    var result = await response.Content.ReadAsStringAsync();
                    log.AppendLine($"ResponseCode: {response.StatusCode}");
                    log.AppendLine("Response: " + result);
                }
            }
            catch (Exception ex)
            {
                log.AppendLine($"Exception: {ex}");
            }
            finally
            {
                _logger.LogInformation(log.ToString());
            }

            return null;
        }
    }
}
