/*
 * Answers per-field lookups on skill effect records by id. Each getter scans the list for the
 * first record with a matching id and returns a fixed fallback when none matches.
 */
using MyJson;

public class LibSKillEffectInfo : BaseInfoLib<SingleSkillEffectInfo>
{
    public SkillEffectType GetSkillEffectTypeById(int id)
    {
        foreach(SingleSkillEffectInfo info in _singleInfoList)
        {
            if(info.m_id == id)
            {
                return info.m_type;
            }
        }

        // Returned when no record has this id.
        return SkillEffectType.NONE;
    }

    public ActionEventType GetActionEventTypeById(int id)
    {
        foreach (SingleSkillEffectInfo info in _singleInfoList)
        {
            if (info.m_id == id)
            {
                return info.m_eventType;
            }
        }

        return ActionEventType.NONE;
    }

    public float GetTimeById(int id)
    {
        foreach (SingleSkillEffectInfo info in _singleInfoList)
        {
            if (info.m_id == id)
            {
                return info.m_time;
            }
        }

        // This fallback of 0 differs from the -1 that SingleSkillEffectInfo stores for a blank
        // time, so an unknown id and a blank time give different values.
        return 0.0f;
    }

    public string GetValueById(int id)
    {
        foreach (SingleSkillEffectInfo info in _singleInfoList)
        {
            if (info.m_id == id)
            {
                return info.m_value;
            }
        }

        return string.Empty;
    }
}
