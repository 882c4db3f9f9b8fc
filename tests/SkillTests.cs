/*
 * Checks the by-id lookups of the skill effect and skill tables, including what each returns for
 * an id with no row. Effect rows carry a float time, where null or blank becomes -1. Skill rows
 * carry an icon, a pipe list of effect ids and a type.
 */
using MyJson;
using Xunit;

public class SkillTests
{
    [Fact]
    public void SkillEffectLookupsByIdWithNoTimeAndUnknownIds()
    {
        LibSKillEffectInfo lib = new LibSKillEffectInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"type":4,"actEvent":2,"time":1.5,"value":"30","desc":"burn"},
             {"id":2,"type":1,"actEvent":1,"time":null,"value":"","desc":""},
             {"id":3,"type":1,"actEvent":1,"time":"","value":"","desc":""}]
            """));

        Assert.Equal((SkillEffectType)4, lib.GetSkillEffectTypeById(1));
        Assert.Equal((ActionEventType)2, lib.GetActionEventTypeById(1));
        // time 1.5 comes back as the float 1.5f.
        Assert.Equal(1.5f, lib.GetTimeById(1));
        Assert.Equal("30", lib.GetValueById(1));
        // A null or a blank time marks the row with -1.
        Assert.Equal(-1f, lib.GetTimeById(2));
        Assert.Equal(-1f, lib.GetTimeById(3));

        // Id 9 has no row: the lookups return NONE, 0 for time and an empty value, without
        // throwing.
        Assert.Equal(SkillEffectType.NONE, lib.GetSkillEffectTypeById(9));
        Assert.Equal(ActionEventType.NONE, lib.GetActionEventTypeById(9));
        // A missing row gives 0, unlike the -1 of a present row with no time.
        Assert.Equal(0f, lib.GetTimeById(9));
        Assert.Equal(string.Empty, lib.GetValueById(9));
    }

    [Fact]
    public void SkillIconEffectsAndTypeById()
    {
        LibSkillInfo lib = new LibSkillInfo();
        lib.Init(JsonNode_Array.Parse("""
            [{"id":1,"name":"Fireball","icon":"fire","type":1,"element":2,"effect":"4|5","desc":""},
             {"id":2,"name":"Guard","icon":"shield","type":0,"element":0,"effect":"","desc":""}]
            """));

        Assert.Equal("fire", lib.GetIconById(1));
        Assert.Equal(new[] { 4, 5 }, lib.GetEffectsById(1));
        // A blank effect cell gives an empty list.
        Assert.Empty(lib.GetEffectsById(2));
        Assert.Equal((SkillType)1, lib.GetSkillTypeById(1));
        Assert.Equal((SkillType)0, lib.GetSkillTypeById(2));

        Assert.Equal(string.Empty, lib.GetIconById(9));
        // An unknown id gives null effects, not an empty list, while the icon is an empty string
        // and the type is NONE.
        Assert.Null(lib.GetEffectsById(9));
        Assert.Equal(SkillType.NONE, lib.GetSkillTypeById(9));
    }
}
