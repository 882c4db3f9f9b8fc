/*
 * Exposes the loaded rank records as a list through m_infoList.
 */
using System.Collections.Generic;
using MyJson;

public class LibRankInfo : BaseInfoLib<SingleRankInfo>
{
    public List<SingleRankInfo> m_infoList
    {
        get { return _singleInfoList; }
    }
}
