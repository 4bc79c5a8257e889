/*
 * Builds the Basic Motion window: one 4-column, 8-row table holds the mode buttons (Jog, Rel, Abs,
 * Vel) on top, the repeat-count panel, the position and interval inputs, and the move, stop and
 * repeat buttons at the bottom. It also wires their mouse, click and text events to the handlers
 * in formBase_Basic.cs.
 */
using System;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;

namespace QualeRio.MotionControl
{
    partial class formBase_Basic
    {
        /// <summary>
        ///    µ˜ «ˆ ±‚•Ò≥ љ¡§ªÁ«◊¿‘¥œ¥Ÿ.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// ªÁøÎ ¡¯¿Â ∏µÁ ∏Æº“§«∏¶ ¡§∏Æ«’¥œ¥Ÿ.
        /// </summary>
        /// <param name="disposing">∞¸∏Æµ«æÓæﬂ«œ¥¬ ∞Õ¿Ãø¥¿∏∏È true, ±◊∑∏¡ˆ æ Ω¿¥œ¥Ÿ.</param>
        protected override void Dispose(bool disposing)
        {
            // Exceptions from releasing components or the base form are caught and logged under
            // the form's title instead of propagating out of Dispose.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }

                base.Dispose(disposing);
            }
            catch (NullReferenceException exm)
            {
                Log.Add(new LogInfo(this.Text,"Disspose", exm));
            }
            catch (Exception exm)
            {
                Log.Add(new LogInfo(this.Text, "Disspose", exm));
            }
        }

        #region ¡Ô¥‹ «Ë ¿¸µÂ ø° ΩΩ∑‘µ«¥¬ ƒ⁄µÂ ¿‘¥œ¥Ÿ.

