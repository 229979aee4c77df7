/// <summary>
/// Lazy singleton for the managers: the instance is made on first use and Init runs once, before
/// it is handed out. Instance and instance are the same object.
/// </summary>
public class Singleton_UI<T> where T : Singleton_UI<T>, new()
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new T();
                _instance.Init();
            }
            return _instance;
        }
    }

    public static T instance
    {
        get { return Instance; }
    }

    public virtual void Init()
    {
    }
}
