/// <summary>
/// HERO has the number that MissionRewardType gives it.
/// </summary>
public enum GiftRewardType
{
    HERO = 3,
}