        /// <summary>
        /// µ«¿⁄¿Œ ¡ˆø¯ø° ∞¸∑√µ» ƒ⁄µÂ
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formBase_Basic));
            this.lblPos1 = new System.Windows.Forms.Label();
            this.lblPos0 = new System.Windows.Forms.Label();
            this.tbxPos0 = new System.Windows.Forms.TextBox();
            this.lblRepeat = new System.Windows.Forms.Label();
            this.tbxPos1 = new System.Windows.Forms.TextBox();
            this.tbxRepeat = new System.Windows.Forms.TextBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnMoveP = new WelredexControl.MyButton();
            this.btnStop = new WelredexControl.MyButton();
            this.btnMoveN = new WelredexControl.MyButton();
            this.chkRepeat = new WelredexControl.MyCheckBox();
            this.cmsRepeatDirection = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oneWayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twoWayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStopEmg = new WelredexControl.MyButton();
            this.btnJog = new WelredexControl.MyButton();
            this.btnAbs = new WelredexControl.MyButton();
            this.btnVel = new WelredexControl.MyButton();
            this.btnRel = new WelredexControl.MyButton();
            this.pnlRepeatCount = new System.Windows.Forms.Panel();
            this.tlpRepeatCount = new System.Windows.Forms.TableLayoutPanel();
            this.lblRepeatCount_Title = new System.Windows.Forms.Label();
            this.lblRepeatCount = new System.Windows.Forms.Label();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tlpMain.SuspendLayout();
            this.cmsRepeatDirection.SuspendLayout();
            this.pnlRepeatCount.SuspendLayout();
            this.tlpRepeatCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPos1
            // 
            this.lblPos1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPos1.AutoSize = true;
            this.lblPos1.BackColor = System.Drawing.Color.Transparent;
            this.lblPos1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPos1.ForeColor = System.Drawing.Color.Black;
            this.lblPos1.Location = new System.Drawing.Point(333, 240);
            this.lblPos1.Name = "lblPos1";
            this.lblPos1.Size = new System.Drawing.Size(104, 40);
            this.lblPos1.TabIndex = 186;
            this.lblPos1.Text = "Position 1";
            this.lblPos1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPos0
            // 
            this.lblPos0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPos0.AutoSize = true;
            this.lblPos0.BackColor = System.Drawing.Color.Transparent;
            this.lblPos0.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPos0.ForeColor = System.Drawing.Color.Black;
            this.lblPos0.Location = new System.Drawing.Point(3, 240);
            this.lblPos0.Name = "lblPos0";
            this.lblPos0.Size = new System.Drawing.Size(104, 40);
            this.lblPos0.TabIndex = 188;
            this.lblPos0.Text = "Position 0";
            this.lblPos0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxPos0
            // 
            this.tbxPos0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPos0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPos0.Location = new System.Drawing.Point(3, 283);
            this.tbxPos0.Name = "tbxPos0";
            this.tbxPos0.Size = new System.Drawing.Size(104, 21);
            this.tbxPos0.TabIndex = 183;
            this.tbxPos0.Text = "0";
            this.tbxPos0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPos0.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxPos0.TextChanged += new System.EventHandler(this.tbxPos0_TextChanged);
            // 
            // lblRepeat
            // 
            this.lblRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRepeat.AutoSize = true;
            this.lblRepeat.BackColor = System.Drawing.Color.Transparent;
            this.lblRepeat.Enabled = false;
            this.lblRepeat.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblRepeat.ForeColor = System.Drawing.Color.Black;
            this.lblRepeat.Location = new System.Drawing.Point(223, 240);
            this.lblRepeat.Name = "lblRepeat";
            this.lblRepeat.Size = new System.Drawing.Size(104, 40);
            this.lblRepeat.TabIndex = 189;
            this.lblRepeat.Text = "Rpt. Interval";
            this.lblRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxPos1
            // 
            this.tbxPos1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPos1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPos1.Location = new System.Drawing.Point(333, 283);
            this.tbxPos1.Name = "tbxPos1";
            this.tbxPos1.Size = new System.Drawing.Size(104, 21);
            this.tbxPos1.TabIndex = 184;
            this.tbxPos1.Text = "1234567";
            this.tbxPos1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPos1.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxPos1.TextChanged += new System.EventHandler(this.tbxPos1_TextChanged);
            // 
            // tbxRepeat
            // 
            this.tbxRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRepeat.Enabled = false;
            this.tbxRepeat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxRepeat.Location = new System.Drawing.Point(223, 283);
            this.tbxRepeat.Name = "tbxRepeat";
            this.tbxRepeat.Size = new System.Drawing.Size(104, 21);
            this.tbxRepeat.TabIndex = 185;
            this.tbxRepeat.Text = "500";
            this.tbxRepeat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxRepeat.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxRepeat.TextChanged += new System.EventHandler(this.tbxInterval_TextChanged);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.Controls.Add(this.btnMoveP, 3, 7);
            this.tlpMain.Controls.Add(this.btnStop, 1, 7);
            this.tlpMain.Controls.Add(this.btnMoveN, 0, 7);
            this.tlpMain.Controls.Add(this.chkRepeat, 2, 7);
            this.tlpMain.Controls.Add(this.btnStopEmg, 1, 5);
            this.tlpMain.Controls.Add(this.lblPos0, 0, 5);
            this.tlpMain.Controls.Add(this.tbxPos0, 0, 6);
            this.tlpMain.Controls.Add(this.lblPos1, 3, 5);
            this.tlpMain.Controls.Add(this.tbxPos1, 3, 6);
            this.tlpMain.Controls.Add(this.tbxRepeat, 2, 6);
            this.tlpMain.Controls.Add(this.lblRepeat, 2, 5);
            this.tlpMain.Controls.Add(this.btnJog, 0, 0);
            this.tlpMain.Controls.Add(this.btnAbs, 2, 0);
            this.tlpMain.Controls.Add(this.btnVel, 3, 0);
            this.tlpMain.Controls.Add(this.btnRel, 1, 0);
            this.tlpMain.Controls.Add(this.pnlRepeatCount, 2, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(6, 6);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMain.Size = new System.Drawing.Size(440, 403);
            this.tlpMain.TabIndex = 194;
            this.tlpMain.MouseEnter += new System.EventHandler(this.form_MouseEnter);
            // 
            // btnMoveP
            // 
            this.btnMoveP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveP.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveP.BackgroundImage")));
            this.btnMoveP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMoveP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveP.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMoveP.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnMoveP.Location = new System.Drawing.Point(333, 323);
            this.btnMoveP.Name = "btnMoveP";
            this.btnMoveP.Size = new System.Drawing.Size(104, 77);
            this.btnMoveP.TabIndex = 180;
            this.btnMoveP.Tag = "Move (+)";
            this.btnMoveP.UseVisualStyleBackColor = false;
            this.btnMoveP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMove_MouseDown);
            this.btnMoveP.MouseEnter += new System.EventHandler(this.form_MouseEnter);
            this.btnMoveP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMove_MouseUp);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStop.BackgroundImage")));
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnStop.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnStop.Location = new System.Drawing.Point(113, 323);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(104, 77);
            this.btnStop.TabIndex = 181;
            this.btnStop.Tag = "Stop";
            this.ttInfo.SetToolTip(this.btnStop, "Stop");
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnStop_MouseDown);
            this.btnStop.MouseEnter += new System.EventHandler(this.form_MouseEnter);
            this.btnStop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnStop_MouseUp);
            // 
            // btnMoveN
            // 
            this.btnMoveN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveN.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveN.BackgroundImage")));
            this.btnMoveN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMoveN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveN.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMoveN.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnMoveN.Location = new System.Drawing.Point(3, 323);
            this.btnMoveN.Name = "btnMoveN";
            this.btnMoveN.Size = new System.Drawing.Size(104, 77);
            this.btnMoveN.TabIndex = 179;
            this.btnMoveN.Tag = "Move (-)";
            this.btnMoveN.UseVisualStyleBackColor = false;
            this.btnMoveN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMove_MouseDown);
            this.btnMoveN.MouseEnter += new System.EventHandler(this.form_MouseEnter);
            this.btnMoveN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMove_MouseUp);
            // 
            // chkRepeat
            // 
            this.chkRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRepeat.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRepeat.AutoSize = true;
            this.chkRepeat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkRepeat.BackgroundImage")));
            this.chkRepeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkRepeat.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRepeat.ContextMenuStrip = this.cmsRepeatDirection;
            this.chkRepeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRepeat.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.chkRepeat.ForeColor = System.Drawing.Color.SteelBlue;
            this.chkRepeat.Location = new System.Drawing.Point(223, 323);
            this.chkRepeat.Name = "chkRepeat";
            this.chkRepeat.Size = new System.Drawing.Size(104, 77);
            this.chkRepeat.TabIndex = 194;
            this.chkRepeat.Tag = "Repeat";
            this.chkRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.chkRepeat, "Repeat :\r\nIf click the Right-MouseButton, you can change the repeat-mode.");
            this.chkRepeat.UseVisualStyleBackColor = true;
            this.chkRepeat.CheckedChanged += new System.EventHandler(this.chkRepeat_CheckedChanged);
            this.chkRepeat.MouseEnter += new System.EventHandler(this.form_MouseEnter);
            this.chkRepeat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkRepeat_MouseUp);
            // 
            // cmsRepeatDirection
            // 
            this.cmsRepeatDirection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oneWayToolStripMenuItem,
            this.twoWayToolStripMenuItem});
            this.cmsRepeatDirection.Name = "cmsRepeatDirection";
            this.cmsRepeatDirection.Size = new System.Drawing.Size(124, 48);
            // 
            // oneWayToolStripMenuItem
            // 
            this.oneWayToolStripMenuItem.Name = "oneWayToolStripMenuItem";
            this.oneWayToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.oneWayToolStripMenuItem.Text = "One way";
            this.oneWayToolStripMenuItem.Click += new System.EventHandler(this.oneWayToolStripMenuItem_Click);
            // 
            // twoWayToolStripMenuItem
            // 
            this.twoWayToolStripMenuItem.Name = "twoWayToolStripMenuItem";
            this.twoWayToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.twoWayToolStripMenuItem.Text = "Two Way";
            this.twoWayToolStripMenuItem.Click += new System.EventHandler(this.twoWayToolStripMenuItem_Click);
            // 
            // btnStopEmg
            // 
            this.btnStopEmg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopEmg.BackColor = System.Drawing.Color.Transparent;
            this.btnStopEmg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStopEmg.BackgroundImage")));
            this.btnStopEmg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStopEmg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopEmg.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnStopEmg.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnStopEmg.Location = new System.Drawing.Point(113, 243);
            this.btnStopEmg.Name = "btnStopEmg";
            this.tlpMain.SetRowSpan(this.btnStopEmg, 2);
            this.btnStopEmg.Size = new System.Drawing.Size(104, 74);
            this.btnStopEmg.TabIndex = 193;
            this.btnStopEmg.Tag = "Emg Stop";
            this.ttInfo.SetToolTip(this.btnStopEmg, "Emergency Stop");
            this.btnStopEmg.UseVisualStyleBackColor = false;
            this.btnStopEmg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnStop_MouseDown);
            this.btnStopEmg.MouseEnter += new System.EventHandler(this.form_MouseEnter);
            this.btnStopEmg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnStop_MouseUp);
            // 
            // btnJog
            // 
            this.btnJog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnJog.BackgroundImage = global::QualeRio.Properties.Resources.MoveMode_Jog;
            this.btnJog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnJog.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnJog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJog.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnJog.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnJog.Location = new System.Drawing.Point(3, 3);
            this.btnJog.Name = "btnJog";
            this.btnJog.Size = new System.Drawing.Size(104, 74);
            this.btnJog.TabIndex = 0;
            this.btnJog.Tag = "Jog";
            this.btnJog.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.ttInfo.SetToolTip(this.btnJog, "Jog :\r\nRun while the move button pressed");
            this.btnJog.UseVisualStyleBackColor = true;
            this.btnJog.Click += new System.EventHandler(this.ModeButton_Click);
            // 
            // btnAbs
            // 
            this.btnAbs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbs.BackgroundImage = global::QualeRio.Properties.Resources.MoveMode_Abs;
            this.btnAbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAbs.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnAbs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbs.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAbs.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnAbs.Location = new System.Drawing.Point(223, 3);
            this.btnAbs.Name = "btnAbs";
            this.btnAbs.Size = new System.Drawing.Size(104, 74);
            this.btnAbs.TabIndex = 2;
            this.btnAbs.Tag = "Absolute";
            this.btnAbs.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.ttInfo.SetToolTip(this.btnAbs, "Absolute: \r\nRun up to a target position. ");
            this.btnAbs.UseVisualStyleBackColor = true;
            this.btnAbs.Click += new System.EventHandler(this.ModeButton_Click);
            this.btnAbs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAbs_MouseDown);
            this.btnAbs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMode_MouseUp);
            // 
            // btnVel
            // 
            this.btnVel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVel.BackgroundImage = global::QualeRio.Properties.Resources.MoveMode_Vel;
            this.btnVel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnVel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnVel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVel.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnVel.Location = new System.Drawing.Point(333, 3);
            this.btnVel.Name = "btnVel";
            this.btnVel.Size = new System.Drawing.Size(104, 74);
            this.btnVel.TabIndex = 3;
            this.btnVel.Tag = "Velocity";
            this.btnVel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.ttInfo.SetToolTip(this.btnVel, "Velocity : \r\nThe axis moves until the stop button pressed.");
            this.btnVel.UseVisualStyleBackColor = true;
            this.btnVel.Click += new System.EventHandler(this.ModeButton_Click);
            // 
            // btnRel
            // 
            this.btnRel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRel.BackgroundImage = global::QualeRio.Properties.Resources.MoveMode_Rel;
            this.btnRel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRel.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnRel.Location = new System.Drawing.Point(113, 3);
            this.btnRel.Name = "btnRel";
            this.btnRel.Size = new System.Drawing.Size(104, 74);
            this.btnRel.TabIndex = 1;
            this.btnRel.Tag = "Relative";
            this.btnRel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.ttInfo.SetToolTip(this.btnRel, "Relative : \r\nRun up to a target distance.\r\n");
            this.btnRel.UseVisualStyleBackColor = true;
            this.btnRel.Click += new System.EventHandler(this.ModeButton_Click);
            this.btnRel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRel_MouseDown);
            this.btnRel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMode_MouseUp);
            // 
            // pnlRepeatCount
            // 
            this.pnlRepeatCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRepeatCount.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlRepeatCount.Controls.Add(this.tlpRepeatCount);
            this.pnlRepeatCount.Location = new System.Drawing.Point(223, 123);
            this.pnlRepeatCount.Name = "pnlRepeatCount";
            this.tlpMain.SetRowSpan(this.pnlRepeatCount, 2);
            this.pnlRepeatCount.Size = new System.Drawing.Size(104, 74);
            this.pnlRepeatCount.TabIndex = 195;
            // 
            // tlpRepeatCount
            // 
            this.tlpRepeatCount.ColumnCount = 1;
            this.tlpRepeatCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRepeatCount.Controls.Add(this.lblRepeatCount_Title, 0, 0);
            this.tlpRepeatCount.Controls.Add(this.lblRepeatCount, 0, 1);
            this.tlpRepeatCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRepeatCount.Location = new System.Drawing.Point(0, 0);
            this.tlpRepeatCount.Name = "tlpRepeatCount";
            this.tlpRepeatCount.RowCount = 2;
            this.tlpRepeatCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRepeatCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRepeatCount.Size = new System.Drawing.Size(104, 74);
            this.tlpRepeatCount.TabIndex = 0;
            // 
            // lblRepeatCount_Title
            // 
            this.lblRepeatCount_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRepeatCount_Title.AutoSize = true;
            this.lblRepeatCount_Title.BackColor = System.Drawing.Color.Transparent;
            this.lblRepeatCount_Title.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblRepeatCount_Title.ForeColor = System.Drawing.Color.White;
            this.lblRepeatCount_Title.Location = new System.Drawing.Point(3, 0);
            this.lblRepeatCount_Title.Name = "lblRepeatCount_Title";
            this.lblRepeatCount_Title.Size = new System.Drawing.Size(98, 37);
            this.lblRepeatCount_Title.TabIndex = 189;
            this.lblRepeatCount_Title.Text = "Rpt. Count";
            this.lblRepeatCount_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRepeatCount
            // 
            this.lblRepeatCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRepeatCount.AutoSize = true;
            this.lblRepeatCount.BackColor = System.Drawing.Color.White;
            this.lblRepeatCount.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblRepeatCount.ForeColor = System.Drawing.Color.Black;
            this.lblRepeatCount.Location = new System.Drawing.Point(1, 38);
            this.lblRepeatCount.Margin = new System.Windows.Forms.Padding(1);
            this.lblRepeatCount.Name = "lblRepeatCount";
            this.lblRepeatCount.Size = new System.Drawing.Size(102, 35);
            this.lblRepeatCount.TabIndex = 189;
            this.lblRepeatCount.Text = "0";
            this.lblRepeatCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(150, 72);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 36);
            this.label2.TabIndex = 189;
            this.label2.Text = "Rpt. Count";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(1, 37);
            this.label3.Margin = new System.Windows.Forms.Padding(1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 34);
            this.label3.TabIndex = 189;
            this.label3.Text = "0";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // formBase_Basic
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(452, 415);
            this.Controls.Add(this.tlpMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formBase_Basic";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Basic Motion";
            this.Activated += new System.EventHandler(this.form_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_Closing);
            this.Load += new System.EventHandler(this.formBase_Basic_Load);
            this.MouseEnter += new System.EventHandler(this.form_MouseEnter);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.cmsRepeatDirection.ResumeLayout(false);
            this.pnlRepeatCount.ResumeLayout(false);
            this.tlpRepeatCount.ResumeLayout(false);
            this.tlpRepeatCount.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// The mode buttons' TabIndex values 0 to 3 are read as MoveMode values by the handlers, so
        /// changing the tab order changes which mode a button selects.
        /// </summary>
        internal MyButton btnMoveP;
        internal MyButton btnStop;
        internal MyButton btnMoveN;
        internal Label lblPos1;
        internal Label lblPos0;
        internal TextBox tbxPos0;
        internal TextBox tbxPos1;
        internal TextBox tbxRepeat;
        internal Label lblRepeat;
        internal TableLayoutPanel tlpMain;
        internal ContextMenuStrip cmsRepeatDirection;
        internal System.Windows.Forms.ToolStripMenuItem oneWayToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem twoWayToolStripMenuItem;
        internal System.Windows.Forms.ToolTip ttInfo;
        protected MyButton btnJog;
        protected MyButton btnRel;
        protected MyButton btnAbs;
        protected MyButton btnVel;
        protected MyButton btnStopEmg;
        internal MyCheckBox chkRepeat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        protected System.Windows.Forms.TableLayoutPanel tlpRepeatCount;
        internal System.Windows.Forms.Label lblRepeatCount_Title;
        public System.Windows.Forms.Label lblRepeatCount;
        protected System.Windows.Forms.Panel pnlRepeatCount;
    }
}
