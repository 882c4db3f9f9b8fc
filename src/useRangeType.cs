/// <summary>
/// The weapon store's shop column, 0 to 5.
/// </summary>
public enum useRangeType
{
    buff,
    level,
    endless,
    boss,
    limit,
    power,
}
