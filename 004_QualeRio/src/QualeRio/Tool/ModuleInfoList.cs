/*
 * Builds a vendor, product and revision tree from entries fed in one at a time, and presents
 * object dictionary entries as text rows that read and write values over CoE SDO. A ModuleInfoList
 * keeps the current vendor and product between calls. AppendVend picks or creates the vendor, and
 * each AppendProd after it files a product and a revision under that vendor, so AppendVend must
 * come first. Each new vendor goes into the lookup dictionary and also, in first-seen order, into
 * AppList.moduleInfoList, which the constructor empties. IndexItem formats an ObjectItem's raw
 * integer or float by its type name and sends edits back to the device.
 */
using QualeRio.Tool;
using ElvaVia;
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using QualeRio.EtherCAT;

namespace QualeRio.Tool
{
    public class ModuleInfoList
    {
        /// <summary>
        /// Keyed by the parsed vendor ID, so repeated entries for one vendor share one VendInfo and
        /// its product list.
        /// </summary>
        public Dictionary<uint, VendInfo> vendList = new Dictionary<uint, VendInfo>();

        /// <summary>
        /// Set by AppendVend and read by AppendProd; it is null until the first AppendVend, so
        /// AppendProd called before it throws on curVend.prodList.
        /// </summary>
        VendInfo curVend;
        /// <summary>
        /// Holds the product touched by the last AppendProd; only that method uses it.
        /// </summary>
        ProdInfo curProd;
        public ModuleInfoList( )
        {
            AppList.moduleInfoList.Clear(); //list to tree 
        }
        /// <summary>
        /// Falls back to the entry stored under 0xffffffff; if that key was never added, the
        /// dictionary indexer throws KeyNotFoundException.
        /// </summary>
        public VendInfo GetVend(uint vendID)
		{
            if (vendList.ContainsKey(vendID)) return vendList[vendID];

            return vendList[0xffffffff];
        }
		public void AppendVend(string vend, string vendName)
		{
            uint vendID = vend.GetUintFromHexString();
            // A vendor seen before is reused and keeps its first name, so vendName is ignored on
            // later calls.
            if (vendList.ContainsKey(vendID))
            {
                curVend = vendList[vendID];
            }
            else
            {
                curVend = new VendInfo(vendID, vendName);
                vendList.Add(vendID, curVend);
                AppList.moduleInfoList.Add(curVend);
            }
        }
        /// <summary>
        /// Products are matched by ID within the current vendor only, so the same product ID under
        /// two vendors gives two ProdInfo objects.
        /// </summary>
        public void AppendProd(string filePath, string prod, string prodName,string revision, string configData, int nodeNo)
        {
            uint prodID = prod.GetUintFromHexString();
            
            curProd = curVend.prodList.Find(x=>x.prodID == prodID) ;
            if (curProd == null)
            {
                curProd = new ProdInfo(curVend, prodID, prodName);
                curVend.prodList.Add(curProd);
            }

            uint revisionNo = revision.GetUintFromHexString();
            // An existing revision number is skipped, so the first file, config and node given for
            // a revision win; two files both giving revision 0x10 leave only the first.
            if (!curProd.revisionList.Exists(x => x.revisionNo == revisionNo))
                curProd.revisionList.Add(new RevisionInfo(curProd, revisionNo, configData, filePath, nodeNo));
        }
	}
    [Serializable]
    public class VendInfo
    {
        public uint vendID = 0;
        public string vendName = string.Empty;

        public List<ProdInfo> prodList = new List<ProdInfo>();
        public VendInfo(uint vendID, string vendName)
        {
            this.vendID = vendID;
            this.vendName = vendName;
        }
    }
    [Serializable]
    public class ProdInfo
    {
        public VendInfo vendInfo;
        public uint prodID = 0;
        public string prodName = string.Empty;
        /// <summary>
        /// Revision number, file path and node number at product level all read revisionList[0],
        /// the first revision added, not revisionIndex; on an empty list they throw.
        /// </summary>
        public uint revisionNo
        {
            get
            {
                return revisionList[0].revisionNo;
            }
        }
        /// <summary>
        /// AppendProd never sets this field; each revision carries its own configData.
        /// </summary>
        public string configData = string.Empty;

