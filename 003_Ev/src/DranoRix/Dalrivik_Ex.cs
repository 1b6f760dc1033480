using System.Collections.Generic;

namespace DranoRix
{
    /// <summary>
    /// Reads values out of the platform service's JSON replies (Json.Deserialize dictionaries).
    /// </summary>
    public static class Dalrivik_Ex
    {
        /// <summary>
        /// The value under key, or defaultValue when the dictionary is null or has no such key.
        /// JSON whole numbers come as long; one that fits in an int is handed back as an int.
        /// </summary>
        public static object Get(Dictionary<string, object> dic, string key, object defaultValue = null)
        {
            object value;
            if (null == dic || null == key || false == dic.TryGetValue(key, out value))
            {
                return defaultValue;
            }

            if (value is long)
            {
                long number = (long)value;
                if (number >= int.MinValue && number <= int.MaxValue)
                {
                    return (int)number;
                }
            }
            return value;
        }
    }
}
