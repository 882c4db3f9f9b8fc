/*
 * Exposes the loaded daily mission reward records as a list through m_infoList.
 */
using System.Collections.Generic;
using MyJson;

public class LibDayMissionRewardInfo : BaseInfoLib<SingleDayMissionRewardInfo>
{
    public List<SingleDayMissionRewardInfo> m_infoList
    {
        get { return _singleInfoList; }
    }
}
