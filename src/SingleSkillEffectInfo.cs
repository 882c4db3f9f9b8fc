/*
 * Holds one skill effect row: an effect type, an action event type, a time, a value string and a
 * description. LibSKillEffectInfo reads these fields by id.
 */
using System.Collections.Generic;
using MyJson;

public class SingleSkillEffectInfo : BaseSingleInfo
{
    private SkillEffectType _type;
    private ActionEventType _eventType;
    private float _time;
    private string _value;
    private string _desc;

    public SingleSkillEffectInfo():base(){}

    public override bool Init(IDictionary<string, IJsonNode> data)
    {
        // Unlike most rows in these tables, this id check uses IsNull rather than comparing the
        // printed text with "null".
        if (data["id"].IsNull())
        {
            return false;
        }
        _id = data["id"].AsInt();
        _type = (SkillEffectType)data["type"].AsInt();
        _eventType = (ActionEventType)data["actEvent"].AsInt();
        // A null or blank time is not read by AsDouble.
        if (data["time"].ToString() != "null" && data["time"].ToString() != string.Empty)
        {
            _time = (float)data["time"].AsDouble();
        }
        else
        {
            // -1 marks an absent time, so m_time returns -1 for such a row.
            // LibSKillEffectInfo.GetTimeById returns 0 only for an unknown id.
            _time = -1;
        }
        _value = data["value"].ToString();
        _desc = data["desc"].ToString();

        return true;
    }

    public string m_desc
    {
        get { return _desc; }
    }

    public string m_value
    {
        get
        {
            return _value;
        }
    }

    public float m_time
    {
        get
        {
            return _time;
        }
    }

    public ActionEventType m_eventType
    {
        get
        {
            return _eventType;
        }
    }

    public SkillEffectType m_type
    {
        get
        {
            return _type;
        }
    }
}
