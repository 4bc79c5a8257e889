/*
 * Shows one subindex of an object-dictionary entry as a row in the dictionary tree grid. The
 * constructor picks the row's DataTypeItem from the slave's dataTypeList, and the getters format
 * values held in the shared ObjectSubItem. The polling task in formDictionary fills those values
 * from the device. Reading Value flags the sub-item and its parent, so the polling task reads them
 * from the device on its next pass. The Value setter parses edited text, stores it in the
 * ObjectSubItem and writes it to the device by an SDO call. The Value_Hex setter converts hex
 * input and passes it through Value.
 */
using ElvaVia;
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QualeRio.EtherCAT;


namespace QualeRio.Tool
{
    public class SubIdexItem : BaseItem
    {
        /// <summary>
        /// Shared with formDictionary.GetValue, which writes iVal, fVal and value into it from a
        /// background task while these getters read them.
        /// </summary>
        private ObjectSubItem subObj;
        public DataTypeItem dataType;
        /// <summary>
        /// Holds the UTF-8 bytes of the last STRING write.
        /// </summary>
        private byte[] bVal;
        /// <summary>
        /// Receives the status from each SDO write and is passed to the log entry after the call.
        /// </summary>
        int errorCode = 0;
        public SubIdexItem(ObjectItem parentObj,ObjectSubItem subObj, BaseItem parentItem)
        {
            obj = parentObj;
            this.subObj = subObj;
            Parent = parentItem;
            // The parent object's type must be in dataTypeList, and its own sub entries are then
            // searched by this subindex's name.
            DataTypeItem item = obj.info.dataTypeList.Find(x => x.name == obj.Type);
            dataType = item.subItems.Find(x => x.name == subObj.Name);
            // With no sub entry of that name, a type with more than one sub entry uses the type
            // named by its second sub entry. A type with one sub entry or fewer falls back to INT.
            if(dataType == null)
            {
                if (item.subItems.Count > 1)
                    dataType = obj.info.dataTypeList.Find(x => x.name == item.subItems[1].type);
                else
                    dataType = obj.info.dataTypeList.Find(x => x.name.Equals("INT"));
            }
        }

