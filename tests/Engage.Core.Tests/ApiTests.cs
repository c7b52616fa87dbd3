/*
 * Checks that a raw Response deserialized from JSON converts into a LoginResponse, that a failed
 * login's nested status feeds a BackendApiException, and that the network check follows the static
 * Connectivity state. The first two tests work on fixed JSON strings, while the third changes
 * process-wide state and puts it back afterward.
 */
using Engage.Core.Api;
using Engage.Core.Api.Exceptions;
using Engage.Core.Authentication;
using Engage.Core.Extensions;
using Flurl.Http;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xunit;

namespace Engage.Core.Tests
{
    public class ApiTests
    {
        [Fact]
        public void ResponseConvertsToLogin()
        {
            var response = JsonConvert.DeserializeObject<Response>(
                "{\"statusCode\":200,\"result\":{\"status\":{\"status\":\"OK\"},\"user\":{},\"token\":\"t1\"}}");
            var login = response.Convert<LoginResponse>();

            Assert.Equal(200, response.StatusCode);
            Assert.Equal("OK", login.Status.Status);
            Assert.NotNull(login.User);
            Assert.Equal("t1", login.Token);
        }

        [Fact]
        public void FailedLoginCarriesItsError()
        {
            // The top-level errorMessage and the status's own errorMessage differ, so the asserts
            // tell apart which one Response.ErrorMessage and the exception each carry.
            var response = JsonConvert.DeserializeObject<Response>(
                "{\"statusCode\":401,\"errorMessage\":\"Denied\",\"result\":{\"status\":{\"status\":\"Error\",\"errorCode\":\"E1\",\"errorMessage\":\"Bad password\"}}}");
            var status = response.Convert<LoginResponse>().Status;
            var error = new BackendApiException(status.ErrorCode, status.ErrorMessage);

            Assert.Equal("Denied", response.ErrorMessage);
            Assert.Equal("E1", error.Code);
            Assert.Equal("Bad password", error.Message);
        }

        [Fact]
        public void NetworkCheckPassesOnlineAndThrowsOffline()
        {
            // Connectivity.NetworkAccess is static and shared by every test, so the value seen
            // before is saved and written back in finally, even when an assert fails.
            var before = Connectivity.NetworkAccess;
            var request = new FlurlRequest("http://localhost:5000/login");
            try
            {
                Connectivity.NetworkAccess = NetworkAccess.Internet;
                Assert.Same(request, request.CheckNetworkAvailability());

                Connectivity.NetworkAccess = NetworkAccess.None;
                Assert.Equal("No network", Assert.Throws<MissingNetworkException>(() => request.CheckNetworkAvailability()).Message);
            }
            finally
            {
                Connectivity.NetworkAccess = before;
            }
        }
    }
}
