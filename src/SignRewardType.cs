/// <summary>
/// Has no members; sign-in rows cast their type numbers to it directly.
/// </summary>
public enum SignRewardType
{
}
