/*
 * Shows the running version and, on a button click, checks connectivity with a ping, fetches
 * version JSON over HTTP and compares its data.current number with Globals.CURRENT_VERSION. The
 * outcome is written to the result label, and the button is disabled while the check runs. The
 * helpers report their own failures in message boxes and return null or false, which the click
 * handler treats as "stop here".
 */
using SelsaRa.Services;
using System;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace SelsaRa.Views
{
    public partial class CheckForUpdate : Form
    {
        /// <summary>
        /// These classes describe the {"data":{"current":n}} shape, but ExtractVersionFromJson
        /// reads the document element by element and does not use them.
        /// </summary>
        public class VersionResponse
        {
            public Data Data { get; set; }
        }

        public class Data
        {
            public int Current { get; set; }
        }


        public CheckForUpdate()
        {
            InitializeComponent();

            current_version_value.Text = Language.CURRENT_VERSION + Globals.CURRENT_VERSION.ToString();

        }
        private async void CheckForUpdateButton_Click(object sender, EventArgs e)
        {
            // HasInternetAccess pings synchronously, so the UI thread can wait up to two seconds
            // here.
            if (!HasInternetAccess())
            {
                MessageBox.Show(Language.NO_INTERNET_ACCESS);
                return;
            }

            // Disabled so a second click can't start another request while this one awaits.
            check_for_update_button.Enabled = false;
            update_result_label.Text = Language.CHECKING_FOR_UPDATE;
            
            var versionJson = await GetVersionFromApi(Globals.VERSION_API_ENDPOINT);
            var extracted_version = ExtractVersionFromJson(versionJson);

            // Null covers a failed request, malformed JSON or missing fields. Any message has
            // already been shown by a helper, and the label keeps the checking text.
            if (extracted_version == null)
            {
                check_for_update_button.Enabled = true;
                return;
            }
            
            // E.g. a server value of 1.3 against a running 1.2 reports an update; an equal or
            // lower value reports up to date.
            if (extracted_version.Value > Globals.CURRENT_VERSION)
            {
                update_result_label.Text = string.Format(Language.UPDATE_FOUND, extracted_version.Value);
            }
            else
            {
                update_result_label.Text = string.Format(Language.UP_TO_DATE, Globals.CURRENT_VERSION);
            }

            check_for_update_button.Enabled = true;
        }
        /// <summary>
        /// Returns a value only for an object root with a "data" object holding a numeric "current"
        /// that fits a decimal. For example, {"data":{"current":12}} gives 12, while "current":"12"
        /// gives null because the value is a string.
        /// </summary>
        public static decimal? ExtractVersionFromJson(string jsonString)
        {
            if (jsonString == null)
            {
                return null;
            }

            try
            {
                using (JsonDocument doc = JsonDocument.Parse(jsonString))
                {
                    JsonElement root = doc.RootElement;
                    if (root.ValueKind == JsonValueKind.Object && root.TryGetProperty("data", out JsonElement dataElement) &&
                        dataElement.ValueKind == JsonValueKind.Object && dataElement.TryGetProperty("current", out JsonElement currentElement) &&
                        currentElement.ValueKind == JsonValueKind.Number && currentElement.TryGetDecimal(out decimal currentValue))
                    {
                        return currentValue;
                    }
                }
            }
            catch (JsonException ex)
            {
                // Only malformed JSON lands here; well-formed JSON with the wrong shape returns
                // null without a message.
                Globals.FPLOG.Error("Failed to read version JSON: " + ex.Message);
                MessageBox.Show(Language.FAILED_TO_READ_VERSION_JSON);
            }

            return null;
        }

        /// <summary>
        /// Any exception, such as an unresolvable host, counts as no access.
        /// </summary>
        public static bool HasInternetAccess()
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    // Times out after 2000 ms.
                    return ping.Send(Globals.TEST_INTERNET_ACCESS_ADDR, 2000).Status == IPStatus.Success;
                }
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the trimmed body, or null after a failed or timed-out request or a non-success
        /// status. Other exception types are not caught here.
        /// </summary>
        public static async Task<string> GetVersionFromApi(string apiUrl)
        {
            using (var client = new HttpClient())
            {
                try
                {
                    HttpResponseMessage response = await client.GetAsync(apiUrl);
                    // A non-success status throws HttpRequestException, which the filter below
                    // catches.
                    response.EnsureSuccessStatusCode();
                    string responseBody = await response.Content.ReadAsStringAsync();
                    return responseBody.Trim();
                }
                catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
                {
                    Globals.FPLOG.Error(Language.HTTP_REQUEST_EXCEPTION + " " + ex.Message);
                    MessageBox.Show(Language.FAILED_REACH_VERSION_API);
                    return null;
                }
            }
        }
    }
}
