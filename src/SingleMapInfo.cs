/*
 * Holds one level's settings from a JSON record: the "list" ids, gift and card id lists,
 * background names, speed, coin reward, boss id and card/gift/none weights. m_bg picks a random
 * background on each read. GetGiftId chooses between the gift id and a fallback id using gift
 * table and owned-hero data. GetGiftPicture builds a prefab path for a gift id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MyJson;

///<summary>
///关卡信息
///</summary>
public class SingleMapInfo : BaseSingleInfo
{
    private List<int> _mapList      = new List<int>();
	private List<string> _bg        = new List<string>();
    private List<int> _giftList     = new List<int>();
    private List<int> _cardList    = new List<int>();
    private LevelSpecial _config;
    /// <summary>
    /// The defaults of 450 speed, boss id 1 and none-weight 1 hold only for a constructed object.
    /// Init always overwrites speed and the three weights, while boss id and coin reward keep their
    /// values when the record's field is null.
    /// </summary>
    private float _speed           = 450;
    private int _coinReward;
    private int _bossId            = 1;
    private int _cardWeight         = 0;
    private int _giftWeight         = 0;
    private int _noneWeight         = 1;

    public SingleMapInfo() : base()
    {

    }

    public override bool Init(IDictionary<string, IJsonNode> data)
    {
        if (data["id"].IsNull())
        {
            return false;
        }

        _id = data["id"].AsInt();
        string str = data["list"].ToString();
        // When UtilFunction.IsStringNull rejects the text, the list stays empty. Otherwise each
        // pipe-separated piece is trimmed and parsed, so "3 | 5" gives [3, 5].
        if (!UtilFunction.IsStringNull(str))
        {
            string[] array = str.Split('|');
            for (int index = 0; index < array.Length; index++)
            {
                _mapList.Add(int.Parse(array[index].Trim())); 
            }
        }
        string gift = data["giftid"].ToString();
        if (!UtilFunction.IsStringNull(gift))
        {
            string[] arrayGift = gift.Split('|');
            for (int index = 0; index < arrayGift.Length; index++)
            {
                _giftList.Add(int.Parse(arrayGift[index].Trim()));
            }

        }
        // Like "list" and "giftid", a null or blank card group leaves the list empty.
        if (!UtilFunction.IsStringNull(data["cardgroup"].ToString()))
        {
            string[] arrayCard = data["cardgroup"].ToString().Split('|');
            for (int index = 0; index < arrayCard.Length; index++)
            {
                _cardList.Add(int.Parse(arrayCard[index].Trim()));
            }
        }
        _config     = (LevelSpecial)data["config"].AsInt();
		// Split returns at least one piece, so after Init _bg has one or more entries and m_bg can
		// index it. An empty field yields a single empty name.
		_bg.AddRange(data["bg"].ToString().Split('|').ToList());
        // Read with AsInt, so the float field only ever holds whole values from the data.
        _speed      = data["speed"].AsInt();
        if (!data["coinreward"].IsNull())
        {
            _coinReward = data["coinreward"].AsInt();
        }
        if (!data["bossid"].IsNull())
        {
            _bossId     = data["bossid"].AsInt();
        }

        _cardWeight     = data["cardweight"].AsInt();
        _giftWeight     = data["giftweight"].AsInt();
        _noneWeight     = data["noneweight"].AsInt();
        return true;
    }

	public int m_cardWeight
	{
		get{ return _cardWeight;}
	}

	
	public int m_giftWeight
	{
		get{ return _giftWeight;}
	}
	
	public int m_noneWeight
	{
		get { return _noneWeight; }
	}

	public List<int> m_mapList
	{
		get { return _mapList; }
	}

    public List<int> m_cardList
    {
        get { return _cardList; }
    }
	
	
	public LevelSpecial m_config
	{
		get { return _config; }
	}

	public string m_bg
	{
		get {
            UnityEngine.Debug.Log("------------------");
            UnityEngine.Debug.Log(_bg.Count);
            // Range(int, int) excludes the upper bound, so the index runs from 0 to Count-1. Each
            // read may return a different background, and each read also logs the count and the
            // chosen name.
            int index = UnityEngine.Random.Range(0, _bg.Count);
            UnityEngine.Debug.Log(_bg[index]);
			return _bg[index];
		}
	}

	public float m_speed
	{
        get { return _speed; }
	}

    public int m_coinReward
    {
        get { return _coinReward; }
    }

    public int m_bossId
    {
        get { return _bossId; }
    }

	/// <summary>
	/// Returns 0 when there are no gift ids. The first id is the gift. If that gift rewards a hero
	/// the player already owns, the second id is returned instead, or 0 when there is no second id.
	/// If the hero isn't owned, BattleData's showHeroButton is set before the gift id is returned.
	/// Example: for [101, 102], if gift 101's hero is owned the result is 102.
	/// </summary>
	public int GetGiftId()
	{
        int maxIndex = _giftList.Count;
        if (maxIndex > 0)
        {
            int giftId = _giftList[0];
            int noGiftId = 0;
            if (maxIndex > 1)
            {
                noGiftId = _giftList[1];
            }

            if (BaseAllSceneSingleton<ConfigMgr>.GetInstance().m_configParse.libGiftInfo.GetInfoByID(giftId).m_rewardTypeList.Contains(GiftRewardType.HERO))
            {
                // The hero id is taken from the first entry of the gift's reward id list.
                int heroId = BaseAllSceneSingleton<ConfigMgr>.GetInstance().m_configParse.libGiftInfo.GetInfoByID(giftId).m_rewardIdList[0];
                if (BaseAllSceneSingleton<DataMgr>.GetInstance().m_dbHeroLib.hasOwnHero(heroId))
                {
                    return noGiftId;
                }
                BattleData.GetInstance().showHeroButton = true;
            }
			return giftId;
        }
        return 0;
	}

	/// <summary>
	/// Gift id 0, which GetGiftId returns for no gift, gives an empty path. Otherwise the gift
	/// table's picture name is prefixed with "Prefab/gift/".
	/// </summary>
	public string GetGiftPicture(int giftid)
	{
		if (giftid == 0) 
		{
			return string.Empty;
		}

		string picture = BaseAllSceneSingleton<ConfigMgr>.GetInstance().m_configParse.libGiftInfo.GetInfoByID(giftid).m_picture;

		return "Prefab/gift/" + picture;
	}
}
