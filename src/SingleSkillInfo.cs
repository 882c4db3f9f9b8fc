/*
 * Holds one skill row: name, icon, trigger type, element, a description and a list of effect ids
 * parsed from a pipe-separated field. LibSkillInfo looks these fields up by id.
 */
using System;
using System.Collections.Generic;
using MyJson;

public class SingleSkillInfo : BaseSingleInfo
{
    private string _name;
	private string _icon;
	private SkillType _type;	// 技能触发类型 0:主动  1:被动
    private Attr _element;
    /// <summary>
    /// This list is created once per object and only appended to in Init, so a second Init call
    /// would add the effects again.
    /// </summary>
    private List<int> _effects = new List<int>();
	private string _desc;

    public SingleSkillInfo():base(){}

    public override bool Init(IDictionary<string, IJsonNode> data)
    {
        if (data["id"].ToString() == "null")
        {
            return false;
        }
        _id = data["id"].AsInt();
		_name = data["name"].ToString();
		_icon = data["icon"].ToString();
		_type = (SkillType)data["type"].AsInt();
        _element = (Attr)data["element"].AsInt();
        string str = data["effect"].ToString();
        // A "null" or empty effect field leaves the list empty. Otherwise "5|8" adds 5 and 8, and
        // a non-numeric or empty piece makes int.Parse throw.
        if(str != "null" && str != string.Empty)
        {
            string[] tmpStr = str.Split('|');
            for(int i = 0; i < tmpStr.Length; i++)
            {
                _effects.Add(int.Parse(tmpStr[i]));
            }
        }
		_desc = data["desc"].ToString();
        return true;
    }

	public string m_name
	{
		get{ return _name; }
	}
	public string m_icon
	{
		get{ return _icon; }
	}
	public string m_desc
	{
		get	 {return _desc; }
	}
	public SkillType m_type
    {
        get { return _type; }
    }
    public Attr m_element
    {
        get { return _element; }
    }

    public List<int> m_effects
    {
        get { return _effects; }
    }
}
