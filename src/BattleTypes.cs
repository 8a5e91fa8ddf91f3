using UnityEngine;

/// <summary>
/// How a hit landed, sent with EventID.BeAttack under NameID.name. None is what an event without
/// the value reads as.
/// </summary>
public enum AttackStatus
{
    None,
    Critical,
    Dodge,
    Interrupt,
    Invincibility,
    Hudun,
}

/// <summary>
/// Extra layers. Scene UI (hp bars, damage labels) is drawn by the scene camera, whose culling mask
/// holds Scene, Role and Barrier only (Luncher: 14 &lt;&lt; 8), so it shares the Scene layer.
/// </summary>
public enum eLayer
{
    SceneUI = Layer.Scene,
}

/// <summary>
/// WaveBox's name for a selector result: a key role standing in the box, which then gives way
/// (destroys itself) and so lets its wave start.
/// </summary>
public static class FormationSelector
{
    public static class Result
    {
        public const TestResult NotSelected = TestResult.In;
    }
}

public delegate void DestroyEffectEnd();

public class Data
{
    public enum SEX
    {
        SEX_MALE = 1,
        SEX_FEMALE,
    }
}
