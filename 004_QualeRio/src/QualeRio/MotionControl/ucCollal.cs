/*
 * Draws a fixed diagram: a master block and a slave block on a base line, with red sign labels,
 * dotted double-headed arrows and a limit caption between the blocks. The internal fields
 * lessOrGrater and subOrAdd choose which of four sign patterns is shown, and limit supplies the
 * caption value. Other code in the assembly sets these fields and only the paint handler reads
 * them, so a change shows on the next paint. Every position is computed from the current Width and
 * Height and measured up from the bottom edge, so the picture stays anchored to the bottom when
 * the control is resized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QualeRio.MotionControl {
    public partial class ucCollal : UserControl {

        /// <summary>
        /// Created once in the constructor at the designer size of 591 by 150; it is not recreated
        /// when the control is resized.
        /// </summary>
        private Bitmap offScreenBackBmp;

        /// <summary>
        /// Scratch text reused for each sign label; after a paint it holds whichever sign was drawn
        /// last.
        /// </summary>
        private string sign;
        /// <summary>
        /// Scratch text for the block captions and the limit caption, overwritten on every paint.
        /// </summary>
        private string axis;

        /// <summary>
        /// A value of 1 selects the same-sign, subtract layout; any other value selects the
        /// different-sign, add layout.
        /// </summary>
        internal int lessOrGrater = 1;
        /// <summary>
        /// A value of 0 selects the positive Satisfy pattern within either layout; any other value
        /// selects the negative one.
        /// </summary>
        internal int subOrAdd = 0;
        /// <summary>
        /// Shown through String.Format with the current culture, so the default value gives "Limit
        /// : 50000".
        /// </summary>
        internal double limit = 50000;

        public ucCollal() {
            // Sets the size to 591 by 150 and a white background, and wires Paint to
            // ucModel_Paint.
            InitializeComponent();

            // Runs after InitializeComponent, so Width and Height are already 591 and 150 here.
            offScreenBackBmp = new Bitmap(Width, Height);
        }

        /// <summary>
        /// Draws onto a Graphics from CreateGraphics in a fixed order: base line, signs, arrows,
        /// blocks, then the limit arrow and caption. Items drawn later cover earlier ones where
        /// they overlap.
        /// </summary>
        private void ucModel_Paint(object sender, PaintEventArgs e) {
            using (Graphics g = CreateGraphics()) {
                // Each Graphics is passed to GraphicSetUp before anything is drawn on it.
                GraphicManager.T.GraphicSetUp(g);

                using (Graphics bufferedGraphics = Graphics.FromImage(offScreenBackBmp)) {
                    GraphicManager.T.GraphicSetUp(bufferedGraphics);

                    bufferedGraphics.Clear(BackColor);

                    // == Base Line Drawing.
                    using (Pen pen = new Pen(Color.SlateGray, 5f)) {
                        // At the default size the base line runs from x 20 to 571 at y 70, 20
                        // pixels in from each side.
                        g.DrawLine(pen, 20, Height - 80, Width - 20, Height - 80);
                    }

                    // == Sign Drawring.
                    using (Font font = new Font("굴림", 9f, FontStyle.Bold)) {
                        //부호가 같다 = Sub.
                        if (lessOrGrater == 1) {
                            //Satisfy는 양부호.
                            if (subOrAdd == 0) {
                                //Left
                                sign = "(-)";
                                // The four sign slots share y Height - 100 (50 by default), at x
                                // 20, (Width >> 1) - 20, (Width >> 1) + 10 and Width - 40. At
                                // width 591 these are 20, 275, 305 and 551. Read left to right,
                                // this branch shows - + - +.
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    20, Height - 100,
                                                                                    StringFormat.GenericDefault);

                                //Center
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    (Width >> 1) + 10, Height - 100,
                                                                                    StringFormat.GenericDefault);
                                sign = "(+)";
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    (Width >> 1) - 20, Height - 100,
                                                                                    StringFormat.GenericDefault);

                                //Right
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    Width - 40, Height - 100,
                                                                                    StringFormat.GenericDefault);
                            }
                            //Satify 음부호.
                            else {
                                //Left
                                sign = "(-)";
                                // Read left to right, this branch shows - + + -: the outer slots
                                // are negative and the two centre slots positive.
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    20, Height - 100,
                                                                                    StringFormat.GenericDefault);

                                //Right
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    Width - 40, Height - 100,
                                                                                    StringFormat.GenericDefault);
                                sign = "(+)";
                                //Center
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    (Width >> 1) + 10, Height - 100,
                                                                                    StringFormat.GenericDefault);

                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    (Width >> 1) - 20, Height - 100,
                                                                                    StringFormat.GenericDefault);
                            }
                        }
                        //부호가 다르다 = Add.
                        else {
                            //Satisfy는 양부호.
                            if (subOrAdd == 0) {
                                //Left
                                sign = "(+)";
                                // Read left to right, this branch shows + - - +: the outer slots
                                // are positive and the centre slots negative.
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    20, Height - 100,
                                                                                    StringFormat.GenericDefault);

                                //Right
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    Width - 40, Height - 100,
                                                                                    StringFormat.GenericDefault);
                                sign = "(-)";
                                //Center
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    (Width >> 1) - 20, Height - 100,
                                                                                    StringFormat.GenericDefault);

                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    (Width >> 1) + 10, Height - 100,
                                                                                    StringFormat.GenericDefault);
                            }
                            //Satify 음부호.
                            else {
                                //Left
                                sign = "(+)";
                                // Read left to right, this branch shows + - + -, the mirror of the
                                // same-sign positive pattern.
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    20, Height - 100,
                                                                                    StringFormat.GenericDefault);

                                //Center
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    (Width >> 1) + 10, Height - 100,
                                                                                    StringFormat.GenericDefault);
                                sign = "(-)";
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    (Width >> 1) - 20, Height - 100,
                                                                                    StringFormat.GenericDefault);

                                //Right
                                g.DrawString(sign, font, new SolidBrush(Color.Red),
                                                                                    Width - 40, Height - 100,
                                                                                    StringFormat.GenericDefault);
                            }
                        }
                    }

                    // == Direction.
                    using (Pen pen = new Pen(Color.DimGray, 3f)) {
                        // The pen is dotted and has arrow heads set on both ends below, so each
                        // line becomes a double-headed arrow.
                        pen.DashStyle = DashStyle.Dot;

                        //부호가 같다 = 감산.
                        if (lessOrGrater == 1) {
                            //Sub좌표.

                            //Left.
                            pen.StartCap = LineCap.ArrowAnchor;
                            pen.EndCap = LineCap.ArrowAnchor;
                            // At width 591 this arrow spans x 43 to 272 at y 55, between the left
                            // sign slot and the centre-left slot.
                            g.DrawLine(pen, 43, Height - 95, (Width >> 1) - 23, Height - 95);


                            //Center.
                            pen.StartCap = LineCap.ArrowAnchor;
                            pen.EndCap = LineCap.ArrowAnchor;
                            // At width 591 this arrow spans x 328 to 548, between the centre-right
                            // slot and the right slot.
                            g.DrawLine(pen, (Width >> 1) + 33, Height - 95, Width - 43, Height - 95);
                        }
                        //부호가 다르다 = 가산.
                        else {                            
                            //Add좌표.

                            //Left.
                            pen.StartCap = LineCap.ArrowAnchor;
                            pen.EndCap = LineCap.ArrowAnchor;
                            g.DrawLine(pen, 43, Height - 95, (Width >> 1) - 23, Height - 95);

                            //Center.
                            pen.StartCap = LineCap.ArrowAnchor;
                            pen.EndCap = LineCap.ArrowAnchor;
                            g.DrawLine(pen, (Width >> 1) + 33, Height - 95, Width - 43, Height - 95);
                        }
                    }

                    // == Axis Drawing.
                    using (SolidBrush brush = new SolidBrush(Color.SteelBlue)) {
                        //Master.
                        g.FillRectangle(brush, (Width >> 2) - 40, Height - 110, 80, 60);

                        //Slave.
                        g.FillRectangle(brush, (Width >> 2) * 3 - 40, Height - 110, 80, 60);

                        // == Axis Texting.
                        using (Font font = new Font("Arial", 10, FontStyle.Bold)) {
                            //Master.
                            axis = "Master";
                            // The blocks are 80 by 60 at y Height - 110, centred on Width >> 2 and
                            // (Width >> 2) * 3. At width 591 those centres are 147 and 441, so the
                            // master spans x 107 to 187 and the slave x 401 to 481, both from y 40
                            // to 100. The blocks therefore cover the base line at y 70 and parts
                            // of the arrows drawn earlier. Each caption starts 20 pixels right of
                            // its block's left edge, at y 60.
                            g.DrawString(axis, font, new SolidBrush(Color.White),
                                                                                (Width >> 2) - 20,
                                                                                Height - 90,
                                                                                StringFormat.GenericDefault);

                            //Slave.
                            axis = "Slave";
                            // At width 591 this caption starts at x 421, inside the slave block.
                            g.DrawString(axis, font, new SolidBrush(Color.White),
                                                                                (Width >> 2) * 3 - 20,
                                                                                Height - 90,
                                                                                StringFormat.GenericDefault);
                        }
                    }
                    // The limit arrow is drawn after the blocks, so its ends sit on top of their
                    // edges.
                    using (Pen pen = new Pen(Color.DimGray, 3f)) {
                        pen.DashStyle = DashStyle.Dot;
                        pen.StartCap = LineCap.ArrowAnchor;
                        pen.EndCap = LineCap.ArrowAnchor;
                        // Runs from the master block's right edge to the slave block's left edge:
                        // x 187 to 401 at y 85 for width 591.
                        g.DrawLine(pen, (Width >> 2) + 40, Height - 65, (Width >> 2) * 3 - 40, Height - 65);

                        using (Font font = new Font("Arial", 9, FontStyle.Bold)) {
                            // The caption goes at x (Width >> 1) - 30 and y Height - 55, which is
                            // 265 and 95 by default, just under the limit arrow.
                            axis = String.Format("Limit : {0}", limit);
                            g.DrawString(axis, font, new SolidBrush(Color.Black),
                                                                                (Width >> 1) - 30,
                                                                                Height - 55,
                                                                                StringFormat.GenericDefault);
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (!(components == null)) {
                    offScreenBackBmp.Dispose();

                    components.Dispose();
                }
            }
            // Reached whatever the value of disposing, so the UserControl base always releases its
            // own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // ucCollal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "ucCollal";
            this.Size = new System.Drawing.Size(591, 150);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucModel_Paint);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
