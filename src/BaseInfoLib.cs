using System.Collections.Generic;
using MyJson;

/// <summary>
/// The rows of one table.
/// </summary>
public class BaseInfoLib<T> where T : BaseSingleInfo, new()
{
    protected List<T> _singleInfoList = new List<T>();

    /// <summary>
    /// Makes a T for each row and keeps it only when its Init returns true.
    /// </summary>
    public virtual void Init(JsonNode_Array jsonData)
    {
        foreach (IDictionary<string, IJsonNode> record in jsonData)
        {
            T info = new T();
            if (info.Init(record))
            {
                _singleInfoList.Add(info);
            }
        }
    }

    /// <summary>
    /// Returns the first row with that id, or null.
    /// </summary>
    public T GetInfoByID(int id)
    {
        foreach (T info in _singleInfoList)
        {
            if (info.m_id == id)
            {
                return info;
            }
        }

        return null;
    }
}
