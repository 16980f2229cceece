namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Selects how HSColor reads its third component: the V of HSV or the L of HSL.
    /// </summary>
    public enum ColorSpace
    {
        Hsv,
        Hsl
    }
}
