/*
 * Checks row loading and lookups on the rank, plot and resource tables. Rows are parsed from
 * inline JSON. The tests cover skipping rows that have no id, lookup by id, ordered lookup of
 * several ids, and filtering resources by scene and by preload flag.
 */
using System.Collections.Generic;
using System.Linq;
using MyJson;
using Xunit;

public class TableLoadingTests
{
    [Fact]
    public void InitKeepsRowsWithAnIdAndGetInfoByIdFindsThem()
    {
        LibRankInfo lib = new LibRankInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"name":"Bronze","levelvalue":1,"starvalue":0,"scorevalue":0,"hurtvalue":0},
             {"id":null,"name":"","levelvalue":0,"starvalue":0,"scorevalue":0,"hurtvalue":0},
             {"id":3,"name":"Gold","levelvalue":9,"starvalue":3,"scorevalue":900,"hurtvalue":50}]
            """));

        // The null-id row is dropped, leaving ids 1 and 3 in load order.
        Assert.Equal(new[] { 1, 3 }, lib.m_infoList.Select(info => info.m_id));
        Assert.Equal("Gold", lib.GetInfoByID(3).m_name);
        // No kept row has id 2, so the lookup gives null.
        Assert.Null(lib.GetInfoByID(2));
    }

    [Fact]
    public void RankRowReadsItsValues()
    {
        LibRankInfo lib = new LibRankInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":2,"name":"Silver","levelvalue":5,"starvalue":2,"scorevalue":400,"hurtvalue":30}]
            """));

        SingleRankInfo info = lib.m_infoList[0];
        Assert.Equal(new object[] { "Silver", 5, 2, 400, 30 },
            new object[] { info.m_name, info.m_levelValue, info.m_starValue, info.m_scoreValue, info.m_hurtValue });
    }

    [Fact]
    public void PlotListKeepsTheOrderOfTheIdsAndSkipsUnknownOnes()
    {
        LibPlotInfo lib = new LibPlotInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"hero":10,"event":0,"txt":"Hello"},
             {"id":2,"hero":11,"event":1,"txt":"Run!"}]
            """));

        // Results follow the requested order, 2 then 1; id 9 has no row and is left out rather
        // than added as null.
        List<SinglePlotInfo> plots = lib.GetInfoListByIdList(new List<int> { 2, 9, 1 });

        Assert.Equal(new[] { "Run!", "Hello" }, plots.Select(info => info.m_content));
        Assert.Equal(11, plots[0].m_heroId);
        // The event column, 1, comes back as m_plotType.
        Assert.Equal(1, plots[0].m_plotType);
    }

    [Fact]
    public void ResourcesByIdByBelongForPreloadAndByScene()
    {
        LibResourceInfo lib = new LibResourceInfo();
        // Every cell here is a JSON string, including the ids and the preload flag, and the table
        // still reads them.
        lib.Init(JsonNode_Array.Parse("""
            [{"id":"1","resId":"hero","url":"Prefab/hero","belong":"Main,Battle","isPreload":"1"},
             {"id":"2","resId":"map","url":"Prefab/map","belong":"Battle","isPreload":"0"}]
            """));

        Assert.Equal("Prefab/map", lib.GetInfoByResId("map").m_url);
        Assert.Null(lib.GetInfoByResId("boss"));
        // Only hero is both preloaded ("1") and in Battle; map is in Battle but has isPreload "0".
        Assert.Equal(new[] { "hero" }, lib.GetPreloadInfoListByBelong("Battle").Select(info => info.m_resId));
        // hero's belong value "Main,Battle" matches both scenes, while map's matches only Battle.
        Assert.Equal(new[] { "hero", "map" }, lib.GetResInfoListByScene("Battle").Select(info => info.m_resId));
        Assert.Equal(new[] { "hero" }, lib.GetResInfoListByScene("Main").Select(info => info.m_resId));
    }
}
