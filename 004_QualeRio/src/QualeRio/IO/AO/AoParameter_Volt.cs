/*
 * An empty subclass that inherits all of AoParameter without change.
 */
namespace QualeRio.IO.AO
{
    #region AoParameter_Volt
    internal class AoParameter_Volt : AoParameter
    {
        //Nothing
    }
    #endregion
}
