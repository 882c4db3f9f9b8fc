/*
 * Looks up a skill record's icon, effect id list or trigger type by id, scanning for the first
 * matching record.
 */
using System.Collections.Generic;
using MyJson;

public class LibSkillInfo : BaseInfoLib<SingleSkillInfo>
{
    public string GetIconById(int id)
    {
        foreach(SingleSkillInfo info in _singleInfoList)
        {
            if(info.m_id == id)
            {
                return info.m_icon;
            }
        }

        return string.Empty;
    }

    public List<int> GetEffectsById(int id)
    {
        foreach (SingleSkillInfo info in _singleInfoList)
        {
            if (info.m_id == id)
            {
                // Returns the record's own _effects list, so a caller that changes it changes the
                // stored skill. A missing id gives null, not an empty list.
                return info.m_effects;
            }
        }

        return null;
    }

    public SkillType GetSkillTypeById(int id)
    {
        foreach (SingleSkillInfo info in _singleInfoList)
        {
            if (info.m_id == id)
            {
                return info.m_type;
            }
        }

        return SkillType.NONE;
    }
}
