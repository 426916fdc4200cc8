namespace Piktogramy
{
    /// <summary>
    /// Gesture codes reported by the lip mouse in LipMouse.Status.general. MORE is Enter,
    /// MORE + 1 Escape and MORE + 2 Space; the head moves are the arrows.
    /// </summary>
    public enum LipMouseAction
    {
        MORE = 1,
        RIGHT = MORE + 3,
        LEFT,
        UP,
        DOWN
    }
}
