/*
 * Exposes the loaded main mission records as a list through m_infoList.
 */
using System.Collections.Generic;
using MyJson;

public class LibMainMissionInfo : BaseInfoLib<SingleMainMissionInfo>
{
    public List<SingleMainMissionInfo> m_infoList
    {
        get { return _singleInfoList; }
    }
}
