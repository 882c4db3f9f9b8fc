/*
 * Exposes the loaded monthly sign-in records as a list through m_infoList.
 */
using System.Collections.Generic;
using MyJson;

public class LibSignedMonthlyInfo : BaseInfoLib<SingleSignedMonthlyInfo>
{
    public List<SingleSignedMonthlyInfo> m_infoList
    {
        get { return _singleInfoList; }
    }
}
