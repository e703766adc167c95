// Stand-in for the platform's CALTAVIA.PPSP.PrintService property containers: PropDict, a typed
// key/value store, and PropArray, rows of PropDict.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace CALTAVIA.PPSP.PrintService
{
    public class PropDict : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public int Length { get { return _values.Count; } }

        public void Add<T>(string key, T value)
        {
            _values.Add(key, value);
        }

        public void Set<T>(string key, T value)
        {
            _values[key] = value;
        }

        public bool Contains(string key)
        {
            return _values.ContainsKey(key);
        }

        /// <summary>
        /// The stored value as T. A value stored as another type (a number read from a file as
        /// text, an enum kept as its number) is converted.
        /// </summary>
        public T Get<T>(string key)
        {
            return To<T>(_values[key]);
        }

        /// <summary>
        /// The values of other overwrite those of this dictionary; other keys are added.
        /// </summary>
        public void Merge(PropDict other)
        {
            foreach (KeyValuePair<string, object> pair in other._values)
            {
                _values[pair.Key] = pair.Value;
            }
        }

        private static T To<T>(object value)
        {
            if (value is T)
            {
                return (T)value;
            }
            if (value == null)
            {
                return default(T);
            }
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type.IsEnum)
            {
                return (T)(value is string ? Enum.Parse(type, (string)value) : Enum.ToObject(type, value));
            }
            if (type == typeof(string))
            {
                return (T)(object)Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return (T)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One "key=value" line a key. CR, LF and NUL in a value are written as \r, \n and \0, the
        /// escapes the driver's settings use.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in _values)
            {
                string text = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                sb.Append(pair.Key).Append('=').Append(text.Replace("\r", "\\r").Replace("\n", "\\n").Replace("\0", "\\0")).Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads the text that ToString writes; the values come back as strings. Lines starting
        /// with '#' are comments. Any other line without '=' is a FormatException.
        /// </summary>
        public static PropDict Parse(string text)
        {
            PropDict dict = new PropDict();
            foreach (string line in text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Where(l => !l.StartsWith("#")))
            {
                int at = line.IndexOf('=');
                if (at < 0)
                {
                    throw new FormatException("Not a key=value line: " + line);
                }
                dict.Set(line.Substring(0, at), line.Substring(at + 1).Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\0", "\0"));
            }
            return dict;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return _values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class PropArray
    {
        /// <summary>
        /// The rows; null until the first row is added.
        /// </summary>
        public List<PropDict> item;

        public int Length { get { return item == null ? 0 : item.Count; } }

        public void Add(PropDict row)
        {
            if (item == null)
            {
                item = new List<PropDict>();
            }
            item.Add(row);
        }
    }
}
