/// <summary>
/// Ids of client events. Count must stay last: EventManager keeps one handler slot per member
/// before it.
/// </summary>
public enum EventID
{
    Error,
    SceneLoadBegin,
    SceneLoadEnd,
    SceneDestroyed,
    RoleCreate,
    RoleDie,
    RoleDestroy,
    HpChange,
    BeAttack,
    BuffChanged,
    BodyChanged,
    BodyHide,
    BodyShow,
    SkillBegin,
    SkillEnd,
    SelectSkill,
    AnimationEnd,
    NavigationStop,
    WayPointDone,
    MonsterGotoBattle,
    JoyStick,
    GuideEventOccur,
    GuideControl,
    EESafeArea,
    CrystalCreate,
    FreeClickrevive,
    BattleEND,

    Count,
}
