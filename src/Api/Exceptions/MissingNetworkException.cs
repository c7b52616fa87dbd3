/*
 * Exception that carries only a message; the network check in FlurlExtensions throws it.
 */
using System;

namespace Engage.Core.Api.Exceptions
{
    public class MissingNetworkException : Exception
    {
        public MissingNetworkException(string message) : base(message)
        {

        }
    }
}
