/*
 * Exposes the loaded weekly sign-in records as a list through m_infoList.
 */
using System.Collections.Generic;
using MyJson;

public class LibSignedWeeklyInfo : BaseInfoLib<SingleSignedWeeklyInfo>
{
    public List<SingleSignedWeeklyInfo> m_infoList
    {
        get { return _singleInfoList; }
    }
}
