/*
 * Extensions that test a list for null-or-empty and turn an exception into an Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

namespace TalreRex.Helpers
{
    public static class Extension
    {
        public static bool IsEmpty<T>(this IList<T> list) 
            => list == null ? true : !list.Any();

        public static Error ToError(this Exception ex)
        {
            Error error;
            try
            {
                // Treats ex.Message as Error JSON. If parsing throws, the message becomes
                // Description, other strings stay null, and ErrorType is UnknownErrorOccured.
                error = JsonConvert.DeserializeObject<Error>(ex.Message);
            }
            catch
            {
                error = new Error(null, null, null, ex.Message);
            }

            error.Ex = ex;

            return error;
        }
    }
}
