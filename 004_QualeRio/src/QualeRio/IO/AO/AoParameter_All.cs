/*
 * Analog output settings that add nothing to the base AoParameter class.
 */
namespace QualeRio.IO.AO
{
    #region AoParameter
    internal class AoParameter_All : AoParameter
    {
        //Nothing
    }
    #endregion
}
