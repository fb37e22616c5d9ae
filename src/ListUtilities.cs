/*
 * Adds a lazy extension that removes the matching items from a list and yields them in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace mandelbrot
{
    public static class ListUtilities
    {
        /// <summary>
        /// Nothing runs until the result is enumerated. index does not advance after RemoveAt,
        /// because the next item has shifted down into that position.
        /// </summary>
        public static IEnumerable<T> ExtractAll<T>(this IList<T> source, Predicate<T> selector)
        {
            int index = 0;
            while(index < source.Count)
            {
                T item = source[index];
                if(selector(item))
                {
                    yield return item;
                    source.RemoveAt(index);    
                }
                else
                {
                    ++index;
                }
            }
        }
    }
}
