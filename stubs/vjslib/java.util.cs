// Stand-in for the J# class library (vjslib): the members of java.util that the program calls.
using System.Collections.Generic;

namespace java.util
{
    public interface Enumeration
    {
        bool hasMoreElements();

        object nextElement();
    }

    /// <summary>
    /// A table of keys and values compared with Equals; each key holds one value.
    /// </summary>
    public class Hashtable : java.lang.Object
    {
        private readonly Dictionary<object, object> table = new Dictionary<object, object>();

        /// <summary>
        /// Puts value under key and returns the value it replaced, or null.
        /// </summary>
        public object put(object key, object value)
        {
            table.TryGetValue(key, out object old);
            table[key] = value;
            return old;
        }

        public object get(object key)
        {
            table.TryGetValue(key, out object value);
            return value;
        }

        /// <summary>
        /// Takes key out and returns its value, or null where there was no such key.
        /// </summary>
        public object remove(object key)
        {
            table.Remove(key, out object value);
            return value;
        }

        public Enumeration keys()
        {
            return new Enumerator(new List<object>(table.Keys));
        }

        public Enumeration elements()
        {
            return new Enumerator(new List<object>(table.Values));
        }

        private sealed class Enumerator : Enumeration
        {
            private readonly List<object> items;
            private int next;

            internal Enumerator(List<object> items)
            {
                this.items = items;
            }

            public bool hasMoreElements()
            {
                return next < items.Count;
            }

            public object nextElement()
            {
                return items[next++];
            }
        }
    }
}
