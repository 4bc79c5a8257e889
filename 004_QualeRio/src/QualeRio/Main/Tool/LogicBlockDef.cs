using ElvaVia;
using QualeRio.MotionControl;

namespace QualeRio.Main.Tool
{
    /// <summary>
    /// Input and output kinds share ordinal values, so DI pairs with DO and SERVO with SERVO.
    /// </summary>
    public enum LMS_IN
    {
        DI = 0,     //< Digital Input
        AI,         //< Analog Input
        ETC,        //< Encoder, PulseInput-> Counter
        SERVO,      //< Servo
    };
    

    public enum LMS_OUT
    {
        DO = 0,     //< Digital Output
        AO,         //< Analog Output
        ETC,        //< PulseOutput, etc
        SERVO,      //< Servo
    };
}
