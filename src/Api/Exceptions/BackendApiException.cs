/*
 * Exception that pairs a message with a separate code string, exposed read-only through Code.
 */
using System;

namespace Engage.Core.Api.Exceptions
{
    public class BackendApiException : Exception
    {
        public BackendApiException(string code, string message) : base(message)
        {
            Code = code;
        }

        public string Code { get; }
    }
}
