using System.Linq;
using System.Windows.Forms;
using MotionBoard;
using PositionCompare;
using Xunit;
using PC = PositionCompare.PositionCompare;

namespace Tests
{
    // 022_PositionCompare: the program's form PositionCompare (and the VB copy frmPositionCompare) on the simulated board.
    public class PositionCompareTests
    {
        PC f;
        T C<T>(string name) => Form.Get<T>(f, name);

        void Open()
        {
            Board.Fresh(4);
            f = Form.Open(new PC());
        }

        // Runs a handler that ends in a message box; returns the box's text.
        static string Boxed(object form, string handler)
        {
            string text = null;
            Form.Modal(() => Form.Call(form, handler), b => text = Form.BoxText(b));
            return text;
        }

        void Mode(string radio) => C<RadioButton>(radio).PerformClick();

        [Fact]
        public void SetCmp_OnePoint_SetsOneDatum()
        {
            Open();
            Assert.All(Sim.Read().Axes, a => Assert.Equal(0, a.Servo));   // its config load fails here: no servo on
            C<ComboBox>("cmbAxis").SelectedIndex = 2;
            C<ComboBox>("cmbCmpSource").SelectedIndex = 1;
            C<ComboBox>("cmbMethod1").SelectedIndex = 1;
            C<TextBox>("txtCmpPoint").Text = "1500";
            Assert.StartsWith("Now you can run", Boxed(f, "btnSetCmp_Click"));
            var a = Sim.Read().Axes[2];
            Assert.Equal(new[] { 1500.0 }, a.CmpTable);
            Assert.Equal(1, a.CmpMethod);
            Assert.Equal(1, a.CmpSource);
            Assert.False(C<Button>("btnSetCmp").Enabled);
        }

        [Fact]
        public void SetCmp_RegularInterval_BuildsAndStartsTable_StopEndsIt()
        {
            Open();
            Mode("rdoRegularPoint");
            Assert.True(C<TextBox>("txtNumPoint").Enabled);
            Assert.False(C<TextBox>("txtCmpPoint").Enabled);
            Boxed(f, "btnSetCmp_Click");
            var a = Sim.Read().Axes[0];
            Assert.Equal(50, a.CmpTable.Count);
            Assert.Equal(50000, a.CmpTable.Last());
            Assert.Equal(1, a.CmpRunning);
            Form.Call(f, "btnStop_Click");
            Assert.Equal(0, Sim.Read().Axes[0].CmpRunning);
            Assert.True(C<Button>("btnSetCmp").Enabled);
        }

        // Add Item fills the list, double-click removes the selected item, Set CMP registers the list as the table.
        [Fact]
        public void SetCmp_Voluntary_RegistersListedPoints()
        {
            Open();
            Mode("rdoVoluntaryPoint");
            var list = C<ListBox>("lstVoluntary");
            foreach (var p in new[] { "1000", "2500", "4000" }) { C<TextBox>("txtPosition").Text = p; Form.Call(f, "btnAddItem_Click"); }
            list.SelectedIndex = 0;
            Form.Call(f, "lstVoluntary_DoubleClick");
            Assert.Equal(new object[] { "2500", "4000" }, list.Items.Cast<object>());
            Boxed(f, "btnSetCmp_Click");
            Assert.Equal(new[] { 2500.0, 4000.0 }, Sim.Read().Axes[0].CmpTable);
            Assert.Equal(1, Sim.Read().Axes[0].CmpRunning);
        }

        [Fact]
        public void Voluntary_EmptyInputs_AreRefused()
        {
            Open();
            Mode("rdoVoluntaryPoint");
            C<TextBox>("txtPosition").Text = "";
            Assert.Equal("Position 을 입력하세요.", Boxed(f, "btnAddItem_Click"));
            Assert.Equal("Item list is now empty", Boxed(f, "btnSetCmp_Click"));
            Assert.True(C<Button>("btnSetCmp").Enabled);
            Assert.Empty(Sim.Read().Axes[0].CmpTable);
        }

