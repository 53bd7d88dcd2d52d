/// <summary>
/// Declares two enums: TargetType with nine values 0..8, and JBAttributeType, stored as a byte,
/// with thirteen values 0..12.
/// </summary>
public enum TargetType
{
    STATIC_ALPHABETS,
    ALPHABETS_DISAPPEAR,
    STATIC_OBSTACLES,
    MOVING_OBSTACLES,
    TIMED_ALPHABETS,
    ALPHABETS_MOVING_DOWN,
    SHUFFLE_AND_HIDE,
    ALPHABETS_MOVE_HORIZONTALLY,
    EXTRA_STATIC_ALPHABETS
}

public enum JBAttributeType : byte
{
    COIN,
    GEM,
    XP,
    ENERGY,
    MAX_ENERGY,
    HEALTH,
    MAX_HEALTH,
    SHIELD,
    MAX_SHIELD,
    SPEED,
    DAMAGE,
    LEVEL,
    MAX_XP,
}
