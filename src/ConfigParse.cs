/// <summary>
/// The loaded tables; the caller fills each one with Init from its JSON.
/// </summary>
public class ConfigParse
{
    private LibGiftInfo _libGiftInfo = new LibGiftInfo();

    public LibGiftInfo libGiftInfo
    {
        get { return _libGiftInfo; }
    }
}
