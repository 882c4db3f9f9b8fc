/// <summary>
/// Declares no members, so any Attr value is a bare number.
/// </summary>
public enum Attr
{
}
