using System.Linq;

namespace PeltaLio.Shared.Extensions
{
    public static class VisaProviderExtensions
    {
        /// <summary>
        /// Will return True if obj is equal to any of the objects in objList otherwise returns False
        /// </summary>
        public static bool In<T>(this T obj, params T[] objList)
        {
            // Uses default equality, and a null objList throws.
            return objList.Contains(obj);
        }
    }
}
