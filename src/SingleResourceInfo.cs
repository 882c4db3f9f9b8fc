/*
 * Holds one resource preload row: a resource id, a url, a comma-separated list of owner names and
 * a preload flag. The flag is kept as text and read as a bool.
 */
using System;
using System.Collections.Generic;
using MyJson;

/// <summary>
/// 资源预加载每一行
/// </summary>
public class SingleResourceInfo : BaseSingleInfo
{
    private string _resId;
    private string _url;
    private string _belong;
    private string _isPreload;

    public SingleResourceInfo() : base() { }

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        if (record["id"].ToString() == "null")
        {
            return false;
        }

        // The id text is parsed with int.Parse, so a non-numeric id throws rather than making Init
        // return false.
        _id = int.Parse(record["id"].ToString());
        _resId = record["resId"].ToString();
        _url = record["url"].ToString();
        _belong = record["belong"].ToString();
        _isPreload = record["isPreload"].ToString();
        return true;
    }

    public string m_resId
    {
        get { return _resId; }
    }

    public string m_url
    {
        get { return _url; }
    }

    public string[] m_belong
    {
        get
        {
            // Splits on every read and does not trim, so "a, b" yields "a" and " b", and the
            // second piece won't equal "b".
            return _belong.Split(',');
        }
    }

    public bool m_isPreload
    {
        get
        {
            // Only the exact text "1" counts as true. Text such as "true" or "01" reads as false.
            if (_isPreload == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
