namespace EVMELIO.SpiralTrackBar
{
    /// <summary>
    /// How the steps of a SpiralTrackBar are spread along its track.
    /// </summary>
    public enum SpiralTrackBarTickSpacing
    {
        /// <summary>
        /// Steps at equal angles, so they stand further apart on the outer turns.
        /// </summary>
        Even,

        /// <summary>
        /// Steps at equal lengths along the track.
        /// </summary>
        Uniform
    }
}
