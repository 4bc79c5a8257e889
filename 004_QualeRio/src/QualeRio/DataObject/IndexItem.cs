/*
 * Reads and writes one object's value on a slave through CoE SDO access at subindex 0. It takes
 * the network index and physical address from obj.info and the byte count from obj.bitSize. Each
 * time the Value getter runs, it does a fresh read and updates Value_Hex as a side effect. The
 * setter parses the text and writes it back.
 */
using ElvaVia.EtherCAT;
using System;
using System.Linq;

namespace QualeRio.DataObject
{
    public class IndexItem : BaseItem
    {

        private int errorCode = 0;
        /// <summary>
        /// Shared ref buffer for both read and write. For types outside the six integer cases no
        /// read happens, so the getter returns whatever was last stored here, which starts at 0.
        /// </summary>
        private int iVal = 0;

        public IndexItem(ObjectItem obj) : base()
        {
            this.obj = obj;
        }

        public override string Index
        {
            get
            {
                return string.Format("0x{0:X}", obj.index);
            }
        }
        public override string Value
        {
            get
            {
                switch (obj.type)
                {
                    case "SINT":
                    case "USINT":
                    case "INT":
                    case "UINT":
                    case "DINT":
                    case "UDINT":
                        /** Read from Slave **/
                        errorCode = 0;
                        EtherCAT_ref.ecSlv_ReadCoeSdo(obj.info.netIndex, obj.info.physAddr,
                            (ushort)obj.index, 0, ElvaVia.AppState.isComptAccess, obj.bitSize >> 3, ref iVal, ref errorCode,
                            ElvaVia.LogLevel.CMD);
                        // A nonzero code means the read failed, so both value columns show empty
                        // instead of a stale number.
                        if (errorCode != 0)
                        {
                            Value_Hex = string.Empty;
                            return string.Empty;
                        }
                        break;
                    default:
                        break;
                }

                // The hex text comes from the raw int before narrowing, so a DINT of -1 shows
                // 0xFFFFFFFF.
                Value_Hex = string.Format("0x{0:X}", iVal) ;

                // Narrowing reinterprets the low bytes by type: iVal 0xFF gives -1 as SINT but 255
                // as USINT.
                switch (obj.type)
                {
                    case "SINT":
                        return ((sbyte)iVal).ToString();
                    case "USINT":
                        return ((byte)iVal).ToString();
                    case "INT":
                        return ((Int16)iVal).ToString();
                    case "UINT":
                        return ((UInt16)iVal).ToString();
                    case "DINT":
                        return iVal.ToString();
                    case "UDINT":
                        return ((UInt32)iVal).ToString();
                    default:
                        return iVal.ToString();
                }
                
            }
            set
            {
                int parsed;
                // Non-numeric text is dropped without any write, and the result code of a write is
                // left in errorCode.
                if (!int.TryParse(value, out parsed))
                    return;
                iVal = parsed;

                EtherCAT_ref.ecSlv_WriteCoeSdo(obj.info.netIndex, obj.info.physAddr,
                            (ushort)obj.index, 0, ElvaVia.AppState.isComptAccess, obj.bitSize >> 3, ref iVal, ref errorCode,
                            ElvaVia.LogLevel.CMD);
            }
        }
    }
}
