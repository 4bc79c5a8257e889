/*
 * Three-way outcome of a comparison: hidden, visible, or visible and also selected.
 */
namespace QualeRio.Main.Tool
{
    public enum CompareResult {
        Hidden,
        Visible,
        VisibleAndSelected
    }
}
