/// <summary>
/// Game-wide holder of the player's owned heroes, which level gift lookups consult.
/// </summary>
public class DataMgr : BaseAllSceneSingleton<DataMgr>
{
    private DBHeroLib _dbHeroLib = new DBHeroLib();

    public DBHeroLib m_dbHeroLib
    {
        get { return _dbHeroLib; }
    }
}
