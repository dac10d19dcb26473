/*
 * Adds an extension method that calls a given action once on each element of a sequence, in
 * enumeration order.
 */
using System;
using System.Collections.Generic;

namespace WindowsFormsApplication1
{
    public static class IEnumerableOfExtensions
    {
        public static void ForEachInEnumerable<TEnumerable>(
            this IEnumerable<TEnumerable> enumerable, Action<TEnumerable> action)
        {
            foreach (var item in enumerable)
            {
                action(item);
            }
        }
    }
}
