/*
 * Defines an EtherCAT slave state record with AL status code and a lost flag, plus a one-method
 * MyControl interface.
 */
using System;



namespace SoftECAT
{
    public struct TEcSlvState
    {
        public UInt16 state; //EtherCAT状态，1=INIT,2=PRE-OP,4=SAFE-OP,8=OP
        public UInt16 ALstatuscode;//AL状态错误代码
        public byte islost;//丢失,离线
    };
}
namespace QualeRio
    {
    public interface MyControl
    {
        void Setinfo();
    }
}
