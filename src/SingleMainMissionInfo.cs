/*
 * Holds one main mission row. Unlike the daily reward table, it parses the pipe-separated reward
 * type, id and count fields once in Init. The getters then return those lists directly.
 */
using System;
using System.Collections.Generic;
using MyJson;

public class SingleMainMissionInfo : BaseSingleInfo
{
    private string _name;
    private int _type;
    private int _number;
	/// <summary>
	/// These lists are created at construction and only appended to in Init, so calling Init twice
	/// on one object would add a second copy of every reward.
	/// </summary>
	private List<MissionRewardType> _rewardTypeList = new List<MissionRewardType>();
	private List<int> _rewardIdList = new List<int>();
	private List<int> _rewardNumList = new List<int>();
    private string _description;

    #region Public Func

    public SingleMainMissionInfo():base(){}

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        if (record["id"].ToString() == "null")
        {
            return false;
        }
        // base
        _id = record["id"].AsInt();

        _name = record["name"].ToString();
        _type = record["type"].AsInt();
        _number = record["number"].AsInt();

		// When StrValue gives an empty string, the split is skipped and the list stays empty.
		string tempStr = StrValue(record["rewardtype"],string.Empty);
		if(tempStr != string.Empty)
		{
			string[] tempValueList = tempStr.Split('|');
			foreach(string tempValueString in tempValueList)
			{
				// int.Parse throws on a non-numeric piece, including the empty piece left by a
				// trailing pipe.
				int typeNumber = int.Parse(tempValueString);
				// Codes 1 to 6 map onto the enum members listed below. Any other code keeps this
				// DIAMOND default, so "5|9" gives [DIAMOND, DIAMOND].
				MissionRewardType tempValue = MissionRewardType.DIAMOND;
				switch(typeNumber)
				{
				case 1:
					tempValue = MissionRewardType.MATERIAL;
					break;
				case 2:
					tempValue = MissionRewardType.WEAPON;
					break;
				case 3:
					tempValue = MissionRewardType.HERO;
					break;
				case 4:
					tempValue = MissionRewardType.GOLD;
					break;
				case 5:
					tempValue = MissionRewardType.DIAMOND;
					break;
				case 6:
					tempValue = MissionRewardType.TOOL;
					break;
				}
				_rewardTypeList.Add(tempValue);
			}
		}

		tempStr = StrValue(record["rewardid"],string.Empty);
		if(tempStr != string.Empty)
		{
			string[] tempValueList = tempStr.Split('|');
			foreach(string tempValueString in tempValueList)
			{
				_rewardIdList.Add(int.Parse(tempValueString));
			}
		}

		tempStr = StrValue(record["rewardnumber"],string.Empty);
		if(tempStr != string.Empty)
		{
			string[] tempValueList = tempStr.Split('|');
			foreach(string tempValueString in tempValueList)
			{
                _rewardNumList.Add(int.Parse(tempValueString));
			}
		}

        _description = record["describe"].ToString();

        return true;
    }

    #endregion Public Func


    #region Get Set

    public string m_name
    {
        get
        {
            return _name;
        }
    }
    public int m_type
    {
        get
        {
            return _type;
        }
    }
    public int m_number
    {
        get
        {
            return _number;
        }
    }
	/// <summary>
	/// Returns the stored list itself, so changes made through it alter this record.
	/// </summary>
	public List<MissionRewardType> m_rewardTypeList
	{
		get
		{
			return _rewardTypeList;
		}
	}
	public List<int> m_rewardIdList
	{
		get
		{
			return _rewardIdList;
		}
	}
	public List<int> m_rewardNumList
	{
		get
		{
			return _rewardNumList;
		}
	}
    public string m_description
    {
        get
        {
            return _description;
        }
    }
    #endregion Get Set
}
