namespace ElvaVia
{
    /// <summary>
    /// The rest of Info_Axis_EtherCAT_Slave: an axis of a pulse-output EtherCAT slave.
    /// </summary>
    public partial class Info_Axis_EtherCAT_Slave
    {
        public Info_Axis_EtherCAT_Slave(Info_Mot motInfo, AInfo info) : base(motInfo, info) { }
    }
}
