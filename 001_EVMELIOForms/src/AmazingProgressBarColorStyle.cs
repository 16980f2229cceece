/*
 * Declares four color styles, numbered 0 to 3 in declaration order.
 */
namespace EVMELIO.Forms
{
    public enum AmazingProgressBarColorStyle
    {
        ForeColor,
        GradientRows,
        GradientColumns,
        GradientFlow,
    }
}
