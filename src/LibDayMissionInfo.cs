/*
 * Exposes the loaded daily mission records as a list through m_infoList.
 */
using System.Collections.Generic;
using MyJson;

public class LibDayMissionInfo : BaseInfoLib<SingleDayMissionInfo>
{
    public List<SingleDayMissionInfo> m_infoList
    {
        get { return _singleInfoList; }
    }
}
