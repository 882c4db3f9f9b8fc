/// <summary>
/// Values for the actEvent column of skill effect rows; NONE, value 0, answers an unknown effect
/// id.
/// </summary>
public enum ActionEventType
{
    NONE,
}
