/*
 * Two text editors show either one configuration dump or two files side by side, and the second
 * pane is shown only once a second text is loaded. FileCompare loads both files, merges them and
 * writes every line into both editors, with a blank filler line on the side that lacks it, so line
 * N in one editor matches line N in the other. Scrolling or moving the caret in one editor copies
 * the scroll position and caret line to the other, and the shared updating counter stops the
 * changes made in code from echoing back. DataAnalyze turns a binary configuration image into
 * readable text by reading fixed-layout structs off the front of the buffer in file order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using ElvaVia;
using ElvaVia.EtherCAT;
using System.Drawing;
using System.Diagnostics;
using System.IO.Compression;
using WelredexControl;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Tool
{
    public partial class formConfig_CecCompare : DockContent
    {
        /// <summary>
        /// Nesting counter set by BeginUpdate/EndUpdate; while it is above zero, the scroll sync
        /// handlers do nothing.
        /// </summary>
        int updating = 0;
        Style greenStyle, redStyle;

        public formConfig_CecCompare()
        {
            InitializeComponent();

            // Alpha 50 keeps the marker see-through, so the text under the highlight stays
            // readable.
            greenStyle = new MarkerStyle(new SolidBrush(Color.FromArgb(50, Color.Lime)));
            redStyle = new MarkerStyle(new SolidBrush(Color.FromArgb(50, Color.Red)));
        }

        public void AddFile1(string data)
        {
            welredexEditor1.Text = data;

            // A single file has nothing to compare with, so the right pane is hidden and the left
            // pane takes the full width.
            scMain.Panel2Collapsed = true;
        }

        public void AddFile2(string data)
        {
            welredexEditor2.Text = data;

            scMain.Panel2Collapsed = false;
        }

        /// <summary>
        /// Reads a T from the first Marshal.SizeOf(T) bytes and replaces data with what is left, so
        /// calls made one after another walk the buffer in order. For example, a 10-byte buffer and
        /// a 4-byte struct give the struct from bytes 0 to 3, and data becomes a new 6-byte array.
        /// </summary>
        public T ByteToStruct<T>(ref byte[] data) where T : struct
        {
            int _len = Marshal.SizeOf(typeof(T));
            // A buffer shorter than the struct throws a plain Exception with no message; callers
            // get no partial result.
            if (_len > data.Length)
            {
                throw new Exception();
            }
            // The bytes are staged in unmanaged memory because PtrToStructure reads from a
            // pointer, not from a managed array.
            IntPtr _buff = Marshal.AllocHGlobal(_len);
            Marshal.Copy(data, 0, _buff, _len);
            T _data = (T)Marshal.PtrToStructure(_buff, typeof(T));
            Marshal.FreeHGlobal(_buff);

            byte[] _newData = new byte[data.Length - _len];
            Buffer.BlockCopy(data, _len, _newData, 0, _newData.Length);
            data = _newData;

            return _data;
        }

        /// <summary>
        /// Reads a little-endian 16-bit value and drops those 2 bytes from data. For example, bytes
        /// 0x34, 0x12 give 0x1234, and bytes 0xFF, 0xFF give 65535, which the unchecked cast turns
        /// into -1.
        /// </summary>
        public Int16 GetShortData(ref byte[] data)
        {
            if (data.Length < 2)
                throw new Exception();

            Int16 _value = unchecked((Int16)((data[0] + (data[1] << 8))));

            byte[] _newData = new byte[data.Length - 2];
            Buffer.BlockCopy(data, 2, _newData, 0, _newData.Length);
            data = _newData;

            return _value;
        }

        /// <summary>
        /// Reads a little-endian 32-bit value and drops 4 bytes. For example, 0x78, 0x56, 0x34,
        /// 0x12 give 0x12345678; a top byte of 0x80 or more gives a negative result.
        /// </summary>
        public Int32 GetIntData(ref byte[] data)
        {
            if (data.Length < 4)
                throw new Exception();

            Int32 _value = unchecked((data[0] + (data[1] << 8)) + (data[2] << 16) + (data[3] << 24));

            byte[] _newData = new byte[data.Length - 4];
            Buffer.BlockCopy(data, 4, _newData, 0, _newData.Length);
            data = _newData;

            return _value;
        }

        /// <summary>
        /// Shared by both editors for SelectionChanged and VisibleRangeChanged. It copies the
        /// sender's scroll offset and caret line to the other editor, which only lines up because
        /// Process keeps both editors at the same line count.
        /// </summary>
        private void tb_VisibleRangeChanged(object sender, EventArgs e)
        {
            if (updating > 0)
                return;

            int vPos = (sender as WelredexEditor).VerticalScroll.Value;
            int curLine = (sender as WelredexEditor).Selection.Start.LineIndex;

            if (sender == welredexEditor2)
                UpdateScroll(welredexEditor1, vPos, curLine);
            else
                UpdateScroll(welredexEditor2, vPos, curLine);

            // Both editors are repainted so the view that was moved in code shows its new position
            // at once.
            welredexEditor1.Refresh();
            welredexEditor2.Refresh();
        }

        /// <summary>
        /// The counter is raised around the change, so the events this method fires on tb return at
        /// once instead of syncing back to the sender.
        /// </summary>
        void UpdateScroll(WelredexEditor tb, int vPos, int curLine)
        {
            if (updating > 0)
                return;

            BeginUpdate();
            // An offset past the target's maximum is skipped, not clamped, so the target keeps its
            // old scroll position.
            if (!(vPos > tb.VerticalScroll.Maximum))
            {
                tb.VerticalScroll.Value = vPos;
                tb.UpdateScrollbars();
            }
            // The caret goes to column 0 of the same line, but only when that line exists in the
            // target editor.
            if (curLine < tb.LinesCount)
                tb.Selection = new Range(tb, 0, curLine, 0, curLine);

            EndUpdate();
        }

        /// <summary>
        /// Must pair with BeginUpdate; a missing call leaves the counter above zero and turns off
        /// syncing for good.
        /// </summary>
        void EndUpdate()
        {
            updating--;
        }

        void BeginUpdate()
        {
            updating++;
        }

        /// <summary>
        /// After A.Merge(B), A alone is walked and each line's state decides how it is shown. The
        /// appends run under BeginUpdate so the range-changed events they raise do not start
        /// syncing halfway through the fill.
        /// </summary>
        public void FileCompare(string file1, string file2)
        {
            welredexEditor1.Clear();
            welredexEditor2.Clear();

            this.Cursor = Cursors.WaitCursor;

            Lines A = Lines.Load(file1);
            Lines B = Lines.Load(file2);

            A.Merge(B);
            BeginUpdate();
            Process(A);
            EndUpdate();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Every case writes exactly one line to each editor, which keeps the two editors aligned
        /// line for line. Inserted lines appear only on the right in green, deleted lines only on
        /// the left in red. Any other state writes nothing. subLines are handled depth-first, right
        /// after their parent line.
        /// </summary>
        void Process(Lines lines)
        {
            foreach (Line line in lines)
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

                if (line.subLines != null)
                    Process(line.subLines);
            }
        }

        /// <summary>
        /// The read order must match the image layout exactly. Each ByteToStruct call consumes its
        /// bytes, and the counts in NetInfo decide how many section, slave and channel-map records
        /// follow. If the buffer runs out, the call throws. Bytes after the Escd header are not
        /// read.
        /// </summary>
        public string DataAnalyze(byte[] data)
        {
            StringBuilder _sb = new StringBuilder();

            #region [ File Header ]

            SafeNativeMethods.TCfgFileHeader _header = ByteToStruct<SafeNativeMethods.TCfgFileHeader>(ref data);
            _sb.AppendLine("FileHeader");
            _sb.AppendFormat("Version_Major : {0}, Version_Minor : {1}\r\n", _header.version.Major, _header.version.Minor);
            _sb.AppendFormat("DeviceID : {0}, NetID: {1}\r\n", _header.info.DevIdx, _header.info.LcaNetIdx);
            _sb.AppendLine("");

            #endregion

            #region [ NetInfo ]

            _sb.AppendLine("NetInfo");

            SafeNativeMethods.TEcNetConfig _netInfo = ByteToStruct<SafeNativeMethods.TEcNetConfig>(ref data);

            _sb.AppendFormat("CycleTime : {0}, NumSlaves : {1}, NumOutpdoLogSects : {2}, NumInpdoLogSects : {3}\r\n",
                _netInfo.CycleTime, _netInfo.NumSlaves, _netInfo.NumOutpdoLogSects, _netInfo.NumInpdoLogSects);
            _sb.AppendFormat("NumDoChanMaps : {0}, NumDiChanMaps : {1}, NumAoChanMaps : {2}, NumAiChanMaps : {3}\r\n",
                _netInfo.NumDoChanMaps, _netInfo.NumDiChanMaps, _netInfo.NumAoChanMaps, _netInfo.NumAiChanMaps);
            _sb.AppendLine("");

            #endregion

            #region [ OutPdoLogSect ]

            _sb.AppendLine("OutPdoLogSect");

            for (int i = 0; i < _netInfo.NumOutpdoLogSects; i++)
            {
                SafeNativeMethods.TEcLogMemSectCfg _logSect = ByteToStruct<SafeNativeMethods.TEcLogMemSectCfg>(ref data);
                _sb.AppendFormat("LogSectIndex {0}. Type : {1}, StartAddr : {2}, Length : {3}\r\n", i, _logSect.Type, _logSect.StartAddr, _logSect.Length);
            }
            _sb.AppendLine("");

            #endregion

            #region [ InPdoLogSect ]
            _sb.AppendLine("InPdoLogSect");

            for (int i = 0; i < _netInfo.NumInpdoLogSects; i++)
            {
                SafeNativeMethods.TEcLogMemSectCfg _logSect = ByteToStruct<SafeNativeMethods.TEcLogMemSectCfg>(ref data);
                _sb.AppendFormat("LogSectIndex {0}. Type : {1}, StartAddr : {2}, Length : {3}\r\n", i, _logSect.Type, _logSect.StartAddr, _logSect.Length);
            }
            _sb.AppendLine("");
            #endregion

            #region [ SlaveInfo ]

            _sb.AppendLine("SlaveInfo");

            for (int i = 0; i < _netInfo.NumSlaves; i++)
            {
                SafeNativeMethods.TEcSlaveCfg _slvInfo = ByteToStruct<SafeNativeMethods.TEcSlaveCfg>(ref data);
                _sb.AppendFormat("SlaveIndex {0}. VendID : 0x{1:X}, ProdCode : 0x{2:X}, PhysAddr : 0x{3:X}, SmIdx_OutMbx : {4}, SmIdx_InMbx : {5}\r\n",
                    i, _slvInfo.VendId, _slvInfo.ProdCode, _slvInfo.PhysAddr, _slvInfo.SmIdx_OutMbx, _slvInfo.SmIdx_InMbx);
                _sb.AppendFormat("AxisType {0}. NumSM : {1}, SyncMode : {2}, AliasMode : {3}, AliasSize : {4}. AliasReg : 0x{5:X}, AliasVal : 0x{6:X}\r\n",
                    _slvInfo.AxisType, _slvInfo.NumSM, _slvInfo.SmSyncMode, _slvInfo.AliasILMode, _slvInfo.AliasILSize, _slvInfo.AliasILReg, _slvInfo.AliasILValue);

                #region [ FMMU ]

                // Every entry of the fixed FMMU array is printed, including unused slots.
                for (int j = 0; j < _slvInfo.FMMU.Length; j++)
                {
                    SafeNativeMethods.TEcFmmuCfg _fmmu = _slvInfo.FMMU[j];
                    _sb.AppendFormat("\t FMMU[{0}] = StaLAddr : {1}, Len : {2}, LStaBit : {3}, LStopBit : {4}, StaPAddr : 0x{5:X}, PStaBit : {6}, Type : {7}, Active : {8}\r\n",
                        j, _fmmu.StaLAddr, _fmmu.Len, _fmmu.LStaBit, _fmmu.LStopBit, _fmmu.StaPAddr, _fmmu.PStaBit, _fmmu.Type, _fmmu.Activate);
                }

                #endregion

                #region [ PdoAssignInfo ]

                // PdoAssData layout: byte 0 holds the object count, byte 1 is skipped, and each
                // object is smIndex, numAssVals, then numAssVals little-endian 16-bit values. For
                // example, {1, x, 2, 2, 0x00, 0x16, 0x01, 0x16} prints smIndex 2, numAssVals 2,
                // AssVals 0x1600, 0x1601.
                int numPdoAssObjs = _slvInfo.PdoAssData[0];
                _sb.AppendFormat("NumPdoAssObjs : {0}\r\n", numPdoAssObjs);

                int assIndex = 2;
                for (int j = 0; j < numPdoAssObjs; j++)
                {
                    int smIndex = _slvInfo.PdoAssData[assIndex++];
                    int numAssVals = _slvInfo.PdoAssData[assIndex++];

                    StringBuilder sb = new StringBuilder();

                    for (int k = 0; k < numAssVals; k++)
                    {
                        ushort assV = unchecked((ushort)(_slvInfo.PdoAssData[assIndex++] + (_slvInfo.PdoAssData[assIndex++] << 8)));
                        sb.AppendFormat("0x{0:X}, ", assV);
                    }
                    // Removes the trailing ", " after the last value; when there are no values the
                    // builder is empty and nothing is removed.
                    if (sb.Length > 2)
                        sb.Remove(sb.Length - 2, 2);

                    _sb.AppendFormat("\t PdoAssObj[{0}] = smIndex : {1}, numAssVals : {2}, AssVals : {3}\r\n", j, smIndex, numAssVals, sb.ToString());
                }

                #endregion

                _sb.AppendLine("");
            }
            _sb.AppendLine("");

            #endregion

            #region [ DiChannelMap ]
            _sb.AppendLine("DiChannelMap");
            for (int i = 0; i < _netInfo.NumDiChanMaps; i++)
            {
                SafeNativeMethods.TEcDiChanMap _diChMap = ByteToStruct<SafeNativeMethods.TEcDiChanMap>(ref data);
                _sb.AppendFormat("\t DiMap[{0}] : SlaveIndex : {1}, StaLogAddr : {2}, NumChans : {3}, StaGlobChan : {4}, StaLogBit : {5}\r\n",
                    i, _diChMap.SlvIdx, _diChMap.StaLogAddr, _diChMap.NumChans, _diChMap.StaGlobChan, _diChMap.StaLogBit);
            }
            _sb.AppendLine("");
            #endregion

            #region [ DoChannelMap ]
            _sb.AppendLine("DoChannelMap");
            for (int i = 0; i < _netInfo.NumDoChanMaps; i++)
            {
                SafeNativeMethods.TEcDoChanMap _doChMap = ByteToStruct<SafeNativeMethods.TEcDoChanMap>(ref data);
                _sb.AppendFormat("\t DoMap[{0}] : SlaveIndex : {1}, StaLogAddr : {2}, NumChans : {3}, StaGlobChan : {4}, StaLogBit : {5}\r\n",
                    i, _doChMap.SlvIdx, _doChMap.StaLogAddr, _doChMap.NumChans, _doChMap.StaGlobChan, _doChMap.StaLogBit);
            }
            _sb.AppendLine("");
            #endregion

            #region [ AiChannelMap ]
            _sb.AppendLine("AiChannelMap");
            for (int i = 0; i < _netInfo.NumAiChanMaps; i++)
            {
                SafeNativeMethods.TEcAioChanMap _aiChMap = ByteToStruct<SafeNativeMethods.TEcAioChanMap>(ref data);
                _sb.AppendFormat("\t AiMap[{0}] : SlaveIndex : {1}, StaLogAddr : {2}, StaLogBit : {3}, BitLength : {4}, DataType : {5}\r\n",
                    i, _aiChMap.SlvIdx, _aiChMap.StaLogAddr, _aiChMap.StaLogBit, _aiChMap.BitLength, _aiChMap.DataType);
            }
            _sb.AppendLine("");
            #endregion

            #region [ AoChannelMap ]
            _sb.AppendLine("AoChannelMap");
            for (int i = 0; i < _netInfo.NumAoChanMaps; i++)
            {
                SafeNativeMethods.TEcAioChanMap _aoChMap = ByteToStruct<SafeNativeMethods.TEcAioChanMap>(ref data);
                _sb.AppendFormat("\t AoMap[{0}] : SlaveIndex : {1}, StaLogAddr : {2}, StaLogBit : {3}, BitLength : {4}, DataType : {5}\r\n",
                    i, _aoChMap.SlvIdx, _aoChMap.StaLogAddr, _aoChMap.StaLogBit, _aoChMap.BitLength, _aoChMap.DataType);
            }
            _sb.AppendLine("");
            #endregion

            #region [ Escd Data ]
            _sb.AppendLine("EscdData");
            SafeNativeMethods.TEcEscdHeader _escdHeader = ByteToStruct<SafeNativeMethods.TEcEscdHeader>(ref data);
            _sb.AppendFormat("NumEscdSlaves : {0}\r\n", _escdHeader.NumSlaves);
            #endregion

            return _sb.ToString();
        }
    }
}
