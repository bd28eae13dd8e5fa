/*
 * Wraps the remote service's HTTP calls: logging in, fetching the sound pack collection and
 * downloading a DLC file to disk. The key, user name and authentication flag live in static
 * fields, so every API instance shares them. Both GET methods send whatever key was last set as a
 * request header. Each call stores a new HttpClient in the instance field. Depending on the
 * method, failures become log entries, message boxes, console output or a null result instead of
 * thrown exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelsaRa.Services;
using System.Net.Http.Headers;

namespace SelsaRa
{
    public class API
    {

            /// <summary>
            /// Static URLs are read from the resources once, when the class is first used.
            /// </summary>
            private static string LoginURL = ResourceText.Resources2.GetLoginURL();
            private static string SoundPackCollectionURL = ResourceText.Resources2.Getsoundpack_collection_api();
            private static string DLCURL = ResourceText.Resources2.GetDLCURL();
        private System.Net.Http.HttpClient httpClient;
        private static string apiKey = null;
        private static string apiUserName = null;
        private static bool apiAuth = false;
        /// <summary>
        /// Null or empty keys are ignored, so the previous key stays in place and cannot be cleared
        /// through this setter.
        /// </summary>
        public void SetApiKey(string key)
        {
            if (!String.IsNullOrEmpty(key))
            {
                apiKey = key;
            }
        }
        public string GetApiKey()
        {
            return apiKey;
        }
        /// <summary>
        /// Same rule as SetApiKey: null or empty names leave the stored name unchanged.
        /// </summary>
        public void SetApiUserName(string userName)
        {
            if (!String.IsNullOrEmpty(userName))
            {
                apiUserName = userName;
            }
        }
        public string GetApiUserName()
        {
            return apiUserName;
        }
        /// <summary>
        /// The flag only records what a caller passes; nothing in this class sets it from a login
        /// result.
        /// </summary>
        public void SetAuthentication(bool auth)
        {
            apiAuth = auth;
        }
        public bool CheckAuthentication()
        {
            return apiAuth;
        }
        /// <summary>
        /// Appends dlcId directly to the DLC base URL and streams the body to savePath.
        /// ResponseHeadersRead lets copying start before the whole body is buffered, and the async
        /// FileStream writes it through an 8192-byte buffer. FileMode.Create truncates any existing
        /// file. A non-success status makes EnsureSuccessStatusCode throw HttpRequestException,
        /// which is logged and shown to the user. The returned task still completes normally, so
        /// awaiting it does not reveal failure.
        /// </summary>
        public async Task DownloadFileAsync(string savePath, string dlcId)
        {
            try
            {
                httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add(ResourceText.Resources2.GetApiKeyString(), GetApiKey());

                string url = DLCURL + dlcId;

                using (var response = await httpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
                {
                    response.EnsureSuccessStatusCode();
                    using (var webStream = await response.Content.ReadAsStreamAsync())
                    using (var fileStream = new FileStream(savePath, FileMode.Create, FileAccess.Write, FileShare.None, 8192, true))
                    {
                        await webStream.CopyToAsync(fileStream);
                    }
                }
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
            {
                Globals.FPLOG.Error(ResourceText.Resources2.GetError1Log() + e.Message);
                MessageBox.Show(ResourceText.Resources2.GetError1() + e.Message);
            }
            catch (IOException e)
            {
                Globals.FPLOG.Error(ResourceText.Resources2.GetError2Log() + e.Message);
                MessageBox.Show(ResourceText.Resources2.GetError2() + e.Message);
            }
        }

        /// <summary>
        /// The status code is not checked, so any response body is deserialized, with property
        /// names matched case-insensitively. Any exception, including malformed JSON, yields null.
        /// </summary>
        public async Task<CollectionResponse> GetSoundPackCollectionAsync()
        {
            try
            {
                httpClient = new HttpClient();

                httpClient.DefaultRequestHeaders.Add(ResourceText.Resources2.GetApiKeyString(), GetApiKey());

                var response = await httpClient.GetAsync(SoundPackCollectionURL);

                var jsonResponse = await response.Content.ReadAsStringAsync();

                var options = new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true
                };

                return JsonSerializer.Deserialize<CollectionResponse>(jsonResponse, options);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the user name and password as form fields. Deserialization uses default options,
        /// which match property names case-sensitively, unlike the collection call. Network and
        /// JSON errors are logged and return null. Other exceptions, such as TaskCanceledException
        /// on timeout, reach the caller.
        /// </summary>
        public async Task<LoginResponse> LoginAsync(string username, string password)
        {
            var content = new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>(ResourceText.Resources2.GetUsername(), username),
            new KeyValuePair<string, string>(ResourceText.Resources2.GetPassword(), password)
        });

            try
            {
                httpClient = new HttpClient();

             
                var response = await httpClient.PostAsync(LoginURL, content);

                var responseString = await response.Content.ReadAsStringAsync();

                return JsonSerializer.Deserialize<LoginResponse>(responseString);
            }
            catch (HttpRequestException e)
            {
                Globals.FPLOG.Error(ResourceText.Resources2.GetError3Log() + e.Message);
                Console.WriteLine(ResourceText.Resources2.GetError3() + e.Message);
                return null;
            }
            catch (JsonException e)
            {
                Globals.FPLOG.Error(ResourceText.Resources2.GetError4Log() + e.Message);
                Console.WriteLine(ResourceText.Resources2.GetError4() + e.Message);
                return null;
            }

        }

    }
}
