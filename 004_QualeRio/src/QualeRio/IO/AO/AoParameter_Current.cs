/*
 * Adds no members, so it behaves exactly like its AoParameter base.
 */
namespace QualeRio.IO.AO
{
    #region AoParameter_Current
    internal class AoParameter_Current : AoParameter
    {
        //Nothing
    }
    #endregion
}
