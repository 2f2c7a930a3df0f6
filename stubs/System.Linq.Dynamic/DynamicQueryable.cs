// Stand-in for the System.Linq.Dynamic package (not served by any registry): the one member that
// the application calls, handing on to System.Linq.Dynamic.Core.
using System.Linq.Dynamic.Core;

namespace System.Linq.Dynamic
{
    public static class DynamicQueryable
    {
        public static IQueryable<T> Where<T>(this IQueryable<T> source, string predicate, params object[] values)
        {
            return DynamicQueryableExtensions.Where(source, predicate, values);
        }
    }
}
