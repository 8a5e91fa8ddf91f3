using System;
using System.Reflection;

namespace LitJson
{
    internal enum Condition
    {
        InArray,
        InObject,
        NotAProperty,
        Property,
        Value
    }

    internal delegate void ExporterFunc(object obj, JsonWriter writer);
    public delegate void ExporterFunc<T>(T obj, JsonWriter writer);

    internal delegate object ImporterFunc(object input);
    public delegate TValue ImporterFunc<TJson, TValue>(TJson input);

    public delegate IJsonWrapper WrapperFactory();

    internal struct PropertyMetadata
    {
        public MemberInfo Info;
        /// <summary>
        /// Tells whether Info is a field or a property, which decides how the member is read and
        /// written.
        /// </summary>
        public bool IsField;
        public Type Type;
    }
}

namespace LitJson
{
    /// <summary>
    /// JsonData.ToDouble of the project's LitJson copy: any JSON number (or numeric text) as a double.
    /// </summary>
    public static class JsonDataExtensions
    {
        public static double ToDouble(this JsonData data)
        {
            if (data.IsDouble) return (double)data;
            if (data.IsInt) return (int)data;
            if (data.IsLong) return (long)data;
            return double.Parse(data.ToString(), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The member of that name, or null when there is none (the copy's indexer answered so).</summary>
        public static JsonData Get(this JsonData data, string key)
        {
            return data.ContainsKey(key) ? data[key] : null;
        }
    }
}
