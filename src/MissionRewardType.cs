/// <summary>
/// Numbered as SingleMainMissionInfo's switch reads the reward type column.
/// </summary>
public enum MissionRewardType
{
    MATERIAL = 1,
    WEAPON = 2,
    HERO = 3,
    GOLD = 4,
    DIAMOND = 5,
    TOOL = 6,
}
