/*
 * Holds one daily mission row read from a JSON record. Getters expose its description, type,
 * number, activity value and reward type, id and count. Init rejects a row whose id prints as
 * "null".
 */
using System.Collections.Generic;
using MyJson;

public class SingleDayMissionInfo : BaseSingleInfo
{
	private string _describe;
	private int _type;
	private int _number;
	private int _activity;
	private int _rewardType;
	private int _rewardId;
	private int _rewardNumber;

    public SingleDayMissionInfo():base(){}

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        // A row whose id prints as "null" returns false before any field is read. The remaining
        // keys are read through the dictionary indexer, which throws KeyNotFoundException for an
        // absent key.
        if (record["id"].ToString() == "null")
        {
            return false;
        }
        // base
        _id = record["id"].AsInt();

        _describe = record["describe"].ToString();
		_type = record["type"].AsInt();
        _number = record["number"].AsInt();
        _activity = record["activity"].AsInt();
        _rewardType = record["rewardtype"].AsInt();
        _rewardId = record["rewardid"].AsInt();
        _rewardNumber = record["rewardnumber"].AsInt();

        return true;
    }


	public string m_describe
	{
		get
		{
			return _describe;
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
    public int m_activity
    {
        get
        {
            return _activity;
        }
    }

	/// <summary>
	/// The stored int is cast to MissionRewardType without a range check, so a code with no enum
	/// member still comes through as a bare number.
	/// </summary>
	public MissionRewardType m_rewardType
	{
		get
		{
			return (MissionRewardType)_rewardType;
		}
	}

	public int m_rewardId
	{
		get
		{
			return _rewardId;
		}
	}

    public int m_rewardNumber
    {
        get
        {
            return _rewardNumber;
        }
    }
}
