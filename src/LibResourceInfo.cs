/*
 * Queries the resource preload table in three ways: by resource id, by owner name for entries
 * flagged to preload, and by scene name. Owner matching splits each record's comma-separated
 * belong field.
 */
using System.Collections.Generic;
using MyJson;

/// <summary>
/// 资源预加载表格
/// </summary>
public class LibResourceInfo : BaseInfoLib<SingleResourceInfo>
{
    /// <summary>
    /// Returns the first record whose resId matches the argument exactly, or null.
    /// </summary>
    public SingleResourceInfo GetInfoByResId(string resId)
    {
        foreach (SingleResourceInfo tmpInfo in _singleInfoList)
        {
            if (tmpInfo.m_resId == resId)
                return tmpInfo;
        }
        return null;
    }

    public List<SingleResourceInfo> GetPreloadInfoListByBelong(string belong)
    {
        List<SingleResourceInfo> infoList = new List<SingleResourceInfo>();
        foreach (SingleResourceInfo tmpInfo in _singleInfoList)
        {
            // m_belong splits the field again on every access, so each record produces a fresh
            // array here.
            foreach (string script in tmpInfo.m_belong)
            {
                if (script == belong && tmpInfo.m_isPreload == true)
                {
                    infoList.Add(tmpInfo);
                    // The break stops a record from being added twice when its belong list names
                    // the same owner more than once.
                    break;    
                }
            }
        }
        return infoList;
    }

    public List<SingleResourceInfo> GetResInfoListByScene(string sceneName)
    {
        List<SingleResourceInfo> lst = new List<SingleResourceInfo>();
        
        foreach(SingleResourceInfo info in _singleInfoList)
        {
            // Unlike the other two lookups, this one skips null entries in the list.
            if(info == null)
            {
                continue;
            }

            foreach (string script in info.m_belong)
            {
                if (script == sceneName)
                {
                    lst.Add(info);
                    break;
                }
            }
        }

        return lst;
    }
}
