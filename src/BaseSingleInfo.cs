using System.Collections.Generic;
using MyJson;

/// <summary>
/// One row of a table; each row class reads its own columns in Init.
/// </summary>
public abstract class BaseSingleInfo
{
    protected int _id;

    public BaseSingleInfo(){}

    /// <summary>
    /// Returns false when the row is to be skipped.
    /// </summary>
    public abstract bool Init(IDictionary<string, IJsonNode> record);

    /// <summary>
    /// The node's int, or defaultValue when the node is null.
    /// </summary>
    protected int InitValue(IJsonNode node, int defaultValue)
    {
        return node.IsNull() ? defaultValue : node.AsInt();
    }

    /// <summary>
    /// The node's text, or defaultValue when the node is null.
    /// </summary>
    protected string StrValue(IJsonNode node, string defaultValue)
    {
        return node.IsNull() ? defaultValue : node.ToString();
    }

    public int m_id
    {
        get { return _id; }
    }
}
