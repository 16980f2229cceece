namespace EVMELIO.SpiralTrackBar
{
    /// <summary>
    /// Which ticks a SpiralTrackBar draws beside its track.
    /// </summary>
    public enum SpiralTrackBarTickStyle
    {
        /// <summary>
        /// Major and minor ticks.
        /// </summary>
        Auto,

        MajorTicks,

        MinorTicks,

        None
    }
}
