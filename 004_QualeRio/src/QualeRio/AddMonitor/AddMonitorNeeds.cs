using System;
using System.Drawing;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.EtherCAT;

namespace QualeRio.AddMonitor
{
    /// <summary>The AL status code (register 0x134) of one slave, read when shown; the AL monitor shows one at a time.</summary>
    public class AlErrorMessage : Form
    {
        public static bool isShow = false;

        public AlErrorMessage(SlaveInfo slave)
        {
            int code = 0, errorCode = 0;
            ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadReg_A(slave.netID, slave.Index, 0x134, 2, ref code, ref errorCode, LogLevel.CMD);
            Text = "AL Status Error";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(320, 90);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = $"Slave {slave.Index} {slave.NodeName}\r\nAL State : {slave.alStatus}\r\nAL Status Code : 0x{code:X4}",
            });
            Shown += (s, e) => isShow = true;
            FormClosed += (s, e) => isShow = false;
        }
    }
}
