/*
 * Finds the first store record whose use range equals the given type, or returns null when none
 * matches.
 */
using MyJson;

public class LibRWStoreInfo : BaseInfoLib<SingleRWStoreInfo>
{
    public SingleRWStoreInfo GetInfoByUseRange(useRangeType type)
    {
        SingleRWStoreInfo info = null;

        foreach (SingleRWStoreInfo tmpInfo in _singleInfoList)
        {
            if (tmpInfo.m_useRange == type)
            {
                info = tmpInfo;
                break;
            }
        }

        return info;
    }
}
