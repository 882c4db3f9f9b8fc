/*
 * Holds one rank row with a name and level, star, score and hurt values. It is filled either by
 * Init from a JSON record or directly by the five-value constructor.
 */
using System.Collections.Generic;
using MyJson;

public class SingleRankInfo : BaseSingleInfo
{
    private string _name;
	private int _levelvalue;
	private int _starvalue;
	private int _scorevalue;
	private int _hurtvalue;

    public SingleRankInfo(){}

    /// <summary>
    /// Sets only the name and four values. _id is not assigned here, unlike in Init.
    /// </summary>
    public SingleRankInfo(string name,int level,int star,int score,int hurt)
    {
        _name = name;
        _levelvalue = level;
        _starvalue = star;
        _scorevalue = score;
        _hurtvalue = hurt;
    }

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        if (record["id"].ToString() == "null")
        {
            return false;
        }
        // base
        _id = record["id"].AsInt();

        _name = record["name"].ToString();
		// Every key is read through the dictionary indexer, which throws KeyNotFoundException when
		// a key is absent.
		_levelvalue = record["levelvalue"].AsInt();
		_starvalue  = record["starvalue"].AsInt();
		_scorevalue = record["scorevalue"].AsInt();
		_hurtvalue  = record["hurtvalue"].AsInt();
        return true;
    }

    public string m_name
    {
        get { return _name; }
    }

	public int m_levelValue
	{
        get { return _levelvalue; }
	}
	public int m_starValue
	{
        get { return _starvalue; }
	}
    public int m_scoreValue
    {
        get { return _scorevalue; }
    }
    public int m_hurtValue
    {
        get { return _hurtvalue; }
    } 
}
