/*
 * When Init runs, it splits the shop records into diamond, coin and power lists. It then picks a
 * featured entry from each list and looks up records by item id. Init must run before the sub-list
 * properties or the getBest methods are used, because they read the lists that Init builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MyJson;

public class LibShopInfo : BaseInfoLib<SingleShopInfo>
{
    public List<SingleShopInfo> m_infoList
    {
        get { return _singleInfoList; }
    }

    private List<SingleShopInfo> _diamondInfoList;
    public List<SingleShopInfo> m_diamondInfoList
    {
        get { return _diamondInfoList; }
    }

    private List<SingleShopInfo> _coinInfoList;
    public List<SingleShopInfo> m_coinInfoList
    {
        get { return _coinInfoList; }
    }

    private List<SingleShopInfo> _powerInfoList;
    public List<SingleShopInfo> m_powerInfoList
    {
        get { return _powerInfoList; }
    }

    /// <summary>
    /// Runs base.Init before partitioning _singleInfoList. The three lists are recreated on each
    /// call, so a repeated Init doesn't append duplicates.
    /// </summary>
    public override void Init(JsonNode_Array jsonData)
    {
        base.Init(jsonData);

        _diamondInfoList = new List<SingleShopInfo>();
        _coinInfoList = new List<SingleShopInfo>();
        _powerInfoList = new List<SingleShopInfo>();
        // Records whose type is none of the three shop types stay only in m_infoList and appear in
        // no sub-list.
        for (int count = _singleInfoList.Count, idx = 0; idx < count; idx++)
        {
            if (_singleInfoList[idx].m_type == ShopType.SHOP_DIAMOND)
            {
                _diamondInfoList.Add(_singleInfoList[idx]);
            }
            else if (_singleInfoList[idx].m_type == ShopType.SHOP_COIN)
            {
                _coinInfoList.Add(_singleInfoList[idx]);
            }
            else if (_singleInfoList[idx].m_type == ShopType.SHOP_POWER)
            {
                _powerInfoList.Add(_singleInfoList[idx]);
            }
        }
    }

    /// <summary>
    /// Returns the diamond entry with the highest cost. Because the comparison is strict, the
    /// earliest entry wins on ties. An empty diamond list makes the [0] access throw.
    /// </summary>
    public SingleShopInfo getBestDiamond()
    {
        SingleShopInfo bestInfo = _diamondInfoList[0];

        foreach (SingleShopInfo tmpInfo in _diamondInfoList)
        {
            if (tmpInfo.m_cost > bestInfo.m_cost)
            {
                bestInfo = tmpInfo;
            }
        }

        return bestInfo;
    }

    /// <summary>
    /// Applies the same highest-cost rule, with earliest winning on ties, to the coin list.
    /// </summary>
    public SingleShopInfo getBestCoin()
    {
        SingleShopInfo bestInfo = _coinInfoList[0];

        foreach (SingleShopInfo tmpInfo in _coinInfoList)
        {
            if (tmpInfo.m_cost > bestInfo.m_cost)
            {
                bestInfo = tmpInfo;
            }
        }

        return bestInfo;
    }

    /// <summary>
    /// Returns the last power entry whose m_trueNumber equals 5, since the loop never breaks. If no
    /// entry matches, it returns the first power entry.
    /// </summary>
    public SingleShopInfo getBestPower()
    {
        SingleShopInfo bestInfo = _powerInfoList[0];

        foreach (SingleShopInfo tmpInfo in _powerInfoList)
        {
            if (tmpInfo.m_trueNumber == 5)
            {
                bestInfo = tmpInfo;
            }
        }

        return bestInfo;
    }


    /// <summary>
    /// Returns the first record of any shop type with this item id, or null.
    /// </summary>
    public SingleShopInfo GetInfoByItemId(int id)
    {
        SingleShopInfo shopInfo = null;

        foreach (SingleShopInfo info in _singleInfoList)
        {
            if (info.m_itemid == id)
            {
                shopInfo = info;
                break;
            }
        }

        return shopInfo;
    }
}
