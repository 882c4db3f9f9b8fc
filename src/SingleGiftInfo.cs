/*
 * Reads one gift row into an id, two parallel lists of reward types and reward ids, and a picture
 * name. BaseInfoLib.Init drops a row when its Init returns false.
 */
using System.Collections.Generic;
using MyJson;

public class SingleGiftInfo : BaseSingleInfo
{
    private List<GiftRewardType> _rewardTypeList = new List<GiftRewardType>();
    private List<int> _rewardIdList = new List<int>();
    private string _picture;

    public SingleGiftInfo():base(){}

    /// <summary>
    /// Reward types and ids are pipe-separated and line up by position.
    /// </summary>
    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        // A JSON null id reads as the text "null", so that row is skipped.
        if (record["id"].ToString() == "null")
        {
            return false;
        }
        // base
        _id = record["id"].AsInt();

        // "3|1" yields HERO and then type 1; a blank cell splits into one empty piece, which
        // int.Parse does not accept.
        foreach (string tempValue in record["rewardtype"].ToString().Split('|'))
        {
            _rewardTypeList.Add((GiftRewardType)int.Parse(tempValue));
        }
        foreach (string tempValue in record["rewardid"].ToString().Split('|'))
        {
            _rewardIdList.Add(int.Parse(tempValue));
        }
        // Stored bare; the level's GetGiftPicture puts a prefab path in front, so "hero_gift"
        // becomes "Prefab/gift/hero_gift".
        _picture = record["picture"].ToString();

        return true;
    }

    public List<GiftRewardType> m_rewardTypeList
    {
        get { return _rewardTypeList; }
    }

    public List<int> m_rewardIdList
    {
        get { return _rewardIdList; }
    }

    public string m_picture
    {
        get { return _picture; }
    }
}
