/*
 * Exposes FormIoInfo data plus settable flags for whether DIO mode and usage may change.
 */
namespace QualeRio.IO
{
    public interface iDioInfo
    {
        bool canDioModeChange { get; set; }
        bool canDioUsageChange { get; set; }
        FormIoInfo info { get; set; }
    }
}
