/*
 * Exposes the loaded sign-in reward records as a list through m_infoList.
 */
using System.Collections.Generic;
using MyJson;

public class LibSignedRewardInfo : BaseInfoLib<SingleSignedRewardInfo>
{
    public List<SingleSignedRewardInfo> m_infoList
    {
        get { return _singleInfoList; }
    }
}
