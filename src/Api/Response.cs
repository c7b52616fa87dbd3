/*
 * Holds a status code, error text and an untyped result that Convert turns into a typed object.
 */
using Newtonsoft.Json;

namespace Engage.Core.Api
{
    public class Response
    {
        public int StatusCode { get; set; }

        public string ErrorMessage { get; set; }

        public object Result { get; set; }

        /// <summary>
        /// Parses the text of Result.ToString() as JSON; a null Result throws before any parsing.
        /// </summary>
        public T Convert<T>()
        {
            return JsonConvert.DeserializeObject<T>(Result.ToString());
        }
    }
}
