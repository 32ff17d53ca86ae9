/*
 * Names the axis directions world gravity can point, plus None.
 */
namespace Assets.Scripts.Gravity
{
    public enum WorldGravityDirection
    {
        Down,
        Up,
        Left,
        Right,
        None
    }
}
