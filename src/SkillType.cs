/// <summary>
/// The skill table's type column is 0 for active and 1 for passive; NONE answers an unknown id.
/// </summary>
public enum SkillType
{
    NONE = -1,
}
