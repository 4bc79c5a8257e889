/*
 * Analog input settings that add nothing to the base AiParameter class.
 */
namespace QualeRio.IO.AI
{
    #region AiParameter_LEC
    class AiParameter_CMEC : AiParameter
    {
        //Nothing
    }
    #endregion
}
