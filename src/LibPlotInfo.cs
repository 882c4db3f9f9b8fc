/*
 * Looks up plot records for a list of ids and returns them in the order the ids are given.
 */
using System.Collections.Generic;
using MyJson;

public class LibPlotInfo : BaseInfoLib<SinglePlotInfo>
{
    /// <summary>
    /// Each id triggers a full scan of the records. An id with no match is skipped, and a repeated
    /// id adds its record again. The break keeps only the first record that matches each id.
    /// </summary>
    public List<SinglePlotInfo> GetInfoListByIdList(List<int> idList)
    {
        List<SinglePlotInfo> infoList = new List<SinglePlotInfo>();
        SinglePlotInfo info = null;

        for (int mainIndex = 0; mainIndex < idList.Count; mainIndex++)
        {
            for (int infosIndex = 0; infosIndex < _singleInfoList.Count; infosIndex++)
            {
                info = _singleInfoList[infosIndex];
                if (idList[mainIndex] == info.m_id)
                {
                    infoList.Add(info);
                    break;
                }
            }
        }

        return infoList;
    }
}
