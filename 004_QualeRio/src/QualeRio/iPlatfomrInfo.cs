/*
 * Declares a contract exposing a single Scan flag that can be read and set.
 */
namespace QualeRio
{
    public interface iPlatfomrInfo
    {
        bool Scan { get; set; }
    }

}
