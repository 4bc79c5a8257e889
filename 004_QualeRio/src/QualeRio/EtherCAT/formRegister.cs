using System.Drawing;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.EtherCAT;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.EtherCAT
{
    /// <summary>
    /// The slave controllers' registers (missing from the tree; the EtherCAT panel's ESC button names it): the slave list
    /// as on the Slaves screen, and the chosen slave's ESC registers read through ecSlv_ReadReg_A on each pick and on Read.
    /// </summary>
    public class formRegister : DockContent
    {
        /// <summary>The registers shown: address, size in bytes and name.</summary>
        static readonly (int Addr, int Size, string Name)[] registers =
        {
            (0x0000, 1, "Type"), (0x0001, 1, "Revision"), (0x0002, 2, "Build"), (0x0010, 2, "Station Address"),
            (0x0012, 2, "Station Alias"), (0x0110, 2, "DL Status"), (0x0120, 2, "AL Control"), (0x0130, 2, "AL Status"),
            (0x0134, 2, "AL Status Code"),
        };

        public formSlaveList slaveList;
        SplitContainer scMain;
        ListView lvwRegister;
        Button btnRead;

        public formRegister()
        {
            InitializeComponent();
            slaveList = new formSlaveList();
            scMain.Panel1.Controls.Add(slaveList);
            slaveList.Show();
            slaveList.SlaveChangeEvent += (o, e) => ReadRegisters();
            ReadRegisters();
        }

        /// <summary>Reads the registers of the slave chosen in the list (none when a net is chosen).</summary>
        void ReadRegisters()
        {
            lvwRegister.Items.Clear();
            if (slaveList.slaveIndex < 0) return;
            foreach (var r in registers)
            {
                int value = 0, errorCode = 0;
                EtherCAT_ref.ecSlv_ReadReg_A(slaveList.netID, slaveList.slaveIndex, r.Addr, r.Size, ref value, ref errorCode, LogLevel.CMD);
                var item = lvwRegister.Items.Add(string.Format("0x{0:X4}", r.Addr));
                item.SubItems.Add(r.Name);
                item.SubItems.Add(errorCode != 0 ? "Error " + errorCode : string.Format("0x{0:X" + r.Size * 2 + "}", value));
            }
        }

        private void InitializeComponent()
        {
            scMain = new SplitContainer();
            lvwRegister = new ListView();
            btnRead = new Button();
            scMain.Panel1.SuspendLayout();
            scMain.Panel2.SuspendLayout();
            scMain.SuspendLayout();
            SuspendLayout();
            // scMain
            scMain.Dock = DockStyle.Fill;
            scMain.Name = "scMain";
            scMain.Size = new Size(640, 420);
            scMain.SplitterDistance = 260;
            scMain.Panel2.Controls.Add(lvwRegister);
            scMain.Panel2.Controls.Add(btnRead);
            // lvwRegister
            lvwRegister.Dock = DockStyle.Fill;
            lvwRegister.FullRowSelect = true;
            lvwRegister.GridLines = true;
            lvwRegister.Name = "lvwRegister";
            lvwRegister.View = View.Details;
            lvwRegister.Columns.Add("Address", 80);
            lvwRegister.Columns.Add("Register", 160);
            lvwRegister.Columns.Add("Value", 100);
            // btnRead
            btnRead.Dock = DockStyle.Bottom;
            btnRead.Name = "btnRead";
            btnRead.Size = new Size(100, 30);
            btnRead.Text = "Read";
            btnRead.Click += (s, e) => ReadRegisters();
            // formRegister
            ClientSize = new Size(640, 420);
            Controls.Add(scMain);
            Name = "formRegister";
            Text = "ESC Register";
            scMain.Panel1.ResumeLayout(false);
            scMain.Panel2.ResumeLayout(false);
            scMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
