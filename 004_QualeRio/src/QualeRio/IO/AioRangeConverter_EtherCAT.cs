namespace QualeRio.IO
{
    /// <summary>
    /// The EtherCAT analog input ranges, in the order of the slave's range code (object 0x8000 + channel * 10,
    /// subindex 9): codes 0 to 4 are voltage ranges, 5 and up current ranges (AiInfo reads them so).
    /// </summary>
    public class AioRangeConverter_EtherCAT : Shared004.AioRangeConverter
    {
        public static string[] aiRange_ECAT = { "-10V ~ 10V", "0V ~ 10V", "-5V ~ 5V", "0V ~ 5V", "1V ~ 5V", "0mA ~ 20mA", "4mA ~ 20mA" };
        protected override string[] Ranges { get { return aiRange_ECAT; } }
    }

    /// <summary>The voltage output slave's range (its graph spans -10000 to 10000 mV).</summary>
    public class AoRangeConverter_EtherCAT_V : Shared004.AioRangeConverter
    {
        public static string[] aoRange_ECAT_V = { "-10V ~ 10V" };
        protected override string[] Ranges { get { return aoRange_ECAT_V; } }
    }

    /// <summary>The current output slave's range (its graph spans 4 to 20 mA).</summary>
    public class AoRangeConverter_EtherCAT_I : Shared004.AioRangeConverter
    {
        public static string[] aoRange_ECAT_I = { "4mA ~ 20mA" };
        protected override string[] Ranges { get { return aoRange_ECAT_I; } }
    }
}
