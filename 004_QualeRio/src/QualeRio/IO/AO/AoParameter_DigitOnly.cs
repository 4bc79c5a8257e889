/*
 * Declares nothing, so every setting and attribute comes from AoParameter.
 */
namespace QualeRio.IO.AO
{
    #region AoParameter_DigitOnly
    internal class AoParameter_DigitOnly : AoParameter
    {
        //Nothing
    }
    #endregion
}