        public override string Index
        {
            get
            {
                // For example, object 0x1018 with subindex 2 shows as "0x1018 : 2".
                return string.Format("0x{0:X} : {1}", obj.Index, subObj.SubIndex);
            }
        }
        public override string Name
        {
            get
            {
                return subObj.Name;
            }
        }
        public override string Type
        {
            get
            {
                if (dataType == null)
                    return "UNKNOWN";
                // A DataTypeItem with no type filled in is shown by its own name.
                return dataType.type != null ? dataType.type : dataType.name;
            }
        }
        public override string Size
        {
            get
            {
                if (dataType == null)
                    return "UNKNOWN";
                else
                {
                    // Size is in bytes, taken from bitSize >> 3. For an array with a known element
                    // count, it is one element's size: division binds tighter than the shift, so
                    // bitSize 128 with 4 elements gives 32 bits, which is 4 bytes.
                    if (dataType.arrayInfo != null)
                    {
                        if (dataType.arrayInfo.Elements > 0)
                            return (dataType.bitSize / dataType.arrayInfo.Elements >> 3).ToString();
                        else
                            return (dataType.bitSize >> 3).ToString();
                    }
                    else
                        return (dataType.bitSize >> 3).ToString();
                }
            }
        }
        public override string Flags
        {
            get
            {
                // Gives "access pdoMapping" with a space between. formDictionary looks for "ro" in
                // this string to block editing.
                return string.Format("{0} {1}",
                    dataType == null ? "" : dataType.access, 
                    dataType == null ? "" : dataType.pdoMapping);
            }
        }
        public override string Value
        {
            get
            {
                if (dataType == null)
                    return "UNKNOWN";
                else
                {
                    if (dataType.type == null) 
                        dataType.type = dataType.name;
                    // The grid calls this getter when it paints the row. The flags make the
                    // polling task read this subindex and its parent on its next pass, and the
                    // task clears them again after each pass.
                    subObj.isUpdate = true;
                    obj.isUpdate = true;
                    // The same stored int is cut to the type's width, so iVal 65535 shows -1 as
                    // INT and 65535 as UINT, and 255 shows -1 as SINT.
                    switch (dataType.type.ToUpper())
                    {
                        case "SINT":
                            subObj.value = string.Format("{0}", (sbyte)subObj.iVal);
                            break;
                        case "USINT":
                            subObj.value = string.Format("{0}", (byte)subObj.iVal);
                            break;
                        case "INT":
                            subObj.value = string.Format("{0}", (short)subObj.iVal);
                            break;
                        case "UINT":
                            subObj.value = string.Format("{0}", (ushort)subObj.iVal);
                            break;
                        case "DINT":
                            subObj.value = string.Format("{0}", subObj.iVal);
                            break;
                        case "UDINT":
                            subObj.value = string.Format("{0}", (uint)subObj.iVal);
                            break;
                        case "REAL":
                            subObj.value = string.Format("{0}", subObj.fVal);
                            break;
                        default:
                            // A STRING keeps the text the polling loop in formDictionary decoded
                            // from the bytes read from the device.
                            if (!dataType.type.Contains("STRING"))
                                subObj.value = string.Format("{0}", subObj.iVal);
                            break;
                    }
                    return subObj.value;
                }
            }
            set
            {
                if (dataType.type == null)
                    dataType.type = dataType.name;
                switch (dataType.type.ToUpper())
                {
                    case "SINT":
                    case "USINT":
                    case "INT":
                    case "UINT":
                    case "DINT":
                    case "UDINT":
                        // Text that does not parse writes nothing and leaves iVal, so the cell
                        // shows the value as before. A UDINT above the int range is taken as its
                        // uint bits.
                        int iVal;
                        uint uVal;
                        // Every integer type first tries int parsing. For example, "4294967295"
                        // fails int parsing, but as UDINT it parses as uint and is stored as -1.
                        if (int.TryParse(value, out iVal))
                            subObj.iVal = iVal;
                        else if (dataType.type.ToUpper() == "UDINT" && uint.TryParse(value, out uVal))
                            subObj.iVal = unchecked((int)uVal);
                        else
                            break;
                        // The subindex sent is this row's own. The byte count is its type's
                        // bitSize / 8, e.g. 32 bits is 4 bytes.
                        EtherCAT_ref.ecSlv_WriteCoeSdo((int)obj.info.netID, obj.info.PhysAddr, obj.Index, subObj.SubIndex, AppState.isComptAccess, dataType.bitSize >> 3, ref subObj.iVal, ref errorCode, LogLevel.CMD);
                        Log.Add(new LogInfo("Dictionary", "ecSlv_WriteCoeSdo", errorCode, LogLevel.CMD));
                        break;
                    case "REAL":
                        float fVal;
                        // A REAL that does not parse leaves fVal and the device unchanged.
                        if (!float.TryParse(value, out fVal))
                            break;
                        subObj.fVal = fVal;
                        EtherCAT_ref.ecSlv_WriteCoeSdo_Float((int)obj.info.netID, obj.info.PhysAddr,obj.Index, subObj.SubIndex, AppState.isComptAccess,dataType.bitSize >> 3, ref subObj.fVal, ref errorCode, LogLevel.CMD);
                        Log.Add(new LogInfo("Dictionary", "ecSlv_WriteCoeSdo", errorCode, LogLevel.CMD));
                        break;
                    default:
                        if (dataType.type.Contains("STRING")){
                            // The byte count sent is the type's bitSize / 8, not the encoded
                            // length of the text.
                            bVal = Encoding.UTF8.GetBytes(value);
                            EtherCAT_ref.ecSlv_WriteCoeSdo_Array((int)obj.info.netID, obj.info.PhysAddr, obj.Index, subObj.SubIndex, AppState.isComptAccess, dataType.bitSize >> 3, bVal, ref errorCode, LogLevel.CMD);
                            Log.Add(new LogInfo("Dictionary", "ecSlv_WriteCoeSdo", errorCode, LogLevel.CMD));
                        }
                        else
                        {
                            // Any other non-STRING type is written as a plain int, using the same
                            // iVal local declared in the integer case.
                            if (!int.TryParse(value, out iVal))
                                break;
                            subObj.iVal = iVal;
                            EtherCAT_ref.ecSlv_WriteCoeSdo((int)obj.info.netID, obj.info.PhysAddr, obj.Index, subObj.SubIndex, AppState.isComptAccess, dataType.bitSize >> 3, ref subObj.iVal, ref errorCode, LogLevel.CMD);
                            Log.Add(new LogInfo("Dictionary", "ecSlv_WriteCoeSdo", errorCode, LogLevel.CMD));
                        }
                        break;
                }
            }
        }
        public override string Value_Hex
        {
            get
            {
                // As in Value, a missing type shows UNKNOWN and an unfilled type takes its name.
                if (dataType == null)
                    return "UNKNOWN";
                if (dataType.type == null)
                    dataType.type = dataType.name;
                // The widths are minimum digit counts, so USINT 10 gives "0xA" and UINT 10 gives
                // "0x0A". A negative SINT prints its own byte, so -1 gives "0xFF".
                switch (dataType.type.ToUpper())
                {
                    case "SINT":
                        return string.Format("0x{0:X1}", (sbyte)subObj.iVal);
                    case "USINT":
                        return string.Format("0x{0:X1}", (byte)subObj.iVal);
                    case "INT":
                        return string.Format("0x{0:X2}", (short)subObj.iVal);
                    case "UINT":
                        return string.Format("0x{0:X2}", (ushort)subObj.iVal);
                    case "DINT":
                        return string.Format("0x{0:X4}", subObj.iVal);
                    case "UDINT":
                        return string.Format("0x{0:X4}", (uint)subObj.iVal);
                    case "REAL":
                        return string.Format("{0}", subObj.fVal);
                    default:
                        if (dataType.type.Contains("STRING"))
                            return "";
                        else
                            return string.Format("0x{0:X}", subObj.iVal);
                }
            }
            set
            {
                // Hex input is turned into decimal text and passed to Value, so the device write
                // happens in the Value setter. A REAL is shown in decimal, so its text goes as typed.
                switch (dataType.type.ToUpper())
                {
                    default:
                        Value = f.GetIntFromHexString(value).ToString();
                        break;
                    case "REAL":
                        Value = value;
                        break;
                }
            }
        }
    }
}
