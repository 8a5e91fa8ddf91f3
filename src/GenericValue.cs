using System.Collections.Generic;

/// <summary>
/// A boxed value that can be changed in place; AC.Parse wraps numbers and booleans in it so they
/// are told apart from keys.
/// </summary>
public class GenericValue<T>
{
    public T Value { get; set; }

    public GenericValue(T value)
    {
        Value = value;
    }

    public override string ToString()
    {
        return Value.ToString();
    }
}

/// <summary>
/// Interned string with a process-unique number, so a name can key an int dictionary.
/// </summary>
public class StringValuePair
{
    static Dictionary<string, StringValuePair> mAll = new Dictionary<string, StringValuePair>();

    public string Key { get; private set; }
    public int Value { get; private set; }

    public static StringValuePair Get(string key)
    {
        StringValuePair p;
        if (!mAll.TryGetValue(key, out p))
        {
            p = new StringValuePair { Key = key, Value = mAll.Count + 1 };
            mAll.Add(key, p);
        }
        return p;
    }
}
