namespace VeldaVel.Struct
{
    /// <summary>
    /// The same lazily created instance as SingletonIns&lt;T&gt;.Instance, under the name It.
    /// </summary>
    public class Singleton<T> where T : class, new()
    {
        public static T It
        {
            get { return SingletonIns<T>.Instance; }
        }
    }
}
