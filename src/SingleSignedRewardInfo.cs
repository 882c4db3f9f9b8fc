/*
 * Holds one sign-in reward row: a day count, an icon, and three pipe-separated strings of reward
 * types, type ids and numbers. The list getters parse these strings on every read.
 */
using System;
using System.Collections.Generic;
using MyJson;

public class SingleSignedRewardInfo : BaseSingleInfo
{
    private int _dayCount;
	private string _type;
	private string _typeId;
	private string _number;
	private string _icon;

    public SingleSignedRewardInfo():base(){}

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        if (record["id"].ToString() == "null")
        {
            return false;
        }
        // base
        _id = record["id"].AsInt();

		_dayCount	= record["daycount"].AsInt();
		_type		= record["type"].ToString();
		_typeId		= record["typeid"].ToString();
		_number		= record["number"].ToString();
		_icon		= record["icon"].ToString();

		return true;
    }

	public int m_dayCount
	{
		get
		{
			return _dayCount;
		}
	}

	/// <summary>
	/// Builds a new list on each access. For example, "1|2" gives [(SignRewardType)1,
	/// (SignRewardType)2]. An empty string or a non-numeric piece makes int.Parse throw.
	/// </summary>
	public List<SignRewardType> m_typeList
	{
		get
		{
			List<SignRewardType> list = new List<SignRewardType>();
			string[] tempType = _type.Split('|');
			foreach(string tempValue in tempType)
			{
				list.Add((SignRewardType)(int.Parse(tempValue)));
			}
			return list;
		}
	}
	
	/// <summary>
	/// Parsed into ints the same way, so "301|302" gives [301, 302].
	/// </summary>
	public List<int> m_typeIdList
	{
		get
		{
			List<int> list = new List<int>();
			string[] tempType = _typeId.Split('|');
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
	public List<int> m_numberList
	{
		get
		{
			List<int> list = new List<int>();
			string[] tempType = _number.Split('|');
			foreach(string tempValue in tempType)
			{
				list.Add((int.Parse(tempValue)));
			}
			return list;
		}
	}

	public string m_icon
	{
		get{ return _icon; }
	}
}
