namespace EVMELIO.SpiralTrackBar
{
    /// <summary>
    /// The shape of both ends of a SpiralTrackBar's track.
    /// </summary>
    public enum SpiralTrackBarTrackEnd
    {
        /// <summary>
        /// Cut square across the track.
        /// </summary>
        None,

        /// <summary>
        /// Rounded by a half circle.
        /// </summary>
        Knob
    }
}
