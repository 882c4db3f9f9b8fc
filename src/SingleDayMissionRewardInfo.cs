/*
 * Holds one daily mission reward row: an icon, an activity value and three pipe-separated strings
 * for reward types, ids and counts. The strings are kept raw and parsed by the list getters.
 */
using System;
using System.Collections.Generic;
using MyJson;

public class SingleDayMissionRewardInfo : BaseSingleInfo
{
	private string _icon;
	private int _activity;
	private string _rewardTypeList;
	private string _rewardIdList;
	private string _rewardNumberList;

    public SingleDayMissionRewardInfo():base(){}

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        if (record["id"].ToString() == "null")
        {
            return false;
        }
        // base
        _id = record["id"].AsInt();

        _icon = record["icon"].ToString();
        _activity = record["activity"].AsInt();
        _rewardTypeList = record["rewardtype"].ToString();
        _rewardIdList =  record["rewardid"].ToString();
        _rewardNumberList = record["rewardnumber"].ToString();

        return true;
    }


	public string m_icon
	{
		get
		{
			return _icon;
		}
	}
    public int m_activity
    {
        get
        {
            return _activity;
        }
    }
	/// <summary>
	/// Each access splits and parses the string into a new list. A piece that isn't an integer
	/// makes int.Parse throw. So does an empty field, since Split returns one empty piece. Example:
	/// "1|4" gives [(MissionRewardType)1, (MissionRewardType)4].
	/// </summary>
	public List<MissionRewardType> m_rewardTypeList
	{
		get
		{
			List<MissionRewardType> list = new List<MissionRewardType>();
			string[] tempType = _rewardTypeList.Split('|');
			foreach(string tempValue in tempType)
			{
				list.Add((MissionRewardType)(int.Parse(tempValue)));
			}
			return list;
		}
	}
	
	/// <summary>
	/// Parsed the same way as the type list, so "10|20" gives [10, 20].
	/// </summary>
	public List<int> m_rewardIdList
	{
		get
		{
			List<int> list = new List<int>();
			string[] tempType = _rewardIdList.Split('|');
			foreach(string tempValue in tempType)
			{
				list.Add((int.Parse(tempValue)));
			}
			return list;
		}
	}
	
	/// <summary>
	/// Parsed the same way, and each read builds a new list.
	/// </summary>
	public List<int> m_rewardNumberList
	{
		get
		{
			List<int> list = new List<int>();
			string[] tempType = _rewardNumberList.Split('|');
			foreach(string tempValue in tempType)
			{
				list.Add((int.Parse(tempValue)));
			}
			return list;
		}
	}
}
