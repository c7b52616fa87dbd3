/*
 * Shape of a login reply: a nested status object, the user and a token, read from lowercase JSON
 * keys.
 */
using Newtonsoft.Json;

namespace Engage.Core.Authentication
{
    public class LoginResponse
    {
        [JsonProperty("status")]
        public LoginStatus Status { get; set; }

        [JsonProperty("user")]
        public User User { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }
    }
}
