/*
 * Checks that the daily mission, daily activity reward and main mission tables read their columns.
 * Each test parses an inline JSON array, loads it through the table's Init and reads rows back by
 * position from m_infoList, so row order follows load order.
 */
using System.Collections.Generic;
using MyJson;
using Xunit;

public class MissionTests
{
    [Fact]
    public void DailyMissionReadsItsColumnsAndRewardType()
    {
        LibDayMissionInfo lib = new LibDayMissionInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"describe":"Win 3 battles","type":2,"number":3,"activity":10,
              "rewardtype":5,"rewardid":0,"rewardnumber":50}]
            """));

        SingleDayMissionInfo info = lib.m_infoList[0];
        // rewardtype 5 reads as MissionRewardType.DIAMOND; in this table the reward columns are
        // single numbers, not pipe lists.
        Assert.Equal(new object[] { "Win 3 battles", 2, 3, 10, MissionRewardType.DIAMOND, 0, 50 },
            new object[] { info.m_describe, info.m_type, info.m_number, info.m_activity,
                info.m_rewardType, info.m_rewardId, info.m_rewardNumber });
    }

    [Fact]
    public void DailyActivityRewardSplitsItsPipeLists()
    {
        LibDayMissionRewardInfo lib = new LibDayMissionRewardInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"icon":"box","activity":40,"rewardtype":"1|5","rewardid":"7|0","rewardnumber":"2|30"}]
            """));

        SingleDayMissionRewardInfo info = lib.m_infoList[0];
        Assert.Equal(40, info.m_activity);
        // "1|5" splits into MATERIAL and DIAMOND, position for position with the id and number
        // lists.
        Assert.Equal(new[] { MissionRewardType.MATERIAL, MissionRewardType.DIAMOND }, info.m_rewardTypeList);
        Assert.Equal(new[] { 7, 0 }, info.m_rewardIdList);
        Assert.Equal(new[] { 2, 30 }, info.m_rewardNumberList);
    }

    [Fact]
    public void MainMissionMapsRewardTypesAndLeavesBlankColumnsEmpty()
    {
        LibMainMissionInfo lib = new LibMainMissionInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"name":"First steps","type":1,"number":2,"describe":"Clear level 2",
              "rewardtype":"1|2|3|4|6|9","rewardid":"7|8|9|0|0|1","rewardnumber":"1|1|1|100|2|3"},
             {"id":2,"name":"Nothing","type":1,"number":1,"describe":"",
              "rewardtype":"","rewardid":null,"rewardnumber":""}]
            """));

        SingleMainMissionInfo info = lib.m_infoList[0];
        // Types 1 to 4 and 6 keep their values, while 9, which has no member, reads as DIAMOND.
        Assert.Equal(new[] { MissionRewardType.MATERIAL, MissionRewardType.WEAPON, MissionRewardType.HERO,
            MissionRewardType.GOLD, MissionRewardType.TOOL, MissionRewardType.DIAMOND }, info.m_rewardTypeList);
        Assert.Equal(new[] { 7, 8, 9, 0, 0, 1 }, info.m_rewardIdList);
        Assert.Equal(new[] { 1, 1, 1, 100, 2, 3 }, info.m_rewardNumList);
        Assert.Equal("Clear level 2", info.m_description);

        // Blank strings and a null rewardid give empty lists rather than lists with one empty
        // entry.
        SingleMainMissionInfo blank = lib.m_infoList[1];
        Assert.Empty(blank.m_rewardTypeList);
        Assert.Empty(blank.m_rewardIdList);
        Assert.Empty(blank.m_rewardNumList);
    }
}
