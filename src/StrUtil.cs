/// <summary>
/// Text lookup for fixed strings: the localized text for the key, or the key itself when the
/// current language has none.
/// </summary>
public class StrUtil
{
    public static string GetStr(string key)
    {
        string text = Localization.Get(key);
        return string.IsNullOrEmpty(text) ? key : text;
    }
}