        // A position or count that is empty or no number: Set CMP says so, sets nothing and stays usable; Add Item
        // refuses a position that is no number.
        [Fact]
        public void SetCmp_PositionOrCountNotANumber_IsRefusedAndSetCmpStaysUsable()
        {
            Open();
            C<TextBox>("txtCmpPoint").Text = "";
            Assert.Equal("Error: Position and count values must be numbers!", Boxed(f, "btnSetCmp_Click"));
            Assert.True(C<Button>("btnSetCmp").Enabled);
            Mode("rdoRegularPoint");
            C<TextBox>("txtNumPoint").Text = "5x";
            Assert.Equal("Error: Position and count values must be numbers!", Boxed(f, "btnSetCmp_Click"));
            Assert.True(C<Button>("btnSetCmp").Enabled);
            Mode("rdoVoluntaryPoint");
            C<TextBox>("txtPosition").Text = "12a";
            Assert.Equal("Position 을 입력하세요.", Boxed(f, "btnAddItem_Click"));
            Assert.Empty(C<ListBox>("lstVoluntary").Items);
            Assert.Empty(Sim.Read().Axes[0].CmpTable);
            Assert.Equal(0, Sim.Read().Axes[0].CmpRunning);
        }

        // Exit stops the chosen axis when it is moving, then unloads the device.
        [Fact]
        public void Exit_StopsMovingAxis()
        {
            Open();
            C<ComboBox>("cmbAxis").SelectedIndex = 1;
            Cmmsdk.cmmSxMoveStart(1, 100000);
            Form.Call(f, "btnExit_Click");
            Assert.Empty(Sim.Read().Axes[1].Segs);
            Assert.False(Sim.IsLoaded);
        }

        // The VB copy: a double-click on the list removes the selected item; with none selected it removes nothing.
        [Fact]
        public void VbCopy_DoubleClickOnList_RemovesSelectedItem()
        {
            Board.Fresh(4);
            var v = Form.Open(new frmPositionCompare());
            var dbl = typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            foreach (var p in new[] { "1000", "2500" }) { v.txtPosition.Text = p; Form.Call(v, "btnAddItem_Click"); }
            dbl.Invoke(v.lstVoluntary, new object[] { System.EventArgs.Empty });
            v.lstVoluntary.SelectedIndex = 0;
            dbl.Invoke(v.lstVoluntary, new object[] { System.EventArgs.Empty });
            Assert.Equal(new object[] { "2500" }, v.lstVoluntary.Items.Cast<object>());
            v.Close();
        }

        // The VB copy: Set CMP with an empty list shows only the empty-list message, not the one that says the trigger is set.
        [Fact]
        public void VbCopy_SetCmp_EmptyList_ShowsOnlyTheEmptyMessage()
        {
            Board.Fresh(4);
            var v = Form.Open(new frmPositionCompare());
            v.rdoVoluntaryPoint.PerformClick();
            string text = null;
            Assert.Equal(1, Form.Modal(() => Form.Call(v, "btnSetCmp_Click"), b => text = Form.BoxText(b)));
            Assert.Equal("Item list is now empty", text);
            Assert.True(v.btnSetCmp.Enabled);
            v.Close();
        }

        // The VB copy: a position or count that is empty or no number is refused with a message, and Set CMP stays usable.
        [Fact]
        public void VbCopy_SetCmp_PositionOrCountNotANumber_IsRefused()
        {
            Board.Fresh(4);
            var v = Form.Open(new frmPositionCompare());
            v.txtCmpPoint.Text = "";
            Assert.Equal("Error: Position and count values must be numbers!", Boxed(v, "btnSetCmp_Click"));
            Assert.True(v.btnSetCmp.Enabled);
            v.rdoRegularPoint.PerformClick();
            v.txtNumPoint.Text = "";
            Assert.Equal("Error: Position and count values must be numbers!", Boxed(v, "btnSetCmp_Click"));
            Assert.True(v.btnSetCmp.Enabled);
            Assert.Empty(Sim.Read().Axes[0].CmpTable);
            v.Close();
        }

        // The VB copy of the screen: a one-point Set CMP, and closing stops the moving axis.
        [Fact]
        public void VbCopy_SetCmpAndCloseStopsAxis()
        {
            Board.Fresh(4);
            var v = Form.Open(new frmPositionCompare());
            v.txtCmpPoint.Text = "700";
            Boxed(v, "btnSetCmp_Click");
            Assert.Equal(new[] { 700.0 }, Sim.Read().Axes[0].CmpTable);
            Cmmsdk.cmmSxMoveStart(0, 100000);
            v.Close();
            Assert.Empty(Sim.Read().Axes[0].Segs);
        }
    }
}
