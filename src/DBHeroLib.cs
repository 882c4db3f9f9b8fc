using System.Collections.Generic;

/// <summary>
/// The heroes the player owns, by hero id.
/// </summary>
public class DBHeroLib
{
    private List<int> _heroIdList = new List<int>();

    /// <summary>
    /// Exposes the list itself; the game adds a hero's id when the player gets it.
    /// </summary>
    public List<int> m_heroIdList
    {
        get { return _heroIdList; }
    }

    public bool hasOwnHero(int heroId)
    {
        return _heroIdList.Contains(heroId);
    }
}
