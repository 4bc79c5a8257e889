/*
 * Describes one process data entry of a slave (object index and subindex, byte size, byte offset
 * in the process image) and can exercise it from a background task. Turning IsRepeat on starts one
 * of two loops. If an output pointer is set, RepeatOutPDO writes value and value2 in turn every
 * repeatCycle ms. Otherwise RepeatInPDO watches the input image for the same alternation and
 * counts late values in unMatchCount. Both loops check isRepeat on each pass, so turning it off
 * ends them; the pointers must be set before IsRepeat is turned on, because the setter picks the
 * loop from them.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace QualeRio.EtherCAT
{
	[Serializable()]
	public class EntryInfo
	{

        /// <summary>
        /// Owning slave passed to the constructor; the repeat loops take netID, Index,
        /// axisInPDOType and Is402Profile from it.
        /// </summary>
        public SlaveInfo si;
        public int index = 0;//ObjectIndex
        public int subIndex = 0;//ObjectSubIndex
        public int bitLen = 0;
        /// <summary>
        /// Selects the access width in the repeat loops: only 1, 2 and 4 move data, and any other
        /// size leaves the image untouched while the loop keeps running.
        /// </summary>
        public int size = 0;//byte size;
        public string name;
        public string dataType;
        /// <summary>
        /// Byte offset of this entry inside the block that inPdoPtr or outPdoPtr points to.
        /// </summary>
        public int offset = 0;
        public int bitOffset = 0;
        public int value = 0;
        public int value2 = 0;
        bool isRepeat = false;
        /// <summary>
        /// Milliseconds: the output loop waits this long after each write, and the input loop uses
        /// it as its timeout while polling at half and then a quarter of it, e.g. 100 gives polls
        /// every 50 and then 25 ms.
        /// </summary>
        public int repeatCycle = 100;
        internal IntPtr inPdoPtr = IntPtr.Zero;
        internal IntPtr outPdoPtr = IntPtr.Zero;
        
        public int unMatchCount = 0;
        public bool isFloat = false;
        public EntryInfo(SlaveInfo si)
        {
            this.si = si;
        }


        /// <summary>
        /// Only a change to true starts anything, and nothing starts while both pointers are zero.
        /// An output pointer takes precedence over an input pointer, and an input-only entry on a
        /// 402-profile slave is only logged.
        /// </summary>
        public bool IsRepeat
        {
            get { return isRepeat; }
            set
            {
                isRepeat = value;
                if (isRepeat)
                {
                    if(outPdoPtr == IntPtr.Zero && inPdoPtr == IntPtr.Zero)
                        return;
                    if (outPdoPtr == IntPtr.Zero)
                    {
                        if(si.Is402Profile)
                        {
                            ElvaVia.Log.Add(new ElvaVia.LogInfo("PDO", "Repaet", "Not Supported on 402Profile"));
                            return;
                        }
                        Task.Factory.StartNew(() => RepeatInPDO());
                    }
                    else
                        Task.Factory.StartNew(() => RepeatOutPDO());
                }
            }

        }

        /// <summary>
        /// v starts at 0 and flips between value and value2, e.g. value 5 and value2 9 write 5, 9,
        /// 5, 9 and so on; with value 0 the first write is value2, because v already equals value.
        /// </summary>
        void RepeatOutPDO()
        {
            int v = 0;
            int errCode  = 0;
            while (isRepeat)
            {
                v = (v == value) ? value2 : value;

                // axisInPDOType 1 writes by CoE SDO to index and subIndex instead of the image;
                // the soft EtherCAT device is addressed with Index + 1, the other device with
                // Index.
                if (si.axisInPDOType == 1)
                {
                    if (ElvaVia.WelredexSys.Device.DeviceType == ElvaVia.DevType.Soft_EtherCAT)
                        ElvaVia.EtherCAT.SoftEcat_ref.ecSlv_WriteCoeSdo_A((int)si.netID, si.Index + 1, index, subIndex, 0, size, ref v, ref errCode, ElvaVia.LogLevel.CMD);
                    else
                        ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteCoeSdo_A((int)si.netID, (int)si.Index, index, subIndex, 0, size, ref v, ref errCode, ElvaVia.LogLevel.CMD);
                }
                else
                {
                    switch (size)
                    {
                        case 1:
                            // Writes go to outPdoPtr plus offset; WriteByte and WriteInt16 keep
                            // only the low 8 or 16 bits of v.
                            System.Runtime.InteropServices.Marshal.WriteByte(outPdoPtr, offset, (byte)v);
                            break;
                        case 2:
                            System.Runtime.InteropServices.Marshal.WriteInt16(outPdoPtr, offset, (short)v);
                            break;
                        case 4:
                            System.Runtime.InteropServices.Marshal.WriteInt32(outPdoPtr, offset, v);
                            break;
                        default:
                            break;
                    }
                }
                    

                System.Threading.Thread.Sleep(repeatCycle);
            }
        }


        /// <summary>
        /// Phase one waits without a time limit until the input equals value, adding one to
        /// unMatchCount for each repeatCycle spent waiting. Phase two then expects value2, value,
        /// value2 and so on, giving each target one repeatCycle before it counts a miss and moves
        /// on.
        /// </summary>
        void RepeatInPDO()
        {
            int expected = value;
            int errCode = 0;
            int v = 0;
            unMatchCount = 0;

            Stopwatch sw = new Stopwatch();
            sw.Start();

            while (isRepeat)
            {
                if (si.axisInPDOType == 1)
                {
                    if (ElvaVia.WelredexSys.Device.DeviceType == ElvaVia.DevType.Soft_EtherCAT)
                        ElvaVia.EtherCAT.SoftEcat_ref.ecSlv_ReadCoeSdo_A((int)si.netID, si.Index + 1, index, subIndex, 0, size, ref v, ref errCode, ElvaVia.LogLevel.CMD);
                    else
                        ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadCoeSdo_A((int)si.netID, (int)si.Index, index, subIndex, 0, size, ref v, ref errCode, ElvaVia.LogLevel.CMD);
                }

                switch (size)
                {
                    case 1:
                        // ReadByte gives 0 to 255 and ReadInt16 is sign-extended, so a 2-byte
                        // entry holding 0xFFFF compares equal to a value of -1, not 65535.
                        v = System.Runtime.InteropServices.Marshal.ReadByte(inPdoPtr, offset);
                        break;
                    case 2:
                        v = System.Runtime.InteropServices.Marshal.ReadInt16(inPdoPtr, offset);
                        break;
                    case 4:
                        v = System.Runtime.InteropServices.Marshal.ReadInt32(inPdoPtr, offset);
                        break;
                    default:
                        break;
                }

                if (v == expected) break;

                if (sw.ElapsedMilliseconds > repeatCycle)
                {
                    unMatchCount++;
                    // Restarting opens a new window, so a long wait adds one miss per elapsed
                    // repeatCycle rather than one per poll.
                    sw.Restart();
                }
                System.Threading.Thread.Sleep(repeatCycle>>1);
            }

            while (isRepeat)
            {
                expected = expected == value ? value2 : value;
                sw.Restart();
                while (v != expected)
                {
                    switch (size)
                    {
                        case 1:
                            v = System.Runtime.InteropServices.Marshal.ReadByte(inPdoPtr, offset);
                            break;
                        case 2:
                            v = System.Runtime.InteropServices.Marshal.ReadInt16(inPdoPtr, offset);
                            break;
                        case 4:
                            v = System.Runtime.InteropServices.Marshal.ReadInt32(inPdoPtr, offset);
                            break;
                        default:
                            break;
                    }

                    if (v == expected) break;

                    // A miss leaves the inner loop without waiting any longer; the next pass
                    // expects the other value, so one late value does not stall the sequence.
                    if (sw.ElapsedMilliseconds > repeatCycle)
                    {
                        unMatchCount++;
                        break;
                    }

                    System.Threading.Thread.Sleep(repeatCycle >>2);
                }
            }
        }
    }
}
