global using Level = behaviac.Level; // the generated trees name the agent behaviac.Level
global using eBattleMode = behaviac.eBattleMode; // one enum, also named behaviac.eBattleMode by the generated trees
global using InOutFlag = TestResult;
using System;

public enum eGameTribe : int
{
    TRIBE_1,
    TRIBE_2,
    TRIBE_3,
    TRIBE_4,
    TRIBE_5,
};

/// <summary>
/// Values are bit flags: ALL_FORCE is 1|2|4. A new force needs the next power of two and must be
/// added to ALL_FORCE.
/// </summary>
public enum eGameForce : int
{
    Error = 0,
    BLUE_FORCE = 1,	// The first force
    RED_FORCE = 2,	// The second force
    YELLOW_FORCE = 4,	// The third force
    ALL_FORCE = 7,	// all forces
    NONE_FORCE = ALL_FORCE,	// no force filter (Level counts every role), so the same bits as ALL_FORCE
};

/// <summary>
/// Bit flags like eGameForce; All is Enemy|Friend|Mine.
/// </summary>
public enum eForceFilter : int
{
    Error = 0,
    Enemy = 1,
    Friend = 2,
    Mine = 4,
    All = 7,
};



public enum eRoleType
{
	TYPE_NORMAL = 0,
	TYPE_BOSS,
	TYPE_HERO,
	TYPE_ELITE,
    TYPE_MACHINE,
    TYPE_NPC,
    TYPE_TOWER,
};

public enum eRunState
{
    Stop,
    Navigation,
    UserMove,
    Pushing,
}

public enum eGameFamily
{
    FAMILY_ROLE,
    FAMILY_WAVEBOX,
    FAMILY_BARRIER,
    FAMILY_SAFEAREA,
    FAMILY_PORTAL
}

public enum eHolderType
{
    HOLDER_ROLE,
    HOLDER_WAVEBOX,
    HOLDER_BARRIER,
    HOLDER_PORTAL,
    HOLDER_AREA,
    HOLDER_OFF_MESH_LINK
}

namespace behaviac {
public enum eBattleMode
{
	BATTLE_NONE,
	BATTLE_NORMAL,
	BATTLE_PVP,
	BATTLE_KNIGHT,
	BATTLE_DEFENSE,
	BATTLE_GOLD,
	BATTLE_HOSTAGE,
    BATTLE_PARKOUR
}
}

/// <summary>
/// Length counts the members before it (15), so it must stay last.
/// </summary>
public enum eRPVType
{
    LF,
    PG,
    PF,
    MG,
    MF,
    SM,
    SJ,
    SB,
    MZ,
    BJ,
    KB,

    _LF,
    _GV,
    _MF,
    _PF,

    Length,
    SPD,    // speed: not among the 15 values a hero array carries, so it stands after Length
};

public enum eRPVExtend
{
    Invincibility,
    Endure,

    Length,
};

/// <summary>
/// Many names share a value (name, value and skill are all 0), so a number cannot be mapped back to
/// one name.
/// </summary>
public enum NameID
{
    name = 0,
    widget = 1,
    value = 0,
    reason = 1,
    changed = 2,
    skill = 0,
    wave = 0,
    subwave = 1,
    battleResult = 0,
    skillstatus = 0,
    AttackStatus = 0,
    clipName = 0,
    navigationResult = 0,
    navigationTarget = 1,
    active = 0,
    dir = 1,
}

public enum eRoleState
{
    Idle,
    Skill,
    Die
}
    
public enum UCOrientation
{
	PORTRAIT,
	LANDSCAPE,
}

/// <summary>
/// Values are layer indices, so they must match the project's layer settings.
/// </summary>
public enum Layer
{
    Default = 0,
    TransparentFX = 1,
    IgnoreRaycast = 2,
    Water = 4,
    UI = 5,
    GROUND = 8,
    Scene = 9,
    Role = 10,
    Barrier = 11,
    Guide = 12
}

public enum WayPointType
{
    Once,
    Repeat,
    Random
}

internal enum ParamID
{
    Param1,
    Param2,
    Param3,
}

public enum TestResult
{
    In,
    InFlag = In,
    Front,
    Back,
    Up,
    Down,
    Left,
    Right,
};

public interface ScopeSelector
{
    TestResult Test(UnityEngine.Vector3 point);
    void SetCenter(UnityEngine.Vector3 center);
    void SetRotation(float angle);
    void SetSize(UnityEngine.Vector3 size);
    public static class eTestStatus { public const TestResult IN = TestResult.In; }
};

public enum NotificationIcon
{
    Bell,
    Clock,
    Event,
    Heart,
    Message,
    Star,
}

public enum Language
{
    AUTO,
    ENGLISH,
    CHINESE
}

public delegate void NoneParamCallBack();// None param no return
