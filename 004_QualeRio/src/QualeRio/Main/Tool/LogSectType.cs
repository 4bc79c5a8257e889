namespace QualeRio.Main.Tool
{
    //< LogicSectionBlockForm에서 사용, LMS에서 사용
    public enum LogSectType
    {
        DI = 0,     //< Digital Input
        DO,         //< Digital Output
        AI,         //< Analog Input
        AO,         //< Analog Output
        SERVO,      //< Servo
        ETC = 15,   //< 기타 Encoder, Counter, Pulse

        /// <summary>
        /// 0 | 16 evaluates to 16, one past ETC's 15, so INVALID never collides with a valid kind.
        /// </summary>
        INVALID = 0 | 16,
    };
}
