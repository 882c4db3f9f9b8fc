/*
 * Holds one plot line: the hero id, the plot type read from the "event" field and the text read
 * from "txt". Init returns false for a row whose id prints as "null".
 */
using System.Collections.Generic;
using MyJson;

public class SinglePlotInfo : BaseSingleInfo
{
	private int _heroId;
	private int _plotType;					// 旁白类型 0:屏外  1:屏内
	private string _content;

    public SinglePlotInfo():base(){}

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        if (record["id"].ToString() == "null")
        {
            return false;
        }
        // base
        _id = record["id"].AsInt();

		_heroId = record["hero"].AsInt();
		_plotType = record["event"].AsInt();
		_content = record["txt"].ToString();
        return true;
    }


	public int m_heroId
	{
		get
		{
			return _heroId;
		}
	}
	public int m_plotType
	{
		get
		{
			return _plotType;
		}
	}
	public string m_content
	{
		get
		{
			return _content;
		}
	}
}
