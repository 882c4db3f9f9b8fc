public enum SkillEffectType
{
    /// <summary>
    /// NONE, value 0, is what lookups give for an unknown effect id.
    /// </summary>
    NONE,
}
