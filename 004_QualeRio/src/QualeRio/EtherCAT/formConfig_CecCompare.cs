/*
 * Shows configuration text side by side in two editors and keeps them aligned. FileCompare loads
 * and merges two files into diff lines, and Process writes every line to both editors. When a line
 * exists on only one side, Process pads the other editor with a blank line so the line numbers
 * match. tb_VisibleRangeChanged then copies the scroll position and caret line from whichever
 * editor moved onto the other. The shared updating counter, raised and lowered through BeginUpdate
 * and EndUpdate, stops these programmatic changes from firing a sync back. DataAnalyze separately
 * turns a binary configuration buffer into readable text, using byte readers that each consume
 * what they read from the front of the array.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using WelredexControl;
using QualeRio.EtherCAT.DiffMergeStuffs;
using ElvaVia.EtherCAT;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.EtherCAT
{
    public partial class formConfig_CecCompare : DockContent
    {
        /// <summary>
        /// Nesting counter for programmatic changes; any value above zero suppresses scroll and
        /// selection syncing. BeginUpdate and EndUpdate must stay paired, or syncing stops for
        /// good.
        /// </summary>
        int updating = 0;
        private Style greenStyle;
        private Style redStyle;

        public formConfig_CecCompare()
        {
            InitializeComponent();

            // Both markers use alpha 50 of 255, so the highlight stays translucent over the text.
            // Green marks lines found only in the second file, red marks lines found only in the
            // first.
            greenStyle = new MarkerStyle(new SolidBrush(Color.FromArgb(50, Color.Lime)));
            redStyle = new MarkerStyle(new SolidBrush(Color.FromArgb(50, Color.Red)));
        }

        public void AddFile1(string data)
        {
            welredexEditor1.Text = data;
            // Showing a single text collapses the right panel, and AddFile2 reopens it, so call
            // AddFile1 first when filling both sides.
            scMain.Panel2Collapsed = true;
        }

        public void AddFile2(string data)
        {
            welredexEditor2.Text = data;
            scMain.Panel2Collapsed = false;
        }


        #region Binary File 내용 분석

        /// <summary>
        /// Reads a T from the front of data using the marshaller's unmanaged layout, then replaces
        /// data with a new array holding the remaining bytes. Repeated calls therefore walk through
        /// a buffer in order. It throws when fewer than SizeOf(T) bytes remain; for a 10-byte
        /// buffer and a 4-byte struct, data ends up 6 bytes long.
        /// </summary>
        public T ByteToStruct<T>(ref byte[] data) where T : struct 
        {
            Int32 myRead = Marshal.SizeOf(typeof(T));
            if(myRead > data.Length)
            {
                throw new Exception();
            }

            // Copy bytes to unmanaged memory.
            IntPtr ptr = Marshal.AllocHGlobal(myRead);
            // The bytes go through unmanaged memory because PtrToStructure reads only from a
            // pointer.
            Marshal.Copy(data, 0, ptr, myRead);

            // Convert unmanaged memory to managed data.
            T t = (T)Marshal.PtrToStructure(ptr, typeof(T));
            Marshal.FreeHGlobal(ptr);

            // Remove Data
            var temp = new byte[data.Length-myRead];
            Buffer.BlockCopy(data, myRead, temp, 0, temp.Length);

            data = temp;
            return t;
        }

        /// <summary>
        /// Little-endian 16-bit read that consumes two bytes: {0x34, 0x12, ...} yields 0x1234 and
        /// leaves data two bytes shorter.
        /// </summary>
        public Int16 GetShortData(ref byte[] data)
        {
            if (data.Length < 2)
                throw new Exception();

            var result = (Int16)(data[0] + (data[1] << 8));

            // Remove Data
            var temp = new byte[data.Length - 2];
            Buffer.BlockCopy(data, 2, temp, 0, temp.Length);

            data = temp;
            return result;
        }

        public Int32 GetIntData(ref byte[] data)
        {
            if (data.Length < 4)
                throw new Exception();

            // Little-endian assembly. A last byte of 0x80 or more sets the sign bit, so {0x00,
            // 0x00, 0x00, 0x80} yields int.MinValue.
            var result = data[0] + (data[1] << 8) + (data[2] << 16) + (data[3] << 24);

            // Remove Data
            var temp = new byte[data.Length - 4];
            Buffer.BlockCopy(data, 4, temp, 0, temp.Length);

            data = temp;
            return result;
        }

        #endregion

        #region TextBox Sync

        /// <summary>
        /// Runs on both scroll and selection changes of either editor. It copies the sender's
        /// vertical scroll value and caret line onto the other editor, then repaints both.
        /// </summary>
        private void tb_VisibleRangeChanged(object sender, EventArgs e)
        {
            // Skips events raised by UpdateScroll or FileCompare themselves, which would otherwise
            // bounce back to the editor that started the change.
            if (updating > 0)
                return;
            var vPos = (sender as WelredexEditor).VerticalScroll.Value;
            var curLine = (sender as WelredexEditor).Selection.Start.LineIndex;
            if (sender == welredexEditor2)
                UpdateScroll(welredexEditor1, vPos, curLine);
            else
                UpdateScroll(welredexEditor2, vPos, curLine);
            welredexEditor1.Refresh();
            welredexEditor2.Refresh();
        }

        void UpdateScroll(WelredexEditor tb, int vPos, int curLine)
        {
            if (updating > 0)
                return;

            BeginUpdate();

            // A position past the target's maximum is ignored rather than clamped. When one text
            // is longer, that side can scroll beyond the other's end while the other side stays
            // put.
            if(!(vPos > tb.VerticalScroll.Maximum))
            {
                tb.VerticalScroll.Value = vPos;
                tb.UpdateScrollbars();
            }

            // Moves the caret to column 0 of the same line index. This lines up only because
            // Process pads both editors to the same line count; a line index past the end is
            // skipped.
            if(curLine < tb.LinesCount)
                tb.Selection = new Range(tb, 0, curLine, 0, curLine);
            
            EndUpdate();
        }

        void EndUpdate()
        {
            updating--;
        }

        void BeginUpdate()
        {
            updating++;
        }

        #endregion

        #region FileCompare

        /// <summary>
        /// Clears both editors and rebuilds them from the merged diff. Process runs inside
        /// BeginUpdate and EndUpdate so the appended text doesn't trigger cross-editor syncing
        /// while the lines are added.
        /// </summary>
        public void FileCompare(string file1, string file2)
        {
            welredexEditor1.Clear();
            welredexEditor2.Clear();

            Cursor = Cursors.WaitCursor;
            //files to lines
            Lines lines1 = Lines.Load(file1);
            Lines lines2 = Lines.Load(file2);
            // Merge is called on lines1, and that same collection is what gets rendered below.
            lines1.Merge(lines2);

            BeginUpdate();
            Process(lines1);
            EndUpdate();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Appends each line and then its subLines, depth-first, right after it. A line present in
        /// only one file gets a blank line on the other side so both editors keep equal line
        /// counts. A state outside these three cases appends nothing to either editor.
        /// </summary>
        void Process(Lines lines)
        {
            foreach (var line in lines)
            {
                switch (line.state)
                {
                    case DiffType.None:
                        welredexEditor1.AppendText(line.line + Environment.NewLine);
                        welredexEditor2.AppendText(line.line + Environment.NewLine);
                        break;
                    case DiffType.Inserted:
                        welredexEditor1.AppendText(Environment.NewLine);
                        welredexEditor2.AppendText(line.line + Environment.NewLine, greenStyle);
                        break;
                    case DiffType.Deleted:
                        welredexEditor1.AppendText(line.line + Environment.NewLine, redStyle);
                        welredexEditor2.AppendText(Environment.NewLine);
                        break;
                }

                //process subLines
                if (line.subLines != null)
                    Process(line.subLines);
            }
        }

        #endregion



        /// <summary>
        /// Decodes the buffer in a fixed order: header, network config, output and input log
        /// sections, slaves, then the DI, DO, AI and AO channel maps, and finally the ESCD header.
        /// The counts in the network config decide how many records each section reads, so a count
        /// that overstates the remaining bytes throws from ByteToStruct. Bytes after the ESCD
        /// header are not read.
        /// </summary>
        public string DataAnalyze(byte[] data)
        {
            var rlt = new StringBuilder();
            var fileHeader = ByteToStruct<SafeNativeMethods.TCfgFileHeader>(ref data);

            rlt.AppendLine("FileHeader");
            rlt.AppendFormat("Version_Major : {0}, Version_Minor : {1}\r\n", fileHeader.version.Major, fileHeader.version.Minor);
            rlt.AppendFormat("DeviceID : {0}, NetID: {1}\r\n", fileHeader.info.DevIdx, fileHeader.info.LcaNetIdx);
            rlt.AppendLine();

            rlt.AppendLine("NetInfo");
            var netInfo = ByteToStruct<SafeNativeMethods.TEcNetConfig>(ref data);
            rlt.AppendFormat("NetInfo Version : {0}\r\n", netInfo.Version);
            rlt.AppendFormat("CycleTime : {0}, NumSlaves : {1}, NumOutpdoLogSects : {2}, NumInpdoLogSects : {3}\r\n", 
                netInfo.CycleTime, netInfo.NumSlaves, netInfo.NumOutpdoLogSects, netInfo.NumInpdoLogSects);
            rlt.AppendFormat("NumDoChanMaps : {0}, NumDiChanMaps : {1}, NumAoChanMaps : {2}, NumAiChanMaps : {3}\r\n",
                netInfo.NumDoChanMaps, netInfo.NumDiChanMaps, netInfo.NumAoChanMaps, netInfo.NumAiChanMaps);
            rlt.AppendFormat("IsRedundSupport : {0}\r\n", netInfo.IsRedundSupport);
            rlt.AppendFormat("DCShiftMasterSync0 : {0}\r\n", netInfo.DCShiftMasterSync0);
            rlt.AppendFormat("AxisRawInPodReqFlags1 : {0},  AxisRawInPodReqFlags2 : {1}\r\n", netInfo.AxisRawInPodReqFlags1, netInfo.AxisRawInPodReqFlags2);
            rlt.AppendLine();

            rlt.AppendLine("OutPdoLogSect");
            for(var i=0; i<netInfo.NumOutpdoLogSects; i++)
            {
                var logSect = ByteToStruct<SafeNativeMethods.TEcLogMemSectCfg>(ref data);
                rlt.AppendFormat("LogSectIndex {0}. Type : {1}, StartAddr : {2}, Length : {3}\r\n", i, logSect.Type, logSect.StartAddr, logSect.Length);
            }
            rlt.AppendLine();

            rlt.AppendLine("InPdoLogSect");
            for (var i=0; i<netInfo.NumInpdoLogSects; i++)
            {
                var logSect = ByteToStruct<SafeNativeMethods.TEcLogMemSectCfg>(ref data);
                rlt.AppendFormat("LogSectIndex {0}. Type : {1}, StartAddr : {2}, Length : {3}\r\n", i, logSect.Type, logSect.StartAddr, logSect.Length);
            }
            rlt.AppendLine();

            rlt.AppendLine("SlaveInfo");
            for (var i=0; i<netInfo.NumSlaves; i++)
            {
                var slave = ByteToStruct<SafeNativeMethods.TEcSlaveCfg>(ref data);
                // Each slave record carries its FMMU array and raw PDO assignment bytes inline, so
                // nothing more is read from data until the next slave.
                rlt.AppendFormat(string.Format("SlaveIndex {0}. VendID : 0x{1:X}, ProdCode : 0x{2:X}, PhysAddr : 0x{3:X}, SmIdx_OutMbx : {4}, SmIdx_InMbx : {5}\r\n", i, slave.VendId, slave.ProdCode, slave.PhysAddr, slave.SmIdx_OutMbx, slave.SmIdx_InMbx));
                rlt.AppendFormat(string.Format("AxisType {0}. NumSM : {1}, SyncMode : {2}, DcSync0Enable : {3}, DcSync1Enable : {4} AliasMode : {5}, AliasSize : {6}. AliasReg : 0x{7:X}, AliasVal : 0x{8:X}\r\n", slave.AxisType, slave.NumSM, slave.SmSyncMode, slave.DcSync0Enable, slave.DcSync1Enable, slave.AliasILMode, slave.AliasILSize, slave.AliasILReg, slave.AliasILValue));

                for (var j=0; j<slave.FMMU.Length; j++)
                {
                    var fmmu = slave.FMMU[j];
                    rlt.AppendFormat(string.Format("\t FMMU[{0}] = StaLAddr : {1}, Len : {2}, LStaBit : {3}, LStopBit : {4}, StaPAddr : 0x{5:X}, PStaBit : {6}, Type : {7}, Active : {8}\r\n", j, fmmu.StaLAddr, fmmu.Len, fmmu.LStaBit, fmmu.LStopBit, fmmu.StaPAddr, fmmu.PStaBit, fmmu.Type, fmmu.Activate));
                }

                // Byte 0 of PdoAssData holds the object count, and the objects are parsed from
                // byte 2. Each object is a sync manager index byte, a value count byte, then that
                // many 16-bit little-endian values. For {1, _, 2, 2, 0x00, 0x16, 0x01, 0x16} this
                // prints smIndex 2 with AssVals 0x1600, 0x1601.
                var numPdoAssObj = slave.PdoAssData[0];
                rlt.AppendFormat("NumPdoAssObjs : {0}\r\n", numPdoAssObj);

                var offset = 2;
                for(var j=0; j<numPdoAssObj; j++)
                {
                    var smIndex = slave.PdoAssData[offset++];
                    var numAssVals = slave.PdoAssData[offset++];
                    
                    var assVals = new StringBuilder();
                    for(var k=0; k<numAssVals; k++)
                    {
                        var val = (UInt16)(slave.PdoAssData[offset++] + (slave.PdoAssData[offset++] << 8));
                        assVals.AppendFormat("0x{0:X}, ", val);
                    }

                    // Drops the trailing ", " separator; with no values the string is empty and is
                    // left as is.
                    if (assVals.Length > 2)
                        assVals.Remove(assVals.Length-2, 2);

                    rlt.AppendFormat("\t PdoAssObj[{0}] = smIndex : {1}, numAssVals : {2}, AssVals : {3}\r\n", j, smIndex, numAssVals, assVals.ToString());
                }
                rlt.AppendLine();
            }
            rlt.AppendLine();

            rlt.AppendLine("DiChannelMap");
            for (var i=0; i<netInfo.NumDiChanMaps; i++)
            {
                var diMap = ByteToStruct<SafeNativeMethods.TEcDioChanMap>(ref data);
                rlt.AppendFormat("\t DiMap[{0}] : SlaveIndex : {1}, StaLogAddr : {2}, NumChans : {3}, StaGlobChan : {4}, StaLogBit : {5}\r\n", i, diMap.SlvIdx, diMap.StaLogAddr, diMap.NumChans, diMap.StaGlobChan, diMap.StaLogBit);
            }
            rlt.AppendLine();

            rlt.AppendLine("DoChannelMap");
            for (var i=0; i< netInfo.NumDoChanMaps; i++)
            {
                var doMap = ByteToStruct<SafeNativeMethods.TEcDioChanMap>(ref data);
                rlt.AppendFormat("\t DoMap[{0}] : SlaveIndex : {1}, StaLogAddr : {2}, NumChans : {3}, StaGlobChan : {4}, StaLogBit : {5}\r\n", i, doMap.SlvIdx, doMap.StaLogAddr, doMap.NumChans, doMap.StaGlobChan, doMap.StaLogBit);
            }
            rlt.AppendLine();

            rlt.AppendLine("AiChannelMap");
            for (var i=0; i<netInfo.NumAiChanMaps; i++)
            {
                var aiMap = ByteToStruct<SafeNativeMethods.TEcAioChanMap>(ref data);
                rlt.AppendFormat("\t AiMap[{0}] : SlaveIndex : {1}, StaLogAddr : {2}, StaLogBit : {3}, BitLength : {4}, DataType : {5}\r\n", i, aiMap.SlvIdx, aiMap.StaLogAddr, aiMap.StaLogBit, aiMap.BitLength, aiMap.DataType);
            }
            rlt.AppendLine();

            rlt.AppendLine("AoChannelMap");
            for (var i=0; i<netInfo.NumAoChanMaps; i++)
            {
                var aoMap = ByteToStruct<SafeNativeMethods.TEcAioChanMap>(ref data);
                rlt.AppendFormat("\t AoMap[{0}] : SlaveIndex : {1}, StaLogAddr : {2}, StaLogBit : {3}, BitLength : {4}, DataType : {5}\r\n", i, aoMap.SlvIdx, aoMap.StaLogAddr, aoMap.StaLogBit, aoMap.BitLength, aoMap.DataType);
            }
            rlt.AppendLine();

            rlt.AppendLine("EscdData");
            var escData = ByteToStruct<SafeNativeMethods.TEcEscdHeader>(ref data);
            rlt.AppendFormat("NumEscdSlaves : {0}\r\n", escData.NumSlaves);
            


            return rlt.ToString();
        }
    }
}
