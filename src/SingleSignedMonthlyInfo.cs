/*
 * Holds one monthly sign-in row: the day, a reward type cast to SignRewardType, the reward's type
 * id and number, a resign value and a mark icon name. Init returns false when the id prints as
 * "null".
 */
using System.Collections.Generic;
using MyJson;

public class SingleSignedMonthlyInfo : BaseSingleInfo
{
    private int _day;
	private int _type;
	private int _typeId;
	private int _number;
	private int _resign;
	private string _mark;

    public SingleSignedMonthlyInfo():base(){}

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        if (record["id"].ToString() == "null")
        {
            return false;
        }
        // base
        _id = record["id"].AsInt();

		_day	= record["day"].AsInt();
		_type	= record["type"].AsInt();
		_typeId = record["typeid"].AsInt();
		_number = record["number"].AsInt();
		_resign = record["resign"].AsInt();
		_mark	= record["mark"].ToString();

		return true;
    }


	public int m_day
	{
		get
		{
			return _day;
		}
	}

    /// <summary>
    /// The value is cast without a range check, so an unlisted code comes back as a bare number
    /// typed as SignRewardType.
    /// </summary>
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

    public int m_resign
    {
        get
        {
            return _resign;
        }
    }

	/// <summary>
	/// mark图标
	/// </summary>
	public string m_mark
	{
		get	
		{
			return _mark;
		}
	}
}
