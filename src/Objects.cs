namespace Piktogramy
{
    /// <summary>
    /// Which items the lip mouse selects: none yet, the items of the layer, or the own buttons
    /// (down, read, lip mouse, settings, close).
    /// </summary>
    public enum Objects
    {
        Objects,
        IN_LAYER_OBJECTS,
        OWN_OBJECTS
    }
}
