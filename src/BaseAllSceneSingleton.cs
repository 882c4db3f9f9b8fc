/// <summary>
/// One T for the whole game, made on the first GetInstance.
/// </summary>
public class BaseAllSceneSingleton<T> where T : class, new()
{
    private static T _instance;

    public static T GetInstance()
    {
        if (_instance == null)
        {
            _instance = new T();
        }

        return _instance;
    }
}
