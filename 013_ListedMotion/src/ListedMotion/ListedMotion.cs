/*
 * A window that drives three axes through a recorded motion list and shows their progress. On load
 * it opens the motion device, calls the servo setting with 0 for each defined axis, and starts a
 * timer that shows the axis 0–2 positions and a sequence string. Start zeroes the counters and
 * records six linear interpolated moves, each with its own per-axis speeds. It then starts the
 * list and launches a background thread. That thread publishes progress into g_sSeq, which the
 * timer copies to a label. Stop aborts the list, and closing also stops the axes and unloads the
 * device.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using Model;
using Shared;

namespace ListedMotion
{
	/// <summary>
	/// ListedMotion에 대한 요약 설명입니다.
	/// </summary>
	public class ListedMotion : System.Windows.Forms.Form
	{
		/// <summary>
		/// Axis channels used for position reads, stops and counter resets.
		/// </summary>
		const int AXIS_X = 0;
		const int AXIS_Y = 1;
		const int AXIS_Z = 2;

		/// <summary>
		/// The list and the interpolation group both use map index 0.
		/// </summary>
		const int LM_MAP_IDX = 0;
		const int IX_MAP_IDX = 0;

		/// <summary>
		/// Binary 111, selecting axes 0, 1 and 2 for both mappings.
		/// </summary>
		const int MAP_MASK = 7;

		/// <summary>
		/// Passed unchanged to every speed-pattern call, so changing it affects all segments at
		/// once.
		/// </summary>
		const int SPEED_MODE = 2;

		const double SCALE = 1000.0;

		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblSeqIdx;
		private System.Windows.Forms.Label lblXPos;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblYPos;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblZPos;
		private System.Windows.Forms.Button btnResetPos;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Written by the wait thread and read by timer1_Tick on the UI thread; it stays empty
		/// until the first start, so the sequence label is blank until then.
		/// </summary>
		private string	g_sSeq = "";
		
		public ListedMotion()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}
		/// <summary>
		/// 사용되는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSeqIdx = new System.Windows.Forms.Label();
            this.lblXPos = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.lblYPos = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblZPos = new System.Windows.Forms.Label();
            this.btnResetPos = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(32, 33);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(131, 45);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Listed Motion Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(187, 33);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(131, 45);
            this.btnStop.TabIndex = 0;
            this.btnStop.Text = "Abort Listed Motion";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Current Axis0(x) Position (지령) :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Active sequence number :";
            // 
            // lblSeqIdx
            // 
            this.lblSeqIdx.AutoSize = true;
            this.lblSeqIdx.Location = new System.Drawing.Point(190, 195);
            this.lblSeqIdx.Name = "lblSeqIdx";
            this.lblSeqIdx.Size = new System.Drawing.Size(11, 12);
            this.lblSeqIdx.TabIndex = 3;
            this.lblSeqIdx.Text = "0";
            // 
            // lblXPos
            // 
            this.lblXPos.Location = new System.Drawing.Point(208, 105);
            this.lblXPos.Name = "lblXPos";
            this.lblXPos.Size = new System.Drawing.Size(131, 12);
            this.lblXPos.TabIndex = 4;
            this.lblXPos.Text = "0";
            this.lblXPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(216, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "Current Axis1(y) Position (지령) :";
            // 
            // lblYPos
            // 
            this.lblYPos.Location = new System.Drawing.Point(208, 129);
            this.lblYPos.Name = "lblYPos";
            this.lblYPos.Size = new System.Drawing.Size(131, 12);
            this.lblYPos.TabIndex = 4;
            this.lblYPos.Text = "0";
            this.lblYPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(216, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Current Axis2(z) Position (지령) :";
            // 
            // lblZPos
            // 
            this.lblZPos.Location = new System.Drawing.Point(208, 156);
            this.lblZPos.Name = "lblZPos";
            this.lblZPos.Size = new System.Drawing.Size(131, 12);
            this.lblZPos.TabIndex = 4;
            this.lblZPos.Text = "0";
            this.lblZPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnResetPos
            // 
            this.btnResetPos.Location = new System.Drawing.Point(110, 222);
            this.btnResetPos.Name = "btnResetPos";
            this.btnResetPos.Size = new System.Drawing.Size(131, 45);
            this.btnResetPos.TabIndex = 0;
            this.btnResetPos.Text = "위치 리셋";
            this.btnResetPos.UseVisualStyleBackColor = true;
            this.btnResetPos.Click += new System.EventHandler(this.btnResetPos_Click);
            // 
            // ListedMotion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 292);
            this.Controls.Add(this.lblZPos);
            this.Controls.Add(this.lblYPos);
            this.Controls.Add(this.lblXPos);
            this.Controls.Add(this.lblSeqIdx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnResetPos);
            this.Controls.Add(this.btnStart);
            this.Name = "ListedMotion";
            this.Text = "Listed Motion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListedMotion_FormClosing);
            this.Load += new System.EventHandler(this.ListedMotion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// If the axis count stays 0, the loop makes no calls.
		/// </summary>
		private void InitMotionDevices()
		{
			int	iNumAxes = 0;
			CMDLL.cmmAdvGetNumDefinedAxes( ref iNumAxes );

			for(int iCh=0; iCh<iNumAxes; iCh++)
				CMDLL.cmmGnSetServoOn( iCh, 0 );
		}
        private void ListedMotion_Load(object sender, System.EventArgs e)
        {
            int error = 0;

            // A nonzero return means failure; in that case servo setup and the timer are both
            // skipped.
            if (CMDLL.cmmGnDeviceLoad(1, ref error) != 0)
            {
                // display error message
                CMDLL.cmmErrShowLast(this.Handle);
            }
            else
            {
                InitMotionDevices();
                timer1.Start();
            }
        }

        /// <summary>
        /// One temppos serves all three reads, and the return codes are ignored.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
		{
			string s;
			double temppos =0.0;

			CMDLL.cmmStGetPosition( AXIS_X, 0, ref temppos );
			s = temppos.ToString();

			lblXPos.Text = s;

			CMDLL.cmmStGetPosition( AXIS_Y, 0, ref temppos );
			s = temppos.ToString();
			
			lblYPos.Text = s;

			CMDLL.cmmStGetPosition( AXIS_Z, 0, ref temppos );
			s = temppos.ToString();
			
			lblZPos.Text = s;

			// Shows the latest text published by ThShowSeqWait.
			lblSeqIdx.Text = g_sSeq;
        }
		
		/// <summary>
		/// Every call from cmmLmBeginList to cmmLmEndList belongs to the list that cmmLmStartMotion
		/// then runs.
		/// </summary>
		private void btnStart_Click(object sender, System.EventArgs e)
		{
			btnStart.Enabled = false;
			// Zeroing first makes the absolute targets start from the origin, so segment 1 runs
			// from 0 to (100000, 50000, 10000).
			btnResetPos_Click( null, null );
			Thread.Sleep(100);

			if( CMDLL.cmmLmMapAxes( LM_MAP_IDX, MAP_MASK, LinkModeMask.NONE ) != 0 )
			{
				CMDLL.cmmErrShowLast( this.Handle );
				return;
			}

			CMDLL.cmmLmBeginList( LM_MAP_IDX );
			
			CMDLL.cmmIxMapAxes( IX_MAP_IDX, MAP_MASK, LinkModeMask.NONE );
			
			// Segment 1: every axis starts at 0, with working speeds of 100000, 50000 and 10000,
			// the same 10:5:1 ratio as its target distances.
			CMDLL.cmmSxOptSetIniSpeed( 0, 0.0 );
			CMDLL.cmmCfgSetSpeedPattern( 0, SPEED_MODE, 100000.0,  200000.0,  200000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 1, 0.0 );
			CMDLL.cmmCfgSetSpeedPattern( 1, SPEED_MODE, 50000.0,  100000.0,  100000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 2, 0.0 );
			CMDLL.cmmCfgSetSpeedPattern( 2, SPEED_MODE, 10000.0,   20000.0,   20000.0 );

			CMDLL.cmmIxSetSpeedPattern( IX_MAP_IDX, 0, SPEED_MODE, 100.0, 100.0, 0.0 );
			double []targetPos = new double[3];
			targetPos[0] = 100000.0;
			targetPos[1] = 50000.0;
			targetPos[2] = 10000.0;
			CMDLL.cmmIxLineTo( IX_MAP_IDX, targetPos, LinkModeMask.NONE );

			// Segment 2 starts each axis at segment 1's working speed and doubles it; targets grow
			// by 80000, 40000 and 8000, keeping 10:5:1.
			CMDLL.cmmSxOptSetIniSpeed( 0, 100000.0 );
			CMDLL.cmmCfgSetSpeedPattern( 0, SPEED_MODE, 200000.0,  400000.0,  400000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 1, 50000.0 );
			CMDLL.cmmCfgSetSpeedPattern( 1, SPEED_MODE, 100000.0,  200000.0,  200000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 2, 10000.0 );
			CMDLL.cmmCfgSetSpeedPattern( 2, SPEED_MODE, 20000.0,   40000.0,   40000.0 );

			CMDLL.cmmIxSetSpeedPattern( IX_MAP_IDX, 0, SPEED_MODE, 100.0, 100.0, 0.0 );
			targetPos[0] = 180000.0;
			targetPos[1] = 90000.0;
			targetPos[2] = 18000.0;
			CMDLL.cmmIxLineTo( IX_MAP_IDX, targetPos, LinkModeMask.NONE );

			// Segments 3 and 4 start at the doubled speeds, and each adds 90000, 45000 and 9000.
			CMDLL.cmmSxOptSetIniSpeed( 0, 200000.0 );
			CMDLL.cmmCfgSetSpeedPattern( 0, SPEED_MODE, 200000.0,  400000.0,  400000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 1, 100000.0 );
			CMDLL.cmmCfgSetSpeedPattern( 1, SPEED_MODE, 100000.0,  200000.0,  200000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 2, 20000.0 );
			CMDLL.cmmCfgSetSpeedPattern( 2, SPEED_MODE, 20000.0,   40000.0,   40000.0 );

			CMDLL.cmmIxSetSpeedPattern( IX_MAP_IDX, 0, SPEED_MODE, 100.0, 0.0, 0.0 );
			targetPos[0] = 270000.0;
			targetPos[1] = 135000.0;
			targetPos[2] = 27000.0;
			CMDLL.cmmIxLineTo( IX_MAP_IDX, targetPos, LinkModeMask.NONE );

			CMDLL.cmmSxOptSetIniSpeed( 0, 200000.0 );
			CMDLL.cmmCfgSetSpeedPattern( 0, SPEED_MODE, 200000.0,  400000.0,  400000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 1, 100000.0 );
			CMDLL.cmmCfgSetSpeedPattern( 1, SPEED_MODE, 100000.0,  200000.0,  200000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 2, 20000.0 );
			CMDLL.cmmCfgSetSpeedPattern( 2, SPEED_MODE, 20000.0,   40000.0,   40000.0 );

			CMDLL.cmmIxSetSpeedPattern( IX_MAP_IDX, 0, SPEED_MODE, 100.0, 0.0, 0.0 );
			targetPos[0] = 360000.0;
			targetPos[1] = 180000.0;
			targetPos[2] = 36000.0;
			CMDLL.cmmIxLineTo( IX_MAP_IDX, targetPos, LinkModeMask.NONE );

			// Segment 5: x starts at 80000 while y and z start at 0; targets grow by 80000, 40000
			// and 8000.
			CMDLL.cmmSxOptSetIniSpeed( 0, 80000.0 );
			CMDLL.cmmCfgSetSpeedPattern( 0, SPEED_MODE, 200000.0,  400000.0,  400000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 1, 0.0 );
			CMDLL.cmmCfgSetSpeedPattern( 1, SPEED_MODE, 100000.0,  200000.0,  200000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 2, 0.0 );
			CMDLL.cmmCfgSetSpeedPattern( 2, SPEED_MODE, 20000.0,   40000.0,   40000.0 );

			CMDLL.cmmIxSetSpeedPattern( IX_MAP_IDX, 0, SPEED_MODE, 100.0, 0.0, 100.0 );
			targetPos[0] = 440000.0;
			targetPos[1] = 220000.0;
			targetPos[2] = 44000.0;
			CMDLL.cmmIxLineTo( IX_MAP_IDX, targetPos, LinkModeMask.NONE );

			// Final segment: only x moves, from 440000 to 500000, since y and z repeat their
			// previous targets.
			CMDLL.cmmSxOptSetIniSpeed( 0, 0.0 );
			CMDLL.cmmCfgSetSpeedPattern( 0, SPEED_MODE, 80000.0,  160000.0,  160000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 1, 0.0 );
			CMDLL.cmmCfgSetSpeedPattern( 1, SPEED_MODE, 100000.0,  200000.0,  200000.0 );

			CMDLL.cmmSxOptSetIniSpeed( 2, 0.0 );
			CMDLL.cmmCfgSetSpeedPattern( 2, SPEED_MODE, 20000.0,   40000.0,   40000.0 );

			CMDLL.cmmIxSetSpeedPattern( IX_MAP_IDX, 0, SPEED_MODE, 100.0, 0.0, 100.0 );
			targetPos[0] = 500000.0;
			targetPos[1] = 220000.0;
			targetPos[2] = 44000.0;
			CMDLL.cmmIxLineTo( IX_MAP_IDX, targetPos, LinkModeMask.NONE );
			
			CMDLL.cmmLmEndList( LM_MAP_IDX );

			CMDLL.cmmLmStartMotion( LM_MAP_IDX );
			
			// Polling on its own thread keeps the UI thread free for timer ticks and the Stop
			// button.
			ThreadStart  th = new ThreadStart( ThShowSeqWait );
			Thread	wait_thread = new Thread( th );

			wait_thread.Start();

			// Re-enabled as soon as motion starts, so a second press launches another polling
			// thread while motion may still run.
			btnStart.Enabled = true;

		}

		/// <summary>
		/// Spins with no sleep until the list reports done or the query fails. A current index idx
		/// is shown 1-based, so idx 0 gives "SEQ #1".
		/// </summary>
		private void ThShowSeqWait()
		{
			string s;
			string ss;
			int isdone = 0;

			while( isdone == 0 )
			{
				s = "";
				ss = "";

				// Either an error return or a done flag ends the loop after publishing "Not
				// active".
				if( CMDLL.cmmLmIsDone( LM_MAP_IDX, ref isdone ) != 0 || isdone != 0 )
				{
					s = "Not active";
					isdone = 1;
				}
				else
				{
					int idx = 0;
					CMDLL.cmmLmCurSequence( LM_MAP_IDX, ref idx );
                    s = "SEQ #" + (idx+1).ToString();
                }

				ss = g_sSeq;
                
				// Assigns only when the text changes.
				if( ss != s )
				{
					g_sSeq = s;
				}

			}
		}

		/// <summary>
		/// Aborts only the list; the timer and device stay active.
		/// </summary>
		private void btnStop_Click(object sender, System.EventArgs e)
        {
            CMDLL.cmmLmAbortMotion(LM_MAP_IDX);
        }

        /// <summary>
        /// The timer stops before the unload, so ticks no longer query the device.
        /// </summary>
        private void ListedMotion_FormClosing(object sender, FormClosingEventArgs e)
        {
            CMDLL.cmmLmAbortMotion( LM_MAP_IDX );
		    
			CMDLL.cmmSxStop( AXIS_X, 0, 0 );
			CMDLL.cmmSxStop( AXIS_Y, 0, 0 );
			CMDLL.cmmSxStop( AXIS_Z, 0, 0 );
			
            timer1.Stop();
            CMDLL.cmmGnDeviceUnload();

        }

        /// <summary>
        /// Zeroes counters 0 and 1 on each axis; btnStart_Click calls it with null arguments, which
        /// the body never reads.
        /// </summary>
        private void btnResetPos_Click(object sender, System.EventArgs e)
		{
			CMDLL.cmmStSetCount( AXIS_X, 0,      0 );
			CMDLL.cmmStSetCount( AXIS_X, 1,      0 );
            CMDLL.cmmStSetCount( AXIS_Y, 0,      0 );
            CMDLL.cmmStSetCount( AXIS_Y, 1,      0 );
			CMDLL.cmmStSetCount( AXIS_Z, 0,      0 );
            CMDLL.cmmStSetCount( AXIS_Z, 1,      0 );
		}
	}
}
