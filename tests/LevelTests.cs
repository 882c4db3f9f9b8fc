/*
 * Checks how level rows load and how a level chooses its gift. LoadLevels and LevelRow build a
 * level table from JSON text. The first test reads columns, pipe lists and the random background.
 * The second fills the game-wide gift table and the owned-hero list, so its results depend on that
 * shared state.
 */
using System.Collections.Generic;
using MyJson;
using Xunit;

public class LevelTests
{
    private static BaseInfoLib<SingleMapInfo> LoadLevels(string json)
    {
        BaseInfoLib<SingleMapInfo> lib = new BaseInfoLib<SingleMapInfo>();
        lib.Init(JsonNode_Array.Parse(json));
        return lib;
    }

    /// <summary>
    /// giftid, cardgroup and bossid are put in raw, so callers pass quoted JSON strings or the bare
    /// word null.
    /// </summary>
    private static string LevelRow(int id, string giftid, string cardgroup, string bossid)
    {
        // The list cell "1 | 2" has spaces around the pipe, yet m_mapList reads 1 and 2.
        return "{\"id\":" + id + ",\"list\":\"1 | 2\",\"giftid\":" + giftid + ",\"cardgroup\":" + cardgroup
            + ",\"config\":2,\"bg\":\"sky|cave\",\"speed\":500,\"coinreward\":100,\"bossid\":" + bossid
            + ",\"cardweight\":3,\"giftweight\":2,\"noneweight\":5}";
    }

    [Fact]
    public void LevelRowReadsItsColumnsAndPicksABackground()
    {
        BaseInfoLib<SingleMapInfo> lib = LoadLevels("["
            + LevelRow(1, "\"7|8\"", "\"3|4\"", "6") + "," + LevelRow(2, "null", "\"\"", "null") + "]");

        SingleMapInfo level = lib.GetInfoByID(1);
        Assert.Equal(new[] { 1, 2 }, level.m_mapList);
        Assert.Equal(new[] { 3, 4 }, level.m_cardList);
        // config 2 comes back cast to LevelSpecial, and speed 500 comes back as a float.
        Assert.Equal(new object[] { (LevelSpecial)2, 500f, 100, 6, 3, 2, 5 },
            new object[] { level.m_config, level.m_speed, level.m_coinReward, level.m_bossId,
                level.m_cardWeight, level.m_giftWeight, level.m_noneWeight });

        HashSet<string> backgrounds = new HashSet<string>();
        // Each read picks one of the two names in "sky|cave"; the chance that 64 reads miss one of
        // them is 2 in 2^64.
        for (int i = 0; i < 64; i++)
        {
            backgrounds.Add(level.m_bg);
        }
        Assert.Equal(new HashSet<string> { "sky", "cave" }, backgrounds);

        // A null boss id stays 1, a blank card group leaves the list empty, and no gift gives 0.
        SingleMapInfo blank = lib.GetInfoByID(2);
        Assert.Equal(1, blank.m_bossId);
        Assert.Empty(blank.m_cardList);
        Assert.Equal(0, blank.GetGiftId());
    }

    [Fact]
    public void GiftIsHandedOutUntilItsHeroIsOwned()
    {
        // Gift 10 rewards hero 501 (type 3, HERO) plus a type 1 item; gift 12 gives only type 1.
        ConfigMgr.GetInstance().m_configParse.libGiftInfo.Init(JsonNode_Array.Parse("""
            [{"id":10,"rewardtype":"3|1","rewardid":"501|7","picture":"hero_gift"},
             {"id":12,"rewardtype":"1","rewardid":"7","picture":"coin_gift"}]
            """));
        BaseInfoLib<SingleMapInfo> lib = LoadLevels("["
            + LevelRow(1, "\"10|11\"", "null", "null") + "," + LevelRow(2, "\"12\"", "null", "null") + "]");
        // Reset first, because BattleData is one instance for the whole run.
        BattleData.GetInstance().showHeroButton = false;

        // Hero 501 is not owned, so level 1 offers its first gift, 10, and turns the hero button
        // on.
        Assert.Equal(10, lib.GetInfoByID(1).GetGiftId());
        Assert.True(BattleData.GetInstance().showHeroButton);
        Assert.Equal("Prefab/gift/hero_gift", lib.GetInfoByID(1).GetGiftPicture(10));
        // Id 0, the no-gift value, gives an empty path.
        Assert.Equal(string.Empty, lib.GetInfoByID(1).GetGiftPicture(0));
        Assert.Equal(12, lib.GetInfoByID(2).GetGiftId());

        // Once 501 is owned, gift 10 is passed over and the next id, 11, is returned, though no
        // gift 11 row was loaded.
        DataMgr.GetInstance().m_dbHeroLib.m_heroIdList.Add(501);
        Assert.Equal(11, lib.GetInfoByID(1).GetGiftId());
    }
}
