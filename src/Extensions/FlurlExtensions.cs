/*
 * Guards a Flurl request before it is sent: any network state other than full internet access
 * throws MissingNetworkException, otherwise the same request is returned for chaining.
 */
using Engage.Core.Api.Exceptions;
using Flurl.Http;
using Xamarin.Essentials;

namespace Engage.Core.Extensions
{
    public static class FlurlExtensions
    {
        public static IFlurlRequest CheckNetworkAvailability(this IFlurlRequest req)
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                throw new MissingNetworkException("No network");
            }

            return req;
        }
    }
}
