/*
 * Treats a null list and a list with zero items alike as empty.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Extensions
{
    public static class ListExtensions
    {
        public static bool IsNullOrEmpty<T>(this List<T> source)
        {
            return source == null || source.Count == 0;
        }
    }
}
