/*
 * Treats a null list the same as an empty one.
 */
using System.Collections.Generic;

namespace TelroZa.Utilities
{
    public static class CollectionUtils
    {
        public static bool IsNullOrEmptyIList<T>(IList<T> list) => list == null || list.Count == 0;
    }
}
