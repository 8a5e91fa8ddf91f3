namespace AnimationOrTween
{
/// <summary>
/// What happens if the EventDelegate is set to a disabled object
/// </summary>
public enum EnableCondition
{
    DoNothing,
    EnableThenPlay,
    IgnoreDisabledState,
}

/// <summary>
/// What happens after the tween has finished playing
/// </summary>
public enum DisableCondition
{
    /// <summary>
    /// The sign follows Direction: -1 disables after reverse, 1 after forward, 0 never.
    /// </summary>
    DisableAfterReverse = -1,
    DoNotDisable = 0,
    DisableAfterForward = 1,
}

/// <summary>
/// Direction to play animations in.
/// </summary>
public enum Direction
{
    /// <summary>
    /// Play the tween in reverse.
    /// </summary>
    Reverse = -1,

    /// <summary>
    /// Toggle between forward and reverse each time the tween plays.
    /// </summary>
    Toggle = 0,

    /// <summary>
    /// Play the tween forward.
    /// </summary>
    Forward = 1,
}
}
