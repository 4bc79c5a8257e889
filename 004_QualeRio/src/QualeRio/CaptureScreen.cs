/*
 * Holds the Win32 WM_NCLBUTTONDOWN message and HT_CAPTION hit-test constants.
 */
namespace QualeRio
{
    class CaptureScreen
    {
        public const int WM_NCLBUTTONDOWN = 0XA1;
        public const int HT_CAPTION = 2;
    }
}
