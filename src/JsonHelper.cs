/*
 * Turns objects into JSON text and back with Newtonsoft.Json, returning any exception in a pair
 * instead of throwing it; the exception item is null on success.
 */
using System;
using Newtonsoft.Json;

namespace MeldeLin
{
    public class JsonHelper
    {
        public static Tuple<string, Exception> GetJsonStringFromObject(object obj)
        {
            try
            {
                return new Tuple<string, Exception>(
                    JsonConvert.SerializeObject(obj),
                    null
                    );
            }
            catch(Exception ex)
            {
                // An empty string marks failure, so callers must check the exception item.
                return new Tuple<string, Exception>(
                    "",
                    ex
                    );
            }
        }
        public static Tuple<T, Exception> GetObjectFromJsonString<T>(string json)
        {
            try
            {
                return new Tuple<T, Exception>(
                    JsonConvert.DeserializeObject<T>(json),
                    null
                    );
            }
            catch (Exception ex)
            {

                // default(T) can equal a real result, so only the exception shows failure.
                return new Tuple<T, Exception>(
                    default(T),
                    ex
                    );
            }
        }
    }
}