        public string filePath
        {
            get
            {
                return revisionList[0].filePath;
            }
        }
        public int nodeNo
        {
            get
            {
                return revisionList[0].nodeNo;
            }
        }
        public List<RevisionInfo> revisionList = new List<RevisionInfo>();
        /// <summary>The revision of the slave at hand, its device node in the file, and the file its InfoReference names.</summary>
        public int revisionIndex = 0;
        /// <summary>
        /// Unlike nodeNo, this follows revisionIndex, so it changes when another revision is
        /// selected; an index past the list end throws.
        /// </summary>
        public int nodeIndex { get { return revisionList[revisionIndex].nodeNo; } }
        public string InfoRefFilePath = string.Empty;

        public ProdInfo(VendInfo vendInfo, uint prodID, string prodName)
        {
            this.vendInfo = vendInfo;
            this.prodID = prodID;
            this.prodName = prodName;
        }
    }
    [Serializable]
    public class RevisionInfo
    {
        public ProdInfo prodInfo;
        public uint revisionNo = 0;
        public string configData = string.Empty;
        public string filePath= string.Empty;
        public int nodeNo = 0;
        public RevisionInfo(ProdInfo pInfo,uint revisionNo, string configData, string filePath, int nodeNo)
        {
            prodInfo = pInfo;
            this.revisionNo = revisionNo;
            this.configData = configData;
            this.filePath = filePath;
            this.nodeNo = nodeNo;
        }
    }

    /// <summary>
    /// Every column of a row is exposed as a string, including the editable Value and Value_Hex.
    /// </summary>
    public abstract class BaseItem
    {
        public ObjectItem obj;
        public BaseItem Parent { get; set; }
        public int ObjectIndex { get; set; }
        public abstract string Index { get; }
		public abstract string Name { get; }
		public abstract string Type { get; }
		public abstract string Size { get; }
		public abstract string Flags { get; }
		public abstract string Value { get; set; }
        public abstract string Value_Hex { get; set; }
    }

    public class IndexItem : BaseItem
    {
        /// <summary>
        /// Holds the UTF-8 bytes of the last STRING write.
        /// </summary>
        byte[] bVal;
        /// <summary>
        /// Receives the result code of each SDO write and is overwritten by every write.
        /// </summary>
        int errorCode = 0;

