/*
 * Status text plus an error code and message, read from the JSON keys status, errorCode and
 * errorMessage.
 */
using Newtonsoft.Json;

namespace Engage.Core.Authentication
{
    public class LoginStatus
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }
    }
}
