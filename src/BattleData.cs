/// <summary>
/// Game-wide battle state whose hero-button flag a level's gift lookup turns on.
/// </summary>
public class BattleData : BaseAllSceneSingleton<BattleData>
{
    private bool _showHeroButton;

    public bool showHeroButton
    {
        get { return _showHeroButton; }
        set { _showHeroButton = value; }
    }
}
