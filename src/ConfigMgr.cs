/// <summary>
/// Game-wide holder of the one ConfigParse, made on first GetInstance.
/// </summary>
public class ConfigMgr : BaseAllSceneSingleton<ConfigMgr>
{
    private ConfigParse _configParse = new ConfigParse();

    public ConfigParse m_configParse
    {
        get { return _configParse; }
    }
}
