/*
 * Builds a SlaveInfo for one slave from its XML device-description node: profile number and
 * sub-profile, I/O device type flags, CoE mailbox support, distributed-clock operation modes, and
 * port and end-of-line flags. GetProfile first reads the default value of the dictionary object
 * whose Index contains "1000", using GetObjectList, GetDefaultValue, GetString_8 and
 * GetProfileByObject. If that does not settle the profile, it tries a Profile element, and as a
 * last resort it treats the slave as profile 401. For profile 401, Get401SlaveType works out the
 * I/O kind in tiers: GroupType text, then PDO entry data types, then PDO and entry indexes.
 * GetProfile, GetMailBox, GetDC and SetupAlias log their start and outcome, catch every exception
 * and return false when one occurs. SetupAlias keeps the isBeckHoffCoupler field set between calls
 * and edits the last entry of slaveInfoList[net], so its results depend on the order in which
 * slaves are processed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.IO;
using ElvaVia;

namespace QualeRio.Tool
{
    public partial class formConfig_Main : DockContent
    {
        /// <summary>
        /// Returns an iterator over the slave's dictionary Object nodes, or null. When a
        /// Profile/DictionaryFile element exists, its value is taken as a file name relative to
        /// dirPath, and the objects are read from /EtherCATDict/Dictionary/Objects in that separate
        /// file. If that file does not exist, the result stays null. Without a DictionaryFile
        /// element, the objects are read inline from Profile/Dictionary/Objects.
        /// </summary>
        System.Xml.XPath.XPathNodeIterator GetObjectList(System.Xml.XPath.XPathNavigator node)
        {
            System.Xml.XPath.XPathNodeIterator objList = null;


            if (node.SelectSingleNode("./Profile/DictionaryFile") != null)
            {
                var file = node.SelectSingleNode("./Profile/DictionaryFile").Value;
                // The file name is joined to dirPath with a backslash, so "dict.xml" becomes
                // dirPath + "\dict.xml".
                file = string.Format("{0}\\{1}", dirPath, file);
                if (file != null && File.Exists(file))
                {
                    System.Xml.XPath.XPathDocument xmlDoc = new System.Xml.XPath.XPathDocument(file);
                    // node is reassigned to a navigator over the loaded document, so the Select
                    // below runs against the external file and not against the slave node.
                    node = xmlDoc.CreateNavigator().SelectSingleNode("/EtherCATDict/Dictionary/Objects");
                    objList = node.Select("Object");
                }
            }
            else
            {
                objList = node.Select("./Profile/Dictionary/Objects/Object");
            }
            return objList;
        }

        /// <summary>
        /// Prefers Info/DefaultData over Info/DefaultValue. When neither exists it returns an empty
        /// string, which GetProfile treats as "skip this object".
        /// </summary>
        string GetDefaultValue(System.Xml.XPath.XPathNavigator objList)
        {
            string defaultValue = string.Empty;
            if (objList.SelectSingleNode("./Info/DefaultData") != null)
                defaultValue = objList.SelectSingleNode("./Info/DefaultData").Value;
            else if (objList.SelectSingleNode("./Info/DefaultValue") != null)
                defaultValue = objList.SelectSingleNode("./Info/DefaultValue").Value;
            return defaultValue;
        }

        /// <summary>
        /// Normalises a hex default value into the eight-character form that GetProfileByObject
        /// slices. Every '#' and 'x' is removed. Strings shorter than 4 are left-padded with zeros
        /// to 4. A 6-character string gets "00" in front. A 4-character result gets "0000"
        /// appended. Example: "#x191" becomes "191", then "0191", then "01910000". Lengths 5, 7 and
        /// 8 or more are returned unchanged after the removal.
        /// </summary>
        string GetString_8(string src)
        {
            bool isx = src.Contains('x');
            string _8 = src.Replace("#", "").Replace("x", "");
            if (_8.Length < 4)
            {
                System.Text.StringBuilder add = new System.Text.StringBuilder();
                for (int i = _8.Length; i < 4; i++)
                    add.Append("0");
                _8 = add.ToString() + _8;
            }
            else if (_8.Length == 6)
            {
                _8 = "00" + _8;
            }
            // This runs after the left-padding, so a short input such as "191" also gets its
            // trailing "0000" here.
            if (_8.Length == 4)
                _8 += "0000";
            return _8;
        }

        /// <summary>
        /// Splits the eight-character string into a 4-character profile part and a 4-character
        /// sub-profile part. It accepts one of the listed profile strings in either half, and
        /// either byte order. Each byte-swapped form such as "9101" is turned back into "0191". The
        /// sub-profile bytes are swapped the same way. Example: "91010200" gives profileNo "0191"
        /// and subProfileNo "0002". Example: "00020191" matches in the second half and gives
        /// profileNo "0191" and subProfileNo "0002". It returns false and leaves slaveInfo
        /// untouched when neither half matches. A string shorter than eight characters can make
        /// Substring throw.
        /// </summary>
        bool GetProfileByObject(SlaveInfo slaveInfo, string defaultValue)
        {
            var _8 = GetString_8(defaultValue);

            string profileNo = _8.Substring(0, 4), subProfileNo = string.Empty;
            if (profileNo.Equals("0191") || profileNo.Equals("0192") ||
                               profileNo.Equals("1389") || profileNo.Equals("138B"))
            {
                subProfileNo = _8.Substring(4, 4);

            }
            else if (profileNo.Equals("9101") || profileNo.Equals("9201") ||
               profileNo.Equals("8913") || profileNo.Equals("8B13"))
            {
                // Swaps the two bytes of the profile part, so "9101" becomes "0191".
                profileNo = profileNo.Substring(2, 2) + profileNo.Substring(0, 2);
                // The sub-profile comes from the second half with its bytes swapped as well:
                // characters 6–7 and then 4–5.
                subProfileNo = _8.Substring(6, 2) + _8.Substring(4, 2);
            }
            else//상기 아닐 시 2번쩨 자리
            {
                // The profile was not found in the first four characters, so the last four are
                // tried. The first four then become the sub-profile.
                profileNo = _8.Substring(4, 4);
                if (profileNo.Equals("0191") || profileNo.Equals("0192") ||
                               profileNo.Equals("1389") || profileNo.Equals("138B"))
                {
                    subProfileNo = _8.Substring(0, 4);
                }
                else if (profileNo.Equals("9101") || profileNo.Equals("9201") ||
                               profileNo.Equals("8913") || profileNo.Equals("8B13"))
                {
                    profileNo = profileNo.Substring(2, 2) + profileNo.Substring(0, 2);
                    subProfileNo = _8.Substring(2, 2) + _8.Substring(0, 2);
                }
                else//그래도 아닐 시 에러
                {
                    return false;
                }
            }
            // Both parts are converted from hex strings. The profile is stored as a signed int,
            // and the sub-profile is cast to uint.
            slaveInfo.ProfileNo = ElvaVia.Func.HexToDecInt32(profileNo);
            slaveInfo.SubProfileNo = (uint)ElvaVia.Func.HexToDecInt32(subProfileNo);

            return true;
        }

        /// <summary>
        /// Determines slaveInfo.ProfileNo and its related fields in three stages. Each stage runs
        /// only while isSuccess is still false: the dictionary object containing "1000", then the
        /// Profile element, then a forced profile 401. Profile 401 delegates to Get401SlaveType.
        /// Profile 402 always forces SubProfileNo to 2. Profiles 5001 and 5003 set DeviceType_5001
        /// from SubProfileNo. Any exception is logged and the method returns false.
        /// </summary>
        bool GetProfile(SlaveInfo slaveInfo, System.Xml.XPath.XPathNavigator node)
        {
            bool isSuccess;

            try
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "GetProfile", string.Format("Start | slaveIndex : {0}", slaveInfo.Index), ElvaVia.LogLevel.CMD));

                // These are reused as TryParse targets. A failed TryParse writes 0 into them, and
                // that 0 is then copied into slaveInfo.
                int profile = 0;
                uint subProfile = 0;

                isSuccess = false;

                var searchModule = AppList.moduleList.Find(x => x[0].Equals(slaveInfo.ProductCode_S));
                if (searchModule != null)
                {
                    string str_hwType = searchModule[2];


                }

                System.Xml.XPath.XPathNodeIterator objList = GetObjectList(node);
                if (objList != null)
                {
                    #region  ☞ 1000 ☜

                    // Scans the objects for the first one whose Index text contains "1000" and has
                    // a non-empty default value. The break at the end of that block stops the scan
                    // after this single object, whether or not its profile was recognised.
                    while (objList.MoveNext())
                    {
                        if (objList.Current.SelectSingleNode("./Index").Value.Contains("1000"))
                        {
                            string defaultValue = GetDefaultValue(objList.Current);
                            if (!string.IsNullOrEmpty(defaultValue))
                            {
                                GetProfileByObject(slaveInfo, defaultValue);

                                #region ☞ Class & Profile No ☜

                                // Only 401, 402, 5001 and 5003 set isSuccess. Any other ProfileNo
                                // leaves it false, so the Profile-element stage below still runs.
                                switch (slaveInfo.ProfileNo)
                                {
                                    case 401:

                                        isSuccess = Get401SlaveType(slaveInfo, node);

                                        break;
                                    case 402:

                                        slaveInfo.SubProfileNo = 2;
                                        isSuccess = true;

                                        break;
                                    case 5001:
                                    case 5003:

                                        // For the 5001 and 5003 profiles, the sub-profile comes
                                        // from Profile/AddInfo when it is present.
                                        System.Xml.XPath.XPathNavigator manufacturer = node.SelectSingleNode("Profile");
                                        if (manufacturer != null && manufacturer.HasChildren)
                                        {
                                            if (manufacturer.SelectSingleNode("ChannelCount") != null)
                                            {
                                                // ChannelCount is stored even when AddInfo is
                                                // missing. A non-numeric value stores 0.
                                                uint.TryParse(manufacturer.SelectSingleNode("ChannelCount").Value, out subProfile);
                                                slaveInfo.ChannelCount = subProfile;
                                            }

                                            if (manufacturer.SelectSingleNode("AddInfo") != null)
                                            {
                                                uint.TryParse(manufacturer.SelectSingleNode("AddInfo").Value, out subProfile);
                                                slaveInfo.SubProfileNo = subProfile;
                                                slaveInfo.DeviceType_5001 = (DeviceType_5001)slaveInfo.SubProfileNo;
                                                isSuccess = true;
                                                // This break leaves the switch and skips the
                                                // fallback assignment below. The outer break at the
                                                // end of the block still ends the object scan.
                                                break;
                                            }
                                        }
                                        slaveInfo.DeviceType_5001 = (DeviceType_5001)slaveInfo.SubProfileNo;
                                        isSuccess = true;
                                        break;
                                }
                                #endregion

                                break;
                            }
                        }
                    }
                    #endregion
                }


                // Second stage. It looks for a ProfileNo child first directly under Profile, and
                // then once under Profile's first child. The hasNextNode flag allows only one move
                // down, so deeper nesting is never searched.
                if (!isSuccess)
                {
                    System.Xml.XPath.XPathNavigator node_profile;

                    bool hasNextNode = true;
                    node_profile = node.SelectSingleNode("Profile");
                    if (node_profile != null)
                    {
                        // The loop also stops as soon as the current node has no children, for
                        // example when Profile's first child is a leaf.
                        while (node_profile.HasChildren)
                        {
                            if (node_profile.SelectSingleNode("ProfileNo") != null)
                            {
                                // A ProfileNo that does not parse stores 0, which matches no case
                                // below.
                                int.TryParse(node_profile.SelectSingleNode("ProfileNo").Value, out profile);
                                slaveInfo.ProfileNo = profile;
                                if (node_profile.SelectSingleNode("ChannelCount") != null)
                                {
                                    uint.TryParse(node_profile.SelectSingleNode("ChannelCount").Value, out subProfile);
                                    slaveInfo.ChannelCount = subProfile;
                                }

                                // When AddInfo exists, it decides success on its own. The break
                                // leaves the while loop before the switch, so ProfileNo 401 or 402
                                // is then not specially handled here.
                                if (node_profile.SelectSingleNode("AddInfo") != null)
                                {
                                    uint.TryParse(node_profile.SelectSingleNode("AddInfo").Value, out subProfile);
                                    slaveInfo.SubProfileNo = subProfile;
                                    slaveInfo.DeviceType_5001 = (DeviceType_5001)slaveInfo.SubProfileNo;
                                    isSuccess = true;                                    
                                    break;
                                }

                                #region ☞ Class & Profile No ☜
                                switch (slaveInfo.ProfileNo)
                                {
                                    case 401:

                                        isSuccess = Get401SlaveType(slaveInfo, node);

                                        break;
                                    case 402:

                                        slaveInfo.SubProfileNo = 2;
                                        isSuccess = true;

                                        break;
                                }
                                #endregion

                                // Leaves the while loop once a ProfileNo has been handled, even
                                // when it matched no case and isSuccess is still false.
                                break;

                            }
                            else if (hasNextNode)
                            {
                                hasNextNode = false;
                                // Moves this same navigator onto Profile's first child, so the
                                // next pass searches one level deeper.
                                node_profile.MoveToFirstChild();
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
                
                // Last resort. Any slave still unresolved is treated as profile 401, and the
                // result of the 401 type detection becomes the method's result.
                if (!isSuccess)
                {
                    slaveInfo.ProfileNo = 401;
                    isSuccess = Get401SlaveType(slaveInfo, node);
                }

                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "GetProfile", string.Format("Success | slaveIndex : {0}", slaveInfo.Index), ElvaVia.LogLevel.CMD));

                return isSuccess;

            }
            catch (System.Exception e)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "GetProfile", string.Format("Failed | {0} : {1}", slaveInfo.Index, e)));
                return false;
            }
        }

        /// <summary>
        /// Adds AI/AO flags when GroupType contains "Ana", and DI/DO flags when it contains "Dig".
        /// The direction comes from "In" or "Out". A text that contains both directions sets both
        /// flags. Flags are ORed in, so flags already on DeviceType_401 are kept. The method needs
        /// a GroupType child, which Get401SlaveType checks before calling it.
        /// </summary>
        void Get401TypeByGroupType(SlaveInfo slaveInfo, System.Xml.XPath.XPathNavigator node)
        {
            var GroupType = node.SelectSingleNode("GroupType").Value;
            if (GroupType.Contains("Ana"))
            {
                if (GroupType.Contains("In"))
                    slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                if (GroupType.Contains("Out"))
                    slaveInfo.DeviceType_401 |= DeviceType_401.AO;
            }
            if (GroupType.Contains("Dig"))
            {
                if (GroupType.Contains("In"))
                    slaveInfo.DeviceType_401 |= DeviceType_401.DI;
                if (GroupType.Contains("Out"))
                    slaveInfo.DeviceType_401 |= DeviceType_401.DO;
            }
        }

        /// <summary>
        /// Decides between digital and analog outputs from the Rx PDO entries. If any entry has a
        /// data type containing BITARR or BOOL, whatever its case, DO is set. Otherwise AO is set,
        /// including when no Rx PDO has any entry.
        /// </summary>
        void Get401TypeByRxDataType(SlaveInfo slaveInfo)
        {
            int isCountDO = 0;
            foreach (var Rx in slaveInfo.pdoInfo.Rx)
            {
                foreach (var Entry in Rx.Entry)
                {
                    if (Entry.DataType != null &&
                        (Entry.DataType.ToUpper().Contains("BITARR") || (Entry.DataType.ToUpper().Contains("BOOL"))))
                        isCountDO++;
                }
            }
            if (isCountDO > 0)
                slaveInfo.DeviceType_401 |= DeviceType_401.DO;
            else
                slaveInfo.DeviceType_401 |= DeviceType_401.AO;
        }

        /// <summary>
        /// Like the Rx version, but for inputs. Any bit-type Tx entry sets DI. Failing that, a Tx
        /// PDO whose name contains "DEVICE" sets DiInfo. Otherwise AI is set, but only if DO is not
        /// already set. Because of that check, the Rx step must run first, as Get401SlaveType does.
        /// </summary>
        void Get401TypeByTxDataType(SlaveInfo slaveInfo)
        {
            int isCountDI = 0;
            foreach (var Tx in slaveInfo.pdoInfo.Tx)
            {
                foreach (var Entry in Tx.Entry)
                {
                    if (Entry.DataType != null &&
                        (Entry.DataType.ToUpper().Contains("BITARR") || (Entry.DataType.ToUpper().Contains("BOOL"))))
                        isCountDI++;
                }
            }
            if (isCountDI > 0)
                slaveInfo.DeviceType_401 |= DeviceType_401.DI;
            else
            {
                bool isDiInfo = false;
                foreach (var Tx in slaveInfo.pdoInfo.Tx)
                {
                    if (Tx.Name.ToUpper().Contains("DEVICE"))
                    {
                        isDiInfo = true;
                        slaveInfo.DeviceType_401 |= DeviceType_401.DiInfo;
                        break;
                    }
                }
                if (!isDiInfo)
                {
                    if (!slaveInfo.DeviceType_401.HasFlag(DeviceType_401.DO))
                        slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                }
            }
        }

        /// <summary>
        /// Index-based detection. Indexes are rendered as hex strings and matched as substrings.
        /// Under a PDO containing "1600", entries containing "6200" or "7000" set DO. Under a PDO
        /// containing "1601", only "6200" sets DO. In both cases "6411" sets AO. Rx PDOs matching
        /// neither index are ignored.
        /// </summary>
        void Get401TypeByRxPDO(SlaveInfo slaveInfo)
        {
            foreach (var Rx in slaveInfo.pdoInfo.Rx)
            {
                if (ElvaVia.Func.DecIntToHex(Rx.Index).Contains("1600"))
                {
                    foreach (var Entry in Rx.Entry)
                    {
                        if (ElvaVia.Func.DecIntToHex(Entry.Index).Contains("6200") ||
                            ElvaVia.Func.DecIntToHex(Entry.Index).Contains("7000"))
                            slaveInfo.DeviceType_401 |= DeviceType_401.DO;
                        if (ElvaVia.Func.DecIntToHex(Entry.Index).Contains("6411"))
                            slaveInfo.DeviceType_401 |= DeviceType_401.AO;
                    }
                }
                else if (ElvaVia.Func.DecIntToHex(Rx.Index).Contains("1601"))
                {
                    foreach (var Entry in Rx.Entry)
                    {
                        if (ElvaVia.Func.DecIntToHex(Entry.Index).Contains("6200"))
                            slaveInfo.DeviceType_401 |= DeviceType_401.DO;
                        if (ElvaVia.Func.DecIntToHex(Entry.Index).Contains("6411"))
                            slaveInfo.DeviceType_401 |= DeviceType_401.AO;
                    }
                }
            }
        }

        /// <summary>
        /// Tx counterpart. Under PDOs containing "1A00" or "1A01", entries containing "6000" set DI
        /// and entries containing "6401" set AI. Under "1A00" the AI test is an else-if, so one
        /// entry sets at most one flag. Under "1A01" both tests are applied to each entry.
        /// </summary>
        void Get401TypeByTxPDO(SlaveInfo slaveInfo)
        {
            foreach (var Tx in slaveInfo.pdoInfo.Tx)
            {
                if (ElvaVia.Func.DecIntToHex(Tx.Index).Contains("1A00"))
                {
                    foreach (var Entry in Tx.Entry)
                    {
                        if (ElvaVia.Func.DecIntToHex(Entry.Index).Contains("6000"))
                            slaveInfo.DeviceType_401 |= DeviceType_401.DI;
                        else if (ElvaVia.Func.DecIntToHex(Entry.Index).Contains("6401"))
                            slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                    }
                }
                else if (ElvaVia.Func.DecIntToHex(Tx.Index).Contains("1A01"))
                {
                    foreach (var Entry in Tx.Entry)
                    {
                        if (ElvaVia.Func.DecIntToHex(Entry.Index).Contains("6000"))
                            slaveInfo.DeviceType_401 |= DeviceType_401.DI;
                        if (ElvaVia.Func.DecIntToHex(Entry.Index).Contains("6401"))
                            slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                    }
                }
            }
        }
        
        /// <summary>
        /// Sets DeviceType_401 flags in up to three tiers and returns true once any flag is set.
        /// The tiers are: GroupType text; then, only if nothing is set yet, PDO entry data types;
        /// then, only if still nothing is set, PDO and entry indexes. Flags present on slaveInfo
        /// before the call count as already set and skip the later tiers.
        /// </summary>
        bool Get401SlaveType(SlaveInfo slaveInfo, System.Xml.XPath.XPathNavigator node)
        {
            ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "Get401SlaveType", string.Format("Start | slaveIndex : {0}", slaveInfo.Index), ElvaVia.LogLevel.CMD));
            System.Xml.XPath.XPathNavigator node_GroupType = node.SelectSingleNode("GroupType");
            if (node_GroupType != null)
                Get401TypeByGroupType(slaveInfo, node);

            if (slaveInfo.DeviceType_401 == DeviceType_401.NONE)
            {
                // Rx must run before Tx here, because the Tx data-type step reads the DO flag that
                // the Rx step may set.
                if (slaveInfo.pdoInfo.RxNum > 0)
                    Get401TypeByRxDataType(slaveInfo);
                if (slaveInfo.pdoInfo.TxNum > 0)
                    Get401TypeByTxDataType(slaveInfo);
            }
            // A non-zero flag value returns at once, so the End log entry below is written only
            // when the index-based tier runs.
            if (slaveInfo.DeviceType_401 > 0)
            {
                return true;
            }
            else
            {
                if (slaveInfo.pdoInfo.RxNum > 0)
                    Get401TypeByRxPDO(slaveInfo);
                if (slaveInfo.pdoInfo.TxNum > 0)
                    Get401TypeByTxPDO(slaveInfo);
            }
            ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "Get401SlaveType", string.Format("End | slaveIndex : {0} : DeviceType_401 : {1}", slaveInfo.Index, slaveInfo.DeviceType_401), ElvaVia.LogLevel.CMD));
            return slaveInfo.DeviceType_401 > 0 ? true : false;
        }

        /// <summary>
        /// Fills the CoE mailbox configuration from the Mailbox element and records FoE and AoE
        /// presence. Each CoE attribute is parsed as an unsigned number first and then as a
        /// boolean. "1" gives 1, "true" gives 1 and "false" gives 0. A value that is neither leaves
        /// the field unchanged. An absent attribute also leaves the field unchanged.
        /// </summary>
        bool GetMailBox(SlaveInfo slaveInfo, System.Xml.XPath.XPathNavigator node)
        {
            try
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "GetMailBox", string.Format("Start | slaveIndex : {0}", slaveInfo.Index), ElvaVia.LogLevel.CMD));
                uint support = 0;
                bool value = false;

                if (node.SelectSingleNode("./Mailbox") != null)
                {
                    slaveInfo.IsMbx = true;
                    // IsSupport is set only when a CoE child exists. The block at the end zeroes
                    // it again in every other case.
                    if (node.SelectSingleNode("./Mailbox/CoE") != null)
                    {
                        slaveInfo.IsCoE = true;
                        slaveInfo.slaveCfg.MbxCoE.IsSupport = 1;
                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoUpload") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoUpload").Value, out support))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = support;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoUpload").Value, out value))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = (uint)(value ? 1 : 0);
                        }
                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoAssign") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoAssign").Value, out support))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = support;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoAssign").Value, out value))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = (uint)(value ? 1 : 0);
                        }
                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoConfig") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoConfig").Value, out support))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = support;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoConfig").Value, out value))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = (uint)(value ? 1 : 0);
                        }
                        if (node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo").Value, out support))
                                slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = support;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo").Value, out value))
                                slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = (uint)(value ? 1 : 0);
                        }
                        if (node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess").Value, out support))
                                slaveInfo.slaveCfg.MbxCoE.IsComptAccess = support;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess").Value, out value))
                                slaveInfo.slaveCfg.MbxCoE.IsComptAccess = (uint)(value ? 1 : 0);
                        }

                    }
                    // These are set only when a Mailbox element exists. Without one, they keep
                    // whatever values slaveInfo already had.
                    slaveInfo.IsFoE = node.SelectSingleNode("./Mailbox/FoE") != null;
                    slaveInfo.IsAoE = node.SelectSingleNode("./Mailbox/AoE") != null;
                }
                // IsMbx and IsCoE are only ever set to true in this method. So the reset depends
                // on their values on entry as well as on the XML. When it applies, every CoE
                // capability field is cleared together.
                if (!slaveInfo.IsMbx || !slaveInfo.IsCoE)
                {
                    slaveInfo.slaveCfg.MbxCoE.IsSupport = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsComptAccess = 0;
                }
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "GetMailBox", string.Format("Success | slaveIndex : {0}", slaveInfo.Index), ElvaVia.LogLevel.CMD));
                return true;
            }
            catch (System.Exception e)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "GetMailBox", string.Format("Failed | {0} : {1}", slaveInfo.Index, e)));
                return false;
            }
        }

        /// <summary>
        /// Builds the distributed-clock operation mode list and chooses SmSyncMode. The values are
        /// 0 for free run, 1 for other synchronised modes and 2 for DC. A slave with no Dc element,
        /// or with a Dc element but no OpMode children, gets a single FreeRUN entry at slot 0. Each
        /// OpMode fills DcInfo.Info in document order. A cycle or shift time that is not a valid
        /// ushort makes ushort.Parse throw, and the method then returns false.
        /// </summary>
        bool GetDC(SlaveInfo slaveInfo, System.Xml.XPath.XPathNavigator node)
        {
            try
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "GetDC", string.Format("Start | slaveIndex : {0}", slaveInfo.Index), ElvaVia.LogLevel.CMD));

                ushort shftTmSync1Temp = 0;

                if (node.SelectSingleNode("./Dc") != null)
                {

                    System.Xml.XPath.XPathNodeIterator objList = node.Select("./Dc/OpMode");
                    // NumOpMode comes from the node count before iteration. If an OpMode later
                    // makes parsing throw, the count stays at this value even though its slots are
                    // not all filled.
                    slaveInfo.DcInfo.NumOpMode = (ushort)objList.Count;

                    int index = 0;
                    string assignActTemp = string.Empty;

                    if (slaveInfo.DcInfo.NumOpMode == 0)
                    {
                        slaveInfo.DcInfo.NumOpMode = 1;
                        slaveInfo.DcInfo.Info[index].Name = ElvaVia.EtherCAT.SafeNativeMethods.EEcPdoSyncMode.FreeRUN.ToString();
                        slaveInfo.slaveCfg.SmSyncMode = 0;
                    }
                    else
                    {
                        while (objList.MoveNext())
                        {
                            string opModeName = string.Empty;

                            // Desc is preferred as the text used for classification, and it is
                            // also stored. Name is used only when Desc is missing, and it is not
                            // stored.
                            if (objList.Current.SelectSingleNode("./Desc") != null)
                            {
                                slaveInfo.DcInfo.Info[index].Desc = objList.Current.SelectSingleNode("./Desc").Value;
                                opModeName = slaveInfo.DcInfo.Info[index].Desc;
                            }
                            else
                            {
                                if (objList.Current.SelectSingleNode("./Name") != null)
                                    opModeName = objList.Current.SelectSingleNode("./Name").Value;
                            }

                            if (!string.IsNullOrEmpty(opModeName))
                            {
                                var temp = opModeName.ToLower();
                                // "unused" and "free" are checked before "dc". So a text
                                // containing both, such as "free run (no dc)", gives 0. Example:
                                // "DC-Synchron" lowercases to "dc-synchron" and gives 2.
                                // "SM-Synchron" contains neither and gives 1.
                                if (temp.Contains("unused") || temp.Contains("free"))
                                    slaveInfo.slaveCfg.SmSyncMode = 0;
                                else if (temp.Contains("dc"))
                                    slaveInfo.slaveCfg.SmSyncMode = 2;
                                else
    slaveInfo.slaveCfg.SmSyncMode = 1;

                                // The entry's Name is replaced by the EEcPdoSyncMode name of the
                                // chosen mode. The later DC scan compares against this enum name.
                                slaveInfo.DcInfo.Info[index].Name = ((ElvaVia.EtherCAT.SafeNativeMethods.EEcPdoSyncMode)slaveInfo.slaveCfg.SmSyncMode).ToString();
                            }


                            if (objList.Current.SelectSingleNode("./AssignActivate") != null)
                            {
                                assignActTemp = objList.Current.SelectSingleNode("./AssignActivate").Value;
                                // The hex text is converted by GetIntFromHexString and truncated
                                // to ushort.
                                slaveInfo.DcInfo.Info[index].AssignActivate = (ushort)ElvaVia.Func.GetIntFromHexString(assignActTemp);
                            }

                            if (objList.Current.SelectSingleNode("./CycleTimeSync0") != null)
                                slaveInfo.DcInfo.Info[index].CylTmSync0 = ushort.Parse(objList.Current.SelectSingleNode("./CycleTimeSync0").Value);

                            if (objList.Current.SelectSingleNode("./CycleTimeSync0/@Factor") != null)
                                slaveInfo.DcInfo.Info[index].CylTmSync0Factor = ushort.Parse(objList.Current.SelectSingleNode("./CycleTimeSync0/@Factor").Value);

                            if (objList.Current.SelectSingleNode("./ShiftTimeSync0") != null)
                                slaveInfo.DcInfo.Info[index].ShftTmSync0 = ushort.Parse(objList.Current.SelectSingleNode("./ShiftTimeSync0").Value);

                            if (objList.Current.SelectSingleNode("./CycleTimeSync1") != null)
                                slaveInfo.DcInfo.Info[index].CylTmSync1 = ushort.Parse(objList.Current.SelectSingleNode("./CycleTimeSync1").Value);

                            if (objList.Current.SelectSingleNode("./CycleTimeSync1/@Factor") != null)
                                slaveInfo.DcInfo.Info[index].CylTmSync1Factor = ushort.Parse(objList.Current.SelectSingleNode("./CycleTimeSync1/@Factor").Value);

                            // Unlike the fields above, ShiftTimeSync1 uses TryParse. An
                            // unparseable value is skipped instead of aborting the whole method.
                            if (objList.Current.SelectSingleNode("./ShiftTimeSync1") != null)
                                if (ushort.TryParse(objList.Current.SelectSingleNode("./ShiftTimeSync1").Value, out shftTmSync1Temp))
                                    slaveInfo.DcInfo.Info[index].ShftTmSync1 = shftTmSync1Temp;

                            index++;
                        }
                    }


                    // Inside the loop, SmSyncMode only reflects the last OpMode processed. This
                    // scan raises it to DC if any filled entry is the DC mode. It stops at the
                    // first entry whose Name is empty, which marks the end of the filled slots.
                    foreach (var dcInfo in slaveInfo.DcInfo.Info)
                    {
                        if (string.IsNullOrEmpty(dcInfo.Name))
                        {
                            break;
                        }
                        else if(dcInfo.Name.Equals(ElvaVia.EtherCAT.SafeNativeMethods.EEcPdoSyncMode.DC.ToString()))
                        {
                            slaveInfo.slaveCfg.SmSyncMode = 2;
                            break;
                        }
                    }

                }
                else
                {
                    slaveInfo.DcInfo.NumOpMode = 1;
                    slaveInfo.DcInfo.Info[0].Name = ElvaVia.EtherCAT.SafeNativeMethods.EEcPdoSyncMode.FreeRUN.ToString();
                    slaveInfo.slaveCfg.SmSyncMode = 0;
                }
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "GetDcInfo", string.Format("Success | slaveIndex : {0}", slaveInfo.Index), ElvaVia.LogLevel.CMD));

                return true;
            }
            catch (System.Exception e)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "GetDcInfo", string.Format("Failed | {0} : {1}", slaveInfo.Index, e)));
                return false;
            }
        }
        

        /// <summary>
        /// Copies the alias settings into the slave's address and config fields. It then works out
        /// from register 0x0110 which of the four ports are open, and from PhysicsType and the open
        /// ports which ports are used, external and linked, plus whether the slave is a hub,
        /// coupler, master DC or end of line. Virtual slaves do not read the register. Only virtual
        /// slaves whose PhysicsType has two characters get a fixed value; any other virtual slave
        /// keeps 0, so none of its ports count as open.
        /// </summary>
        bool SetupAlias(SlaveInfo slaveInfo, System.Xml.XPath.XPathNavigator node)
        {
            try
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "SetupAlias", string.Format("Start | slaveIndex : {0}", slaveInfo.Index), ElvaVia.LogLevel.CMD));
                slaveInfo.PhysAddr = slaveInfo.aliasInfo.Value;
                slaveInfo.physAddr_prv = slaveInfo.PhysAddr;
                slaveInfo.slaveCfg.AliasILMode = (uint)slaveInfo.aliasInfo.ILMode;
                slaveInfo.slaveCfg.AliasILSize = (uint)slaveInfo.aliasInfo.ILSize;
                slaveInfo.slaveCfg.AliasILReg = slaveInfo.aliasInfo.ILReg;
                slaveInfo.slaveCfg.AliasILValue = slaveInfo.aliasInfo.Value;
                slaveInfo.Alias = slaveInfo.PhysAddr;
                // The auto-increment address is the negated index, so slave 3 gets -3.
                slaveInfo.AutoAddress = (short)(-1 * slaveInfo.Index);

                uint _permission = 0;

                if (slaveInfo.isVirtual)
                {
                    var typeLength = slaveInfo.PhysicsType.Length;
                    if (typeLength == 2)
                    {
                        // Two fixed values are used, depending on whether Index is below the
                        // number of slaves already in slaveInfoList[net].
                        if (slaveInfo.Index < AppList.slaveInfoList[net].Count)
                            _permission = 0x5A37;
                        else
                            _permission = 0x5617;
                    }
                }
                else
                {
                    _permission = GetRegister(net, slaveInfo.Index, 0x0110);
                }


                for (int i = 0; i < 4; i++)
                {
                    // Addition binds tighter than the shift, so port i is read from bit 9 + 2*i.
                    // That means bits 9, 11, 13 and 15 for ports 0 to 3. portCount_Open is added
                    // to and not reset here.
                    slaveInfo.isPortOpened[i] = (((_permission >> 9 + i * 2) & 0x0001) == 1);
                    slaveInfo.portCount_Open += slaveInfo.isPortOpened[i] ? 1 : 0;
                }

                var type = slaveInfo.PhysicsType;
                // PhysicsType has one character per used port. Four characters mark a hub.
                // portCount_External counts the characters other than 'K'.
                slaveInfo.portCount_Using = type.Length;
                slaveInfo.isHub = slaveInfo.portCount_Using == 4;
                slaveInfo.portCount_External = type.Replace("K", "").Length;


                // Counts ports that are both 'Y' in PhysicsType and open. Example: type "YYK" with
                // ports 0 and 1 open gives portCount_Using 3, portCount_External 2 and
                // portCount_External_Linked 2. PhysicsType longer than four characters would index
                // past isPortOpened's four filled slots.
                for (int i = 0; i < slaveInfo.portCount_Using; i++)
                {
                    if (type[i].Equals('Y') & slaveInfo.isPortOpened[i])
                        slaveInfo.portCount_External_Linked++;
                }

                slaveInfo.isMasterDC = slaveInfo.ProductCode_S.Equals("5132AA00");

                // A three-port slave that is not the master DC product is a coupler. For vendor ID
                // 2, the form-level isBeckHoffCoupler flag also stays set until a later slave with
                // another vendor clears it.
                if (slaveInfo.portCount_Using == 3 && !slaveInfo.isMasterDC)
                {
                    slaveInfo.isCoupler = true;

                    if (slaveInfo.VendorID == 0x0000002)
                        isBeckHoffCoupler = true;
                }

                // type[0] throws on an empty PhysicsType, and the catch below then returns false.
                if (type[0].Equals('Y')) slaveInfo.portCount_LinkIn = 1;

                if (slaveInfo.isMasterDC)
                {
                    // The master DC slave is an end unless exactly three ports are open and its
                    // PhysicsType is three characters long.
                    slaveInfo.isEnd = (slaveInfo.isPortOpened.ToList().Count(x => x == true) != 3 || slaveInfo.PhysicsType.Length != 3);
                }

                // The first slave with a vendor other than 2 that follows a flagged coupler marks
                // the last slave already in slaveInfoList[net] as the end and clears the flag. In
                // that case this slave's own isEnd is left as it was.
                if (isBeckHoffCoupler && slaveInfo.VendorID != 0x0000002)
                {
                    var slaveInfoTemp = AppList.slaveInfoList[net];
                    slaveInfoTemp[slaveInfoTemp.Count - 1].isEnd = true;
                    isBeckHoffCoupler = false;
                }
                else
                {
                    // In every other case this branch recomputes isEnd, for the master DC as well.
                    // It replaces any value set above.
                    if (slaveInfo.portCount_Open == slaveInfo.portCount_Using)
                        slaveInfo.isEnd = false;
                    else
                    {
                        int linkIndex = 0;
                        // The port that decides the end is the last 'Y' port, or the last port for
                        // "KK". Example: "YYK" with port 1 closed gives linkIndex 1, and since
                        // port 1 is not open, isEnd is true. With no 'Y' at all, apart from "KK",
                        // isEnd is false.
                        linkIndex = type.Equals("KK") ? type.LastIndexOf("K") : type.LastIndexOf("Y");

                        slaveInfo.isEnd = linkIndex >= 0 ? !slaveInfo.isPortOpened[linkIndex] : false;
                    }
                }

                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "SetupAlias", string.Format("Success | slaveIndex : {0}", slaveInfo.Index), ElvaVia.LogLevel.CMD));
                return true;
            }
            catch (System.Exception e)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SCAN", "SetupAlias", string.Format("Failed | {0} : {1}", slaveInfo.Index, e)));
                return false;
            }
        }



        /// <summary>
        /// Reads 4 bytes at the EEPROM address into the shared pBuf field and returns it as uint.
        /// errorCode is passed back through the ref parameter.
        /// </summary>
        public uint GetEepr(int net, int slave, int eeprAddr, ref int errorCode)
        {
            EtherCAT.EtherCAT_ref.ecSlv_ReadEEPR_A(net, slave, eeprAddr, 4, ref pBuf, ref errorCode, LogLevel.CMD);
            return (uint)(pBuf);
        }

        /// <summary>
        /// Reads a 2-byte register, with at most two attempts. It stops after the first read unless
        /// the value equals 0xCCCCCCCC and the error is not -20210. It returns the last value read,
        /// which can still be 0xCCCCCCCC after the second attempt. The error code goes into the
        /// form's errorCode field and not into a parameter.
        /// </summary>
        uint GetRegister(int net, int slave, int regAddr)
        {
            int buffer = 0, i = 0;
            uint result = 0;
            for (i = 0; i < 2; i++)
            {
                EtherCAT.EtherCAT_ref.ecSlv_ReadReg_A(net, slave, regAddr, 2, ref buffer, ref errorCode, LogLevel.CMD);
                result = (uint)buffer;

                //Skip the 'function not implement'
                if (errorCode == -20210)
                    break;

                //Re-try if is 'bus scanning not proper'
                if (result != 0xCCCCCCCC)
                    break;
            }
            return result;
        }

        delegate void delMakeList(List<SlaveInfo> slaveInfoList, TreeView target);

    }
}
