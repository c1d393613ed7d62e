namespace PriviZo.Functions.Photos
{
    /// <summary>
    /// How far the viewer has turned the picture clockwise since it was shown, in quarter turns.
    /// </summary>
    public enum DynamicRotate
    {
        None,
        Rotate90,
        Rotate180,
        Rotate270
    }
}
