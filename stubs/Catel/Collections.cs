// Stand-in for Catel's collection extensions (Catel.Collections), which no registry here serves.
using System;
using System.Collections.Generic;

namespace Catel.Collections
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }
    }
}
