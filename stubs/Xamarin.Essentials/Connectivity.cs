// Stand-in for Xamarin.Essentials, which NuGet does not serve here: only the device's network state
// that Engage.Core reads, taken from this machine's network interfaces; a test's own call may set it.
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        None,
        Internet
    }

    public static class Connectivity
    {
        static NetworkAccess? _networkAccess;

        public static NetworkAccess NetworkAccess
        {
            get
            {
                return _networkAccess ?? (NetworkInterface.GetIsNetworkAvailable() ? NetworkAccess.Internet : NetworkAccess.None);
            }
            // Unlike Xamarin.Essentials, whose property is read-only, this stub lets tests set it.
            set
            {
                _networkAccess = value;
            }
        }
    }
}
