using System.Text.Json.Serialization;

namespace SelsaRa.Services
{
    /// <summary>
    /// JSON answer of the sign-in call: the API key and user name on success, or the error.
    /// </summary>
    public class LoginResponse
    {
        [JsonPropertyName("api_key")]
        public string ApiKey { get; set; }

        [JsonPropertyName("username")]
        public string UserName { get; set; }

        [JsonPropertyName("errors")]
        public ApiError Errors { get; set; }
    }

    /// <summary>
    /// Error object that the API returns in place of data.
    /// </summary>
    public class ApiError
    {
        [JsonPropertyName("code")]
        public int Code { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }
    }
}
