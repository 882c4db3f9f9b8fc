/// <summary>
/// Has no members; a level's config number is cast to it as is.
/// </summary>
public enum LevelSpecial
{
}
