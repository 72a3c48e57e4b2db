/*
 * Extension methods that filter only when a flag is set, and that report the first matching item
 * or first list item through a bool and an out value rather than throwing on empty input.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace BELRATO
{
	public static class Extensions
	{
		/// <summary>
		/// "WhereIf (naive implementation)"
		/// </summary>
		public static IEnumerable<TSource> WhereIf<TSource>(
			this IEnumerable<TSource> source,
			bool condition, Func<TSource, bool> predicate)
		{
			if (condition)
				return source.Where(predicate);
			return source;
		}

		public static IEnumerable<TSource> WhereIf<TSource>(
			this IEnumerable<TSource> source,
			bool condition, Func<TSource, int, bool> predicate)
		{
			if (condition)
				return source.Where(predicate);
			return source;
		}

		public static bool TryItem<TSource>(
		   this IEnumerable<TSource> source,
		   bool condition, Func<TSource, int, bool> predicate, out TSource item)
		{
			var result = false;
			item = default(TSource);

			if (condition) {
				var list = source.Where(predicate);

				// Count() runs the whole filtered sequence and First() runs it again, so the
				// predicate can be called twice per element.
				if (list.Count() > 0) {
					item = list.First();
					result = true;
				}
			}

			return result;
		}

		public static bool TryFrist<TSource>(
			 this List<TSource> source, bool RemoveSource, out TSource item)
		{
			var result = false;
			item = default(TSource);

			if (source.Count() > 0) {
				var first = source.First();

				item = first;

				if (RemoveSource) {
					// List.Remove drops the first equal element, which is this head at index 0.
					source.Remove(first);
				}

				result = true;
			}

			return result;
		}
	}
}
