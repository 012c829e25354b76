using System;
using System.Collections.Concurrent;

namespace OutlookWebdesktopConnector.Common.Utils
{
    /// <summary>
    /// Keeps one value per type for the life of the process; a factory that throws caches nothing.
    /// </summary>
    public class CacheManager
    {
        public static CacheManager Current { get; } = new CacheManager();

        private readonly ConcurrentDictionary<Type, object> _values = new ConcurrentDictionary<Type, object>();

        public T GetOrAdd<T>(Func<T> valueFactory)
        {
            return (T) _values.GetOrAdd(typeof(T), type => valueFactory());
        }
    }
}
