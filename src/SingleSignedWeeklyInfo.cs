/*
 * Holds one weekly sign-in row: the day, reward type, type id and number, a special flag and an
 * icon. It is read from a JSON record whose id must not print as "null".
 */
using System.Collections.Generic;
using MyJson;

public class SingleSignedWeeklyInfo : BaseSingleInfo
{
    private int _day;
	private int _type;
	private int _typeId;
	private int _number;
	private int _special;
	private string _icon;

    public SingleSignedWeeklyInfo():base(){}

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        if (record["id"].ToString() == "null")
        {
            return false;
        }
        // base
        _id = record["id"].AsInt();

		_day		= record["day"].AsInt();
		_type		= record["type"].AsInt();
		_typeId		= record["typeid"].AsInt();
		_number		= record["number"].AsInt();
		_special	= record["special"].AsInt();
		_icon		= record["icon"].ToString();

		return true;
    }


	public int m_day
	{
		get
		{
			return _day;
		}
	}

    public SignRewardType m_type
    {
        get
        {
			return (SignRewardType)_type;
        }
    }

	public int m_typeId
	{
		get
		{
			return _typeId;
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
	/// Only a stored value of exactly 1 is special. Values such as 0, 2 or -1 all read false.
	/// </summary>
	public bool m_isSpecial
	{
		get
		{
			return _special == 1;
		}
	}

	public string m_icon
	{
		get{ return _icon; }
	}
}
