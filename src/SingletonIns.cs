/// <summary>
/// Creates the one instance on first use; not thread-safe.
/// </summary>
public class SingletonIns<T> where T : class, new()
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new T();
            }
            return _instance;
        }
    }
}