        public IndexItem(ObjectItem obj)
        {
            this.obj = obj;
        }
        public override string Index
        {
			get
			{
                // Prints hex without padding, so index 4096 shows as 0x1000.
                return string.Format("0x{0:X}", obj.Index);
            }
		}
        public override string Name
        {
			get
			{
                return obj.Name;
			}
		}
		public override string Type
		{
			get
			{
				return obj.Type;
			}
		}
		public override string Size
		{
			get
			{
				// Gives whole bytes from the bit size: 16 bits gives 2, and a 1-bit entry gives 0.
				return (obj.BitSize >> 3 ).ToString();
			}
		}
        public override string Flags
        {
			get
			{
				// Access and PDO mapping are joined by a single space.
				return string.Format("{0} {1}", obj.access, obj.pdoMapping);
			}
		}
		public override string Value
		{
			get
			{
                // An entry with subitems is a parent row and shows no value.
                if (obj.subItems.Count > 0)
                    return "";
                    
                // Reading the value marks the object for update, so merely displaying the cell has
                // this side effect.
                obj.isUpdate = true;                    
                // The raw int is narrowed to the type's width, so iVal 255 shows -1 as SINT and
                // 255 as USINT. The type name is matched as written here, while the setter
                // upper-cases it first.
                switch (obj.Type)
                {
                    case "SINT":
                        obj.value = string.Format("{0}", (sbyte)obj.iVal);
                        break;
                    case "USINT":
                        obj.value = string.Format("{0}", (byte)obj.iVal);
                        break;
                    case "INT":
                        obj.value = string.Format("{0}", (short)obj.iVal);
                        break;
                    case "UINT":
                        obj.value = string.Format("{0}", (ushort)obj.iVal);
                        break;
                    case "DINT":
                        obj.value = string.Format("{0}", obj.iVal);
                        break;
                    case "UDINT":
                        obj.value = string.Format("{0}", (uint)obj.iVal);
                        break;
                    case "REAL":
                        obj.value = obj.fVal.ToString();
                        break;
                    default:
                        // For STRING types obj.value is left as last stored, which the STRING
                        // branch of the setter updates.
                        if(!obj.Type.Contains("STRING"))
                        obj.value = string.Format("{0}", obj.iVal);
                        break;
                }
                return obj.value;
			}
			set
			{
                // A text that does not parse writes nothing and leaves iVal or fVal, so the cell
                // shows the value as before. The SDO write always targets subindex 0, and errorCode
                // receives the result without being checked here.
                switch (obj.Type.ToUpper())
                {
                    case "SINT":
                    case "USINT":
                    case "INT":
                    case "UINT":
                    case "DINT":
                    case "UDINT":
                        int iVal;
                        uint uVal;
                        // A UDINT above int.MaxValue fails int parsing and takes the uint branch,
                        // so 4294967295 is stored as iVal -1 with the same bits.
                        if (int.TryParse(value, out iVal))
                            obj.iVal = iVal;
                        else if (obj.Type.ToUpper() == "UDINT" && uint.TryParse(value, out uVal))
                            obj.iVal = unchecked((int)uVal);
                        else
                            break;
                        // The size passed is BitSize >> 3, the same count the Size column shows.
                        EtherCAT_ref.ecSlv_WriteCoeSdo((int)obj.info.netID, obj.info.PhysAddr, 
                                    obj.Index, 0, AppState.isComptAccess, obj.BitSize >> 3, ref obj.iVal, ref errorCode, LogLevel.CMD);
                        break;
                    case "REAL":
                         float fVal;
                         if (!float.TryParse(value, out fVal))
                             break;
                         obj.fVal = fVal;
                         EtherCAT_ref.ecSlv_WriteCoeSdo_Float((int)obj.info.netID, obj.info.PhysAddr,
                            obj.Index, 0, AppState.isComptAccess, obj.BitSize >> 3, ref obj.fVal , ref errorCode, LogLevel.CMD);
                        break;
                    default:
                        if (obj.Type.Contains("STRING"))
                        {
                            // The size argument stays BitSize >> 3 whatever the encoded length of
                            // the text.
                            bVal = System.Text.Encoding.UTF8.GetBytes(value);
                            EtherCAT_ref.ecSlv_WriteCoeSdo_Array((int)obj.info.netID, obj.info.PhysAddr,
                                   obj.Index, 0, AppState.isComptAccess, obj.BitSize >> 3, bVal, ref errorCode, LogLevel.CMD);
                            // The cached text is updated after the call whatever errorCode holds,
                            // so the cell shows the typed text.
                            obj.value = value;
                        }
                        else 
                        {
                            if (!int.TryParse(value, out iVal))
                                break;
                            obj.iVal = iVal;
                            EtherCAT_ref.ecSlv_WriteCoeSdo((int)obj.info.netID, obj.info.PhysAddr,
                                    obj.Index, 0, AppState.isComptAccess, obj.BitSize >> 3, ref obj.iVal, ref errorCode, LogLevel.CMD);
                        }                         
                        break;
                }
            }           
		}
        public override string Value_Hex
        {
			get
			{
                // Unlike Value, this getter neither checks subitems nor sets isUpdate.
                switch (obj.Type.ToUpper())
                {
                    case "SINT":
                        // Digit counts are minimums, and negatives print in two's complement of
                        // the cast width: SINT -1 shows 0xFF, INT -1 shows 0xFFFF, and DINT 255
                        // shows 0x00FF.
                        return string.Format("0x{0:X1}", (sbyte)obj.iVal);
                    case "USINT":
                        return string.Format("0x{0:X1}", (byte)obj.iVal);
                    case "INT":
                        return string.Format("0x{0:X2}", (short)obj.iVal);
                    case "UINT":
                        return string.Format("0x{0:X2}", (ushort)obj.iVal);
                    case "DINT":
                        return string.Format("0x{0:X4}", obj.iVal);
                    case "UDINT":
                        return string.Format("0x{0:X4}", (uint)obj.iVal);
                    case "REAL":
                        return obj.fVal.ToString();
                    default:
                        if (obj.Type.Contains("STRING"))
                            return "";
                        // Other non-string types print the whole int without padding.
                        return string.Format("0x{0:X}", obj.iVal);
                }
			}
			set
			{
				// The hex text is converted to a decimal string and passed to Value, so the write
				// to the device always goes through the Value setter. A REAL is shown in decimal, so
				// its text goes as typed.
				switch(obj.Type.ToUpper())
                {
                    case "REAL":
                        Value = value;
                        break;
                    default:
                        Value = f.GetIntFromHexString(value).ToString();
                        break;
                }
            }

		}
	}
}
