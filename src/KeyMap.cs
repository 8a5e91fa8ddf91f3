/*
 * Declares eChangeReason, with none at zero, and the KeyMap integer keys. KeyMap holds event keys
 * first, then the skill block from CC_SkillStart through CC_SkillEnd.
 */
#region GameLogic-Config
public enum eChangeReason
{
    none = 0,
    _poison,
    _fire
}

#endregion

public enum KeyMap : int
{
    CC_None = 0,

    CC_Shake,
    CC_BeAttackEffect,
    CC_AwakeEffect,
    CC_ActionStart,
    CC_Die,
    CC_Init,
    CC_LevelInit,
    CC_LevelEnd,
    CC_BeAttack,
    CC_BeatBack,

    CC_SkillStart,
    CC_Attack,
    CC_Skill_1,
    CC_Skill_2,
    CC_Skill_3,
    CC_Skill_4,
    CC_Skill_5,
    CC_Skill_6,
    CC_Skill_7,
    CC_Skill_8,
    CC_Skill_9,
    CC_Skill_10,
    CC_Skill_11,
    CC_Skill_12,
    CC_Skill_13,
    CC_Skill_14,
    CC_Skill_15,
    CC_Skill_16,
    CC_Skill_17,
    CC_Skill_18,
    CC_Skill_19,
    CC_Skill_20,
    CC_Skill_21,
    CC_Skill_22,
    CC_Skill_23,
    CC_Skill_24,
    CC_Skill_25,
    CC_Skill_26,
    CC_Skill_27,
    CC_Skill_28,
    CC_Skill_29,
    CC_Skill_30,
    CC_SkillEnd,
    /// <summary>
    /// KEY_NONE and CC_ActiveSkillStart are aliases with the same values as CC_None and CC_Attack,
    /// so a switch cannot list an alias next to its original.
    /// </summary>
    KEY_NONE = CC_None,
    CC_ActiveSkillStart = CC_Attack,    // active skills are CC_Skill_1..30
};
