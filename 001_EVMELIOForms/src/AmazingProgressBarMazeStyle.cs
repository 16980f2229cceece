/*
 * Declares eight maze styles numbered 0 to 7; a default-initialized value is SingleRight.
 */
namespace EVMELIO.Forms
{
    public enum AmazingProgressBarMazeStyle
    {
        SingleRight,
        SingleLeft,
        SingleUp,
        SingleDown,
        SplitConvergeHorizontal,
        SplitConvergeVertical,
        SplitDivergeHorizontal,
        SplitDivergeVertical
    }

}
