/*
 * Checks the weapon store and shop tables. The first test finds a store row by its shop range. The
 * second loads shop rows, sorts them by type into diamond, coin and power lists, and checks which
 * row each best-offer lookup picks and how item ids are found.
 */
using System.Linq;
using MyJson;
using Xunit;

public class ShopTests
{
    [Fact]
    public void WeaponStoreReadsItsItemAndFindsARowByRange()
    {
        LibRWStoreInfo lib = new LibRWStoreInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"item":"12:3","name":"Blade","shop":2,"costType":2,"costValue":300,"time":5},
             {"id":2,"item":"13:1","name":"Axe","shop":4,"costType":1,"costValue":80,"time":1}]
            """));

        // shop column 2 is useRangeType.endless, so row 1 answers; its item "12:3" splits into
        // weapon id 12 and level 3.
        SingleRWStoreInfo info = lib.GetInfoByUseRange(useRangeType.endless);
        Assert.Equal(new object[] { 12, 3, "Blade", costType.diamond, 300, 5 },
            new object[] { info.m_weaponId, info.m_level, info.m_name, info.m_costType, info.m_price, info.m_times });
        // Row 2 has shop 4, which is limit, and its cost type 1 reads as coin.
        Assert.Equal(costType.coin, lib.GetInfoByUseRange(useRangeType.limit).m_costType);
        // No row has shop 3 (boss), so the lookup gives null.
        Assert.Null(lib.GetInfoByUseRange(useRangeType.boss));
    }

    [Fact]
    public void ShopSortsRowsByCurrencyAndPicksTheBestOffers()
    {
        LibShopInfo lib = new LibShopInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"icon":"d1","type":0,"itemid":101,"number":60,"truenumber":null,"plusnumber":null,"costtype":0,"cost":6,"label":""},
             {"id":2,"icon":"d2","type":0,"itemid":102,"number":300,"truenumber":330,"plusnumber":30,"costtype":0,"cost":30,"label":"hot"},
             {"id":3,"icon":"c1","type":1,"itemid":201,"number":1000,"truenumber":1000,"plusnumber":0,"costtype":1,"cost":10,"label":""},
             {"id":4,"icon":"c2","type":1,"itemid":202,"number":5000,"truenumber":5000,"plusnumber":0,"costtype":1,"cost":40,"label":""},
             {"id":5,"icon":"p1","type":2,"itemid":301,"number":5,"truenumber":5,"plusnumber":0,"costtype":1,"cost":20,"label":""},
             {"id":6,"icon":"p2","type":2,"itemid":302,"number":10,"truenumber":10,"plusnumber":0,"costtype":1,"cost":35,"label":""},
             {"id":7,"icon":"p3","type":2,"itemid":303,"number":5,"truenumber":5,"plusnumber":1,"costtype":1,"cost":25,"label":""},
             {"id":8,"icon":"x","type":7,"itemid":401,"number":1,"truenumber":1,"plusnumber":0,"costtype":1,"cost":99,"label":""}]
            """));

        // Row 8 has type 7, so it lands in none of the three lists.
        Assert.Equal(new[] { 1, 2 }, lib.m_diamondInfoList.Select(info => info.m_id));
        Assert.Equal(new[] { 3, 4 }, lib.m_coinInfoList.Select(info => info.m_id));
        Assert.Equal(new[] { 5, 6, 7 }, lib.m_powerInfoList.Select(info => info.m_id));
        // Row 7 is the expected power pick even though row 6 gives more power per cost (10 for 35
        // against 5 for 25), so the pick is not that plain ratio.
        Assert.Equal(2, lib.getBestDiamond().m_id);
        Assert.Equal(4, lib.getBestCoin().m_id);
        Assert.Equal(7, lib.getBestPower().m_id);

        // Row 1's null truenumber and plusnumber read as 0.
        SingleShopInfo missing = lib.GetInfoByItemId(101);
        Assert.Equal(new[] { 0, 0 }, new[] { missing.m_trueNumber, missing.m_plusNumber });
        Assert.Equal(new[] { 330, 30 }, new[] { lib.GetInfoByItemId(102).m_trueNumber, lib.GetInfoByItemId(102).m_plusNumber });
        // An item id with no row gives null.
        Assert.Null(lib.GetInfoByItemId(999));
    }
}
