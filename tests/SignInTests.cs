/*
 * Checks the monthly, reward and weekly sign-in tables. Each test loads one inline JSON array and
 * reads rows back from m_infoList. Type columns are cast straight to SignRewardType, which names
 * no values.
 */
using MyJson;
using Xunit;

public class SignInTests
{
    [Fact]
    public void MonthlySignInReadsItsColumns()
    {
        LibSignedMonthlyInfo lib = new LibSignedMonthlyInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"day":3,"type":2,"typeid":15,"number":100,"resign":1,"mark":"star"}]
            """));

        SingleSignedMonthlyInfo info = lib.m_infoList[0];
        // type 2 comes back as SignRewardType 2; the other numbers and the mark text are kept as
        // read.
        Assert.Equal(new object[] { 3, (SignRewardType)2, 15, 100, 1, "star" },
            new object[] { info.m_day, info.m_type, info.m_typeId, info.m_number, info.m_resign, info.m_mark });
    }

    [Fact]
    public void SignInRewardSplitsItsPipeLists()
    {
        LibSignedRewardInfo lib = new LibSignedRewardInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"daycount":7,"type":"1|3","typeid":"0|21","number":"500|1","icon":"chest"}]
            """));

        SingleSignedRewardInfo info = lib.m_infoList[0];
        Assert.Equal(7, info.m_dayCount);
        // "1|3" and the other pipe columns split into lists that line up by position.
        Assert.Equal(new[] { (SignRewardType)1, (SignRewardType)3 }, info.m_typeList);
        Assert.Equal(new[] { 0, 21 }, info.m_typeIdList);
        Assert.Equal(new[] { 500, 1 }, info.m_numberList);
    }

    [Fact]
    public void WeeklySignInIsSpecialOnlyWhenOne()
    {
        LibSignedWeeklyInfo lib = new LibSignedWeeklyInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"day":1,"type":2,"typeid":5,"number":20,"special":1,"icon":"gem"},
             {"id":2,"day":2,"type":1,"typeid":0,"number":300,"special":2,"icon":"coin"}]
            """));

        SingleSignedWeeklyInfo info = lib.m_infoList[0];
        // special 1 reads as true.
        Assert.Equal(new object[] { 1, (SignRewardType)2, 5, 20, true, "gem" },
            new object[] { info.m_day, info.m_type, info.m_typeId, info.m_number, info.m_isSpecial, info.m_icon });
        // special 2 reads as false, so a nonzero value is not enough: only 1 counts.
        Assert.False(lib.m_infoList[1].m_isSpecial);
    }
}
