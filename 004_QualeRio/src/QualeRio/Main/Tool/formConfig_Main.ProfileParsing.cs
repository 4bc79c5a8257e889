/*
 * Turns one slave's XML device description, read through XPath, into settings on a SlaveInfo.
 * These cover its profile and I/O type, its mailbox protocols and CoE options, its DC operating
 * modes, and its addresses, open ports and place in the line. GetProfile, GetMailBox, GetDC and
 * SetupAlias each take the slave and its node, log a start entry, catch any exception, log it and
 * return false, so a caller gets one bool per step. GetProfile hands profile 401 to
 * Get401SlaveType, which can fall back on slaveInfo.pdoInfo, so PDO data should already be on the
 * slave when it runs. SetupAlias reads aliasInfo and PhysicsType from the slave and, for a real
 * slave, reads register 0x0110 through GetRegister; GetEepr reads four EEPROM bytes through
 * EtherCAT_ref.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using System.IO;
using ElvaVia;
using ElvaVia.EtherCAT;

namespace QualeRio.Main.Tool
{
    public partial class formConfig_Main : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Fills ProfileNo and SubProfileNo, and for 5001 also ChannelCount and DeviceType_5001,
        /// from three sources tried in order: the default value of object 0x1000 in the object
        /// dictionary, then a ProfileNo element under Profile, then a fixed 401. Returns true only
        /// when a source settled the profile, and 401 counts only if Get401SlaveType finds some I/O
        /// type. Any exception, including one thrown inside Get401SlaveType, is logged and gives
        /// false.
        /// </summary>
        private bool GetProfile(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                Log.Add(new LogInfo("SCAN", "GetProfile", $"Start | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));

                int profileNo = 0;
                uint subProfileNo = 0;

                // fisSearched records whether a source has settled the profile; it decides whether
                // each later fallback runs and is the value returned.
                bool fisSearched = false;

                string profileStr = null;
                string[] moduleInfo = AppList.moduleList.Find(x => x[0].Equals(slaveInfo.ProductCode_S));
                if (moduleInfo != null)
                    profileStr = moduleInfo[2];

                XPathNodeIterator profileNodeList = null;
                // The dictionary is either a separate file named by Profile/DictionaryFile and
                // resolved against dirPath, or inline under Profile/Dictionary. When the named
                // file does not exist, profileNodeList stays null, the object scan is skipped and
                // the fallbacks decide.
                if (node.SelectSingleNode("./Profile/DictionaryFile") != null)
                {
                    string xmlPath = node.SelectSingleNode("./Profile/DictionaryFile").Value;
                    xmlPath = $@"{dirPath}\{xmlPath}";
                    if (xmlPath != null && File.Exists(xmlPath))
                    {
                        XPathDocument doc = new XPathDocument(xmlPath);
                        // Only the object list comes from the dictionary document; the later
                        // lookups of Profile and GroupType still run against the device node.
                        profileNodeList = doc.CreateNavigator().SelectSingleNode("/EtherCATDict/Dictionary/Objects").Select("Object");
                    }
                }
                else
                    profileNodeList = node.Select("./Profile/Dictionary/Objects/Object");

                if (profileNodeList != null)
                {
                    foreach (XPathNavigator childNode in profileNodeList)
                    {
                        // Contains("1000") matches the index text loosely, so "#x1000" matches. An
                        // object with no Index element throws and GetProfile returns false.
                        if (childNode.SelectSingleNode("./Index").Value.Contains("1000"))
                        {
                            string profile = string.Empty;
                            // DefaultData takes precedence over DefaultValue; an object with
                            // neither, or with empty text, is passed over and the scan goes on to
                            // the next object.
                            if (childNode.SelectSingleNode("./Info/DefaultData") != null)
                                profile = childNode.SelectSingleNode("./Info/DefaultData").Value;
                            else if (childNode.SelectSingleNode("./Info/DefaultValue") != null)
                                profile = childNode.SelectSingleNode("./Info/DefaultValue").Value;

                            if (!string.IsNullOrEmpty(profile))
                            {
                                // Stripping "#" and "x" turns "#x00020192" into "00020192". The
                                // first four characters are then checked for a profile number in
                                // plain order (0191, 0192, 1389) or with its two bytes swapped
                                // (9101, 9201, 8913).
                                string normalType = profile.Replace("#", "").Replace("x", "");
                                string profileType = normalType.Substring(0, 4);
                                string subProfileType = string.Empty;

                                // Plain order in front: the next four characters are the
                                // sub-profile, and a bare four-character value reuses the profile
                                // digits, so "0191" alone gives "0191" for both. Substring(4, 4)
                                // needs eight characters, so a value of five to seven characters
                                // throws into the catch.
                                if (profileType.Equals("0191") || profileType.Equals("0192") || profileType.Equals("1389"))
                                {
                                    if (normalType.Length > 4)
                                        subProfileType = normalType.Substring(4, 4);
                                    else
                                        subProfileType = normalType.Substring(0, 4);
                                }
                                else if (profileType.Equals("9101") || profileType.Equals("9201") || profileType.Equals("8913"))
                                {
                                    // Byte-swapped in front: "9201" becomes "0192", and the
                                    // sub-profile takes characters 6–7 and then 4–5, so "92010200"
                                    // gives sub-profile "0002". A bare four-character value leaves
                                    // subProfileType empty.
                                    profileType = profileType.Substring(2, 2) + profileType.Substring(0, 2);

                                    if (normalType.Length > 4)
                                        subProfileType = normalType.Substring(6, 2) + normalType.Substring(4, 2);
                                }
                                else
                                {
                                    // Otherwise the profile is looked for in characters 4–7, as in
                                    // "00020192", where "0192" is the profile and "0002" the
                                    // sub-profile. A swapped profile in that position takes its
                                    // sub-profile from characters 2–3 and then 0–1.
                                    if (normalType.Length > 4)
                                        profileType = normalType.Substring(4, 4);

                                    if (profileType.Equals("0191") || profileType.Equals("0192") || profileType.Equals("1389"))
                                        subProfileType = normalType.Substring(0, 4);
                                    else if (profileType.Equals("9101") || profileType.Equals("9201") || profileType.Equals("8913"))
                                    {
                                        profileType = profileType.Substring(2, 2) + profileType.Substring(0, 2);
                                        subProfileType = normalType.Substring(2, 2) + normalType.Substring(0, 2);
                                    }
                                    else
                                        break;
                                }

                                // Every branch that reaches here leaves profileType as 0191, 0192
                                // or 1389, which read as hex give 401, 402 or 5001, so one switch
                                // case always applies; for example, "0192" gives 402.
                                slaveInfo.ProfileNo = Func.HexToDecInt32(profileType);
                                slaveInfo.SubProfileNo = (uint)Func.HexToDecInt32(subProfileType);

                                switch (slaveInfo.ProfileNo)
                                {
                                    case 401:
                                        fisSearched = Get401SlaveType(slaveInfo, node);
                                        break;
                                    case 402:
                                        // Profile 402 ignores the parsed sub-profile and always
                                        // stores 2.
                                        slaveInfo.SubProfileNo = 2;
                                        fisSearched = true;
                                        break;
                                    case 5001:
                                        {
                                            // For 5001, the Profile element of the device node,
                                            // not the dictionary file, supplies ChannelCount and
                                            // AddInfo. Text that TryParse cannot read stores 0,
                                            // because a failed TryParse sets res to 0.
                                            XPathNavigator profileNode = node.SelectSingleNode("Profile");
                                            if (profileNode != null && profileNode.HasChildren)
                                            {
                                                uint res = 0;

                                                if (profileNode.SelectSingleNode("ChannelCount") != null)
                                                {
                                                    uint.TryParse(profileNode.SelectSingleNode("ChannelCount").Value, out res);
                                                    slaveInfo.ChannelCount = res;
                                                }

                                                if (profileNode.SelectSingleNode("AddInfo") != null)
                                                {
                                                    uint.TryParse(profileNode.SelectSingleNode("AddInfo").Value, out res);
                                                    // AddInfo, when present, replaces the sub-profile
                                                    // taken from object 0x1000 before DeviceType_5001 is
                                                    // derived from it.
                                                    slaveInfo.SubProfileNo = res;
                                                    slaveInfo.DeviceType_5001 = (DeviceType_5001)slaveInfo.SubProfileNo;
                                                    fisSearched = true;
                                                    // This break leaves the switch, not the if.
                                                    break;
                                                }
                                                // Without AddInfo, or without a Profile element that
                                                // has children, DeviceType_5001 is cast from the
                                                // 0x1000 sub-profile; 5001 counts as found either
                                                // way.
                                                slaveInfo.DeviceType_5001 = (DeviceType_5001)slaveInfo.SubProfileNo;
                                            }
                                            else
                                                slaveInfo.DeviceType_5001 = (DeviceType_5001)slaveInfo.SubProfileNo;

                                            fisSearched = true;
                                        }
                                        break;
                                }
                                // Leaves the object loop after the first object that had a value,
                                // whatever the switch decided. A 401 that Get401SlaveType could
                                // not type still falls through to the later steps.
                                break;
                            }
                        }
                    }
                }

                if (!fisSearched)
                {
                    // fisProfileNode allows one descent: if Profile holds no ProfileNo directly,
                    // the navigator moves to Profile's first child and looks there once more, then
                    // gives up.
                    bool fisProfileNode = true;
                    XPathNavigator profileNode = node.SelectSingleNode("Profile");
                    if (profileNode != null)
                    {
                        // Every path through this loop ends in a break or the single continue, so
                        // it runs at most twice.
                        while (profileNode.HasChildren)
                        {
                            if (profileNode.SelectSingleNode("ProfileNo") != null)
                            {
                                // ProfileNo here is read as decimal text, unlike the hex default
                                // value above; a failed parse stores 0, which matches no case.
                                int.TryParse(profileNode.SelectSingleNode("ProfileNo").Value, out profileNo);
                                slaveInfo.ProfileNo = profileNo;

                                if (profileNode.SelectSingleNode("ChannelCount") != null)
                                {
                                    uint.TryParse(profileNode.SelectSingleNode("ChannelCount").Value, out subProfileNo);
                                    slaveInfo.ChannelCount = subProfileNo;
                                }

                                // AddInfo here applies whatever ProfileNo says. It sets
                                // SubProfileNo and DeviceType_5001, counts as found, and skips the
                                // 401/402 handling below.
                                if (profileNode.SelectSingleNode("AddInfo") != null)
                                {
                                    uint.TryParse(profileNode.SelectSingleNode("AddInfo").Value, out subProfileNo);
                                    slaveInfo.SubProfileNo = subProfileNo;
                                    slaveInfo.DeviceType_5001 = (DeviceType_5001)slaveInfo.SubProfileNo;
                                    fisSearched = true;
                                    break;
                                }

                                // Only 401 and 402 are handled here. Any other number, including
                                // 5001 without AddInfo, leaves fisSearched false, and the last
                                // step then overwrites ProfileNo with 401.
                                switch (slaveInfo.ProfileNo)
                                {
                                    case 401:
                                        fisSearched = Get401SlaveType(slaveInfo, node);
                                        break;
                                    case 402:
                                        slaveInfo.SubProfileNo = 2;
                                        fisSearched = true;
                                        break;
                                }
                                break;
                            }
                            else if (fisProfileNode)
                            {
                                fisProfileNode = false;
                                profileNode.MoveToFirstChild();
                                continue;
                            }
                            else
                                break;
                        }
                    }
                }

                if (!fisSearched)
                {
                    // As a last resort, the slave is treated as profile 401 and the result rests
                    // entirely on Get401SlaveType.
                    slaveInfo.ProfileNo = 401;
                    fisSearched = Get401SlaveType(slaveInfo, node);
                }

                // Success is logged even when fisSearched is false; the return value, not the log,
                // tells whether a profile was found.
                Log.Add(new LogInfo("SCAN", "GetProfile", $"Success | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));
                return fisSearched;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("SCAN", "GetProfile", $"Failed | {slaveInfo.Index} : {ex}"));
                return false;
            }
        }

        /// <summary>
        /// Sets DeviceType_401 flags for a profile-401 slave and returns true when the flags, read
        /// as an int, are above zero. It tries the GroupType text first, then PDO data types, then
        /// PDO mapping indexes. Flags are only ever ORed in, so flags already on slaveInfo stay,
        /// and calling it again on the same slave, as GetProfile can, only adds flags. It has no
        /// catch of its own, so when called from GetProfile an exception lands in GetProfile's
        /// catch.
        /// </summary>
        private bool Get401SlaveType(SlaveInfo slaveInfo, XPathNavigator node)
        {
            Log.Add(new LogInfo("SCAN", "Get401SlaveType", $"Start | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));

            XPathNavigator groupTypeNode = node.SelectSingleNode("GroupType");
            if (groupTypeNode != null)
            {
                // Matching is case-sensitive substring matching: "DigInOut" gives DI and DO,
                // "AnaIn" gives AI, and text containing neither "Ana" nor "Dig" adds nothing.
                string groupType = node.SelectSingleNode("GroupType").Value;
                if (groupType.Contains("Ana"))
                {
                    if (groupType.Contains("In"))
                        slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                    if (groupType.Contains("Out"))
                        slaveInfo.DeviceType_401 |= DeviceType_401.AO;
                }
                if (groupType.Contains("Dig"))
                {
                    if (groupType.Contains("In"))
                        slaveInfo.DeviceType_401 |= DeviceType_401.DI;
                    if (groupType.Contains("Out"))
                        slaveInfo.DeviceType_401 |= DeviceType_401.DO;
                }
            }
            // A flag from GroupType ends the search; PDO contents are only inspected when
            // GroupType gave nothing.
            if ((int)slaveInfo.DeviceType_401 > 0)
                return true;
            else
            {
                // Rx PDOs are the outputs. Any BOOL or BITARR entry, with the data type compared
                // in upper case, marks the slave DO; otherwise the presence of Rx PDOs marks it
                // AO.
                if (slaveInfo.pdoInfo.RxNum > 0)
                {
                    int count = 0;
                    foreach (SafeNativeMethods.TPdoAttr item in slaveInfo.pdoInfo.Rx)
                    {
                        foreach (SafeNativeMethods.TPdoEntryAttr item2 in item.Entry)
                        {
                            if (item2.DataType != null && (item2.DataType.ToUpper().Contains("BITARR") || (item2.DataType.ToUpper().Contains("BOOL"))))
                                count++;
                        }
                    }

                    if (count > 0)
                        slaveInfo.DeviceType_401 |= DeviceType_401.DO;
                    else
                        slaveInfo.DeviceType_401 |= DeviceType_401.AO;
                }

                // Tx PDOs are handled the same way for DI. Without bit entries, a Tx PDO whose
                // name contains "DEVICE" marks DiInfo; otherwise AI is added unless DO is already
                // set.
                if (slaveInfo.pdoInfo.TxNum > 0)
                {
                    int count = 0;
                    foreach (SafeNativeMethods.TPdoAttr item in slaveInfo.pdoInfo.Tx)
                    {
                        foreach (SafeNativeMethods.TPdoEntryAttr item2 in item.Entry)
                        {
                            if (item2.DataType != null && (item2.DataType.ToUpper().Contains("BITARR") || (item2.DataType.ToUpper().Contains("BOOL"))))
                                count++;
                        }
                    }

                    if (count > 0)
                        slaveInfo.DeviceType_401 |= DeviceType_401.DI;
                    else
                    {
                        bool isFindDevice = false;
                        foreach (SafeNativeMethods.TPdoAttr item in slaveInfo.pdoInfo.Tx)
                        {
                            if(item.Name.ToUpper().Contains("DEVICE"))
                            {
                                isFindDevice = true;
                                slaveInfo.DeviceType_401 |= DeviceType_401.DiInfo;
                                break;
                            }
                        }

                        if (!isFindDevice && !slaveInfo.DeviceType_401.HasFlag(DeviceType_401.DO))
                            slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                    }
                }

                // The last attempt reads the hex text of PDO and entry indexes. Entries 6200 or
                // 7000 under 1600, or 6200 under 1601, give DO; 6411 gives AO; 6000 under 1A00 or
                // 1A01 gives DI and 6401 gives AI.
                if ((int)slaveInfo.DeviceType_401 > 0)
                    return true;
                else
                {
                    if (slaveInfo.pdoInfo.RxNum > 0)
                    {
                        foreach (SafeNativeMethods.TPdoAttr item in slaveInfo.pdoInfo.Rx)
                        {
                            if (Func.DecIntToHex(item.Index).Contains("1600"))
                            {
                                foreach (SafeNativeMethods.TPdoEntryAttr item2 in item.Entry)
                                {
                                    if (Func.DecIntToHex(item2.Index).Contains("6200") || Func.DecIntToHex(item2.Index).Contains("7000"))
                                        slaveInfo.DeviceType_401 |= DeviceType_401.DO;
                                    if (Func.DecIntToHex(item2.Index).Contains("6411"))
                                        slaveInfo.DeviceType_401 |= DeviceType_401.AO;
                                }
                            }
                            else if (Func.DecIntToHex(item.Index).Contains("1601"))
                            {
                                foreach (SafeNativeMethods.TPdoEntryAttr item2 in item.Entry)
                                {
                                    if (Func.DecIntToHex(item2.Index).Contains("6200"))
                                        slaveInfo.DeviceType_401 |= DeviceType_401.DO;
                                    if (Func.DecIntToHex(item2.Index).Contains("6411"))
                                        slaveInfo.DeviceType_401 |= DeviceType_401.AO;
                                }
                            }
                        }
                    }

                    if (slaveInfo.pdoInfo.TxNum > 0)
                    {
                        foreach (SafeNativeMethods.TPdoAttr item in slaveInfo.pdoInfo.Tx)
                        {
                            if (Func.DecIntToHex(item.Index).Contains("1A00"))
                            {
                                foreach (SafeNativeMethods.TPdoEntryAttr item2 in item.Entry)
                                {
                                    if (Func.DecIntToHex(item2.Index).Contains("6000"))
                                        slaveInfo.DeviceType_401 |= DeviceType_401.DI;
                                    else if (Func.DecIntToHex(item2.Index).Contains("6401"))
                                        slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                                }
                            }
                            else if (Func.DecIntToHex(item.Index).Contains("1A01"))
                            {
                                foreach (SafeNativeMethods.TPdoEntryAttr item2 in item.Entry)
                                {
                                    if (Func.DecIntToHex(item2.Index).Contains("6000"))
                                        slaveInfo.DeviceType_401 |= DeviceType_401.DI;
                                    if (Func.DecIntToHex(item2.Index).Contains("6401"))
                                        slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                                }
                            }
                        }
                    }

                    Log.Add(new LogInfo("SCAN", "Get401SlaveType", $"End | slaveIndex : {slaveInfo.Index} : DeviceType_401 : {slaveInfo.DeviceType_401}", LogLevel.CMD));

                    // Only this last step logs an End entry with the resulting flags.
                    return ((int)slaveInfo.DeviceType_401 > 0) ? true : false;
                }
            }
        }

        /// <summary>
        /// Marks which mailbox protocols the node declares and copies the CoE attributes into
        /// slaveCfg.MbxCoE; it returns true unless an exception is caught. IsMbx and IsCoE are only
        /// ever set to true here, never cleared.
        /// </summary>
        private bool GetMailBox(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                Log.Add(new LogInfo("SCAN", "GetMailBox", $"Start | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));

                uint res = 0;
                bool isBool = false;

                if (node.SelectSingleNode("./Mailbox") != null)
                {
                    slaveInfo.IsMbx = true;
                    if (node.SelectSingleNode("./Mailbox/CoE") != null)
                    {
                        slaveInfo.IsCoE = true;
                        slaveInfo.slaveCfg.MbxCoE.IsSupport = 1;

                        // Each CoE attribute accepts a number or a boolean word. "1" stores 1;
                        // "true" fails uint.TryParse, then bool.TryParse gives 1. Text neither
                        // parser reads, or an absent attribute, leaves the field as it was.
                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoUpload") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoUpload").Value, out res))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = res;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoUpload").Value, out isBool))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = (uint)(isBool ? 1 : 0);
                        }

                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoAssign") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoAssign").Value, out res))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = res;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoAssign").Value, out isBool))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = (uint)(isBool ? 1 : 0);
                        }

                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoConfig") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoConfig").Value, out res))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = res;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoConfig").Value, out isBool))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = (uint)(isBool ? 1 : 0);
                        }

                        if (node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo").Value, out res))
                                slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = res;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo").Value, out isBool))
                                slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = (uint)(isBool ? 1 : 0);
                        }

                        if (node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess").Value, out res))
                                slaveInfo.slaveCfg.MbxCoE.IsComptAccess = res;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess").Value, out isBool))
                                slaveInfo.slaveCfg.MbxCoE.IsComptAccess = (uint)(isBool ? 1 : 0);
                        }
                    }

                    // Unlike IsCoE, IsFoE and IsAoE are assigned on every call that sees a Mailbox
                    // element, so they become false when that protocol is absent.
                    slaveInfo.IsFoE = node.SelectSingleNode("./Mailbox/FoE") != null;
                    slaveInfo.IsAoE = node.SelectSingleNode("./Mailbox/AoE") != null;
                }

                // Without both a mailbox and CoE, every MbxCoE field is zeroed, so none keeps a
                // value set before this call.
                if (!slaveInfo.IsMbx || (slaveInfo.IsMbx && !slaveInfo.IsCoE))
                {
                    slaveInfo.slaveCfg.MbxCoE.IsSupport = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsComptAccess = 0;
                }

                Log.Add(new LogInfo("SCAN", "GetMailBox", $"Success | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("SCAN", "GetMailBox", $"Failed | {slaveInfo.Index} : {ex}"));
                return false;
            }
        }

        /// <summary>
        /// Fills DcInfo with one entry per Dc/OpMode element and chooses slaveCfg.SmSyncMode. A
        /// node without Dc, or with Dc but no OpMode, gets a single FreeRUN entry and mode 0.
        /// Success and failure are logged under "GetDcInfo", while the start entry uses "GetDC".
        /// </summary>
        private bool GetDC(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                Log.Add(new LogInfo("SCAN", "GetDC", $"Start | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));

                ushort res = 0;
                if (node.SelectSingleNode("./Dc") != null)
                {
                    XPathNodeIterator syncManNodeList = node.Select("./Dc/OpMode");

                    slaveInfo.DcInfo.NumOpMode = (ushort)syncManNodeList.Count;

                    int syncCount = 0;
                    string assignActivateStr = string.Empty;

                    if (slaveInfo.DcInfo.NumOpMode == 0)
                    {
                        slaveInfo.DcInfo.NumOpMode = 1;
                        slaveInfo.DcInfo.Info[syncCount].Name = SafeNativeMethods.EEcPdoSyncMode.FreeRUN.ToString();
                        slaveInfo.slaveCfg.SmSyncMode = 0;
                    }
                    else
                    {
                        while (syncManNodeList.MoveNext())
                        {
                            // Desc is preferred over Name for choosing the mode, and only Desc is
                            // stored in Info.
                            string nameOrDesc = string.Empty;

                            if (syncManNodeList.Current.SelectSingleNode("./Desc") != null)
                            {
                                slaveInfo.DcInfo.Info[syncCount].Desc = syncManNodeList.Current.SelectSingleNode("./Desc").Value;
                                nameOrDesc = slaveInfo.DcInfo.Info[syncCount].Desc;
                            }
                            else
                            {
                                if (syncManNodeList.Current.SelectSingleNode("./Name") != null)
                                    nameOrDesc = syncManNodeList.Current.SelectSingleNode("./Name").Value;
                            }

                            if (!string.IsNullOrEmpty(nameOrDesc))
                            {
                                // Text containing "unused" gives mode 0. Otherwise the first
                                // letter decides, case-sensitively: F gives 0, S gives 1, D gives
                                // 2, and any other letter gives 0.
                                if (nameOrDesc.Contains("unused"))
                                    slaveInfo.slaveCfg.SmSyncMode = 0;
                                else
                                {
                                    switch (nameOrDesc.Substring(0, 1))
                                    {
                                        case "F":
                                            slaveInfo.slaveCfg.SmSyncMode = 0;
                                            break;
                                        case "D":
                                            slaveInfo.slaveCfg.SmSyncMode = 2;
                                            break;
                                        case "S":
                                            slaveInfo.slaveCfg.SmSyncMode = 1;
                                            break;
                                        default:
                                            slaveInfo.slaveCfg.SmSyncMode = 0;
                                            break;
                                    }
                                }
                                // Info.Name stores the enum name of the chosen mode, not the XML
                                // text, and is only set when Desc or Name had text; the scan after
                                // the loop relies on this.
                                slaveInfo.DcInfo.Info[syncCount].Name = ((SafeNativeMethods.EEcPdoSyncMode)slaveInfo.slaveCfg.SmSyncMode).ToString();
                            }

                            if (syncManNodeList.Current.SelectSingleNode("./AssignActivate") != null)
                            {
                                assignActivateStr = syncManNodeList.Current.SelectSingleNode("./AssignActivate").Value;
                                // AssignActivate is parsed as hex text and cut to 16 bits by the
                                // ushort cast.
                                slaveInfo.DcInfo.Info[syncCount].AssignActivate = (ushort)assignActivateStr.GetIntFromHexString();
                            }

                            // The cycle and shift times use ushort.Parse, so any value that is not
                            // a whole number from 0 to 65535 throws and GetDC returns false. Only
                            // ShiftTimeSync1 uses TryParse and keeps its old value when the text
                            // is bad.
                            if (syncManNodeList.Current.SelectSingleNode("./CycleTimeSync0") != null)
                                slaveInfo.DcInfo.Info[syncCount].CylTmSync0 = ushort.Parse(syncManNodeList.Current.SelectSingleNode("./CycleTimeSync0").Value);

                            if (syncManNodeList.Current.SelectSingleNode("./CycleTimeSync0/@Factor") != null)
                                slaveInfo.DcInfo.Info[syncCount].CylTmSync0Factor = ushort.Parse(syncManNodeList.Current.SelectSingleNode("./CycleTimeSync0/@Factor").Value);

                            if (syncManNodeList.Current.SelectSingleNode("./ShiftTimeSync0") != null)
                                slaveInfo.DcInfo.Info[syncCount].ShftTmSync0 = ushort.Parse(syncManNodeList.Current.SelectSingleNode("./ShiftTimeSync0").Value);

                            if (syncManNodeList.Current.SelectSingleNode("./CycleTimeSync1") != null)
                                slaveInfo.DcInfo.Info[syncCount].CylTmSync1 = ushort.Parse(syncManNodeList.Current.SelectSingleNode("./CycleTimeSync1").Value);

                            if (syncManNodeList.Current.SelectSingleNode("./CycleTimeSync1/@Factor") != null)
                                slaveInfo.DcInfo.Info[syncCount].CylTmSync1Factor = ushort.Parse(syncManNodeList.Current.SelectSingleNode("./CycleTimeSync1/@Factor").Value);

                            if (syncManNodeList.Current.SelectSingleNode("./ShiftTimeSync1") != null)
                                if (ushort.TryParse(syncManNodeList.Current.SelectSingleNode("./ShiftTimeSync1").Value, out res))
                                    slaveInfo.DcInfo.Info[syncCount].ShftTmSync1 = res;

                            syncCount++;
                        }
                    }

                    // SmSyncMode so far reflects the last OpMode with text. This scan raises it to
                    // 2 when an entry is named after the DC mode, but it stops at the first entry
                    // with an empty Name, so an OpMode with no Desc or Name hides any DC entry
                    // after it.
                    foreach (SafeNativeMethods.TDcInfo item in slaveInfo.DcInfo.Info)
                    {
                        if (string.IsNullOrEmpty(item.Name))
                            break;

                        if (item.Name.Equals(SafeNativeMethods.EEcPdoSyncMode.DC.ToString()))
                        {
                            slaveInfo.slaveCfg.SmSyncMode = 2;
                            break;
                        }
                    }
                }
                else
                {
                    slaveInfo.DcInfo.NumOpMode = 1;
                    slaveInfo.DcInfo.Info[0].Name = SafeNativeMethods.EEcPdoSyncMode.FreeRUN.ToString();
                    slaveInfo.slaveCfg.SmSyncMode = 0;
                }
                Log.Add(new LogInfo("SCAN", "GetDcInfo", $"Success | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("SCAN", "GetDcInfo", $"Failed | {slaveInfo.Index} : {ex}"));
                return false;
            }
        }

        /// <summary>
        /// Copies the configured alias into the address fields and slaveCfg and sets the
        /// auto-increment address. It then works out which ports are open, how many are external
        /// and linked, and whether the slave ends the line. It reads the field net, not a
        /// parameter, and needs a non-empty PhysicsType, because physicsType[0] on an empty string
        /// throws and the method returns false.
        /// </summary>
        private bool SetupAlias(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                Log.Add(new LogInfo("SCAN", "SetupAlias", $"Start | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));

                // The alias value becomes PhysAddr, physAddr_prv and Alias alike, so all three
                // start out equal.
                slaveInfo.PhysAddr = slaveInfo.aliasInfo.Value;
                slaveInfo.physAddr_prv = slaveInfo.PhysAddr;

                slaveInfo.slaveCfg.AliasILMode = (uint)slaveInfo.aliasInfo.ILMode;
                slaveInfo.slaveCfg.AliasILSize = (uint)slaveInfo.aliasInfo.ILSize;
                slaveInfo.slaveCfg.AliasILReg = slaveInfo.aliasInfo.ILReg;
                slaveInfo.slaveCfg.AliasILValue = slaveInfo.aliasInfo.Value;

                slaveInfo.Alias = slaveInfo.PhysAddr;

                // Auto-increment addresses count down from zero by position: Index 0 gives 0 and
                // Index 3 gives -3.
                slaveInfo.AutoAddress = (short)(-1 * slaveInfo.Index);

                #region Scan Port
                uint port = 0;

                // A virtual slave is not read over the bus. For a two-character PhysicsType, one
                // fixed port word is used for every slave but the last in slaveInfoList[net] and
                // another for the last. Any other length leaves port 0, so every port reads as
                // closed.
                if (slaveInfo.isVirtual)
                {
                    switch (slaveInfo.PhysicsType.Length)
                    {
                        case 2:
                            if (slaveInfo.Index < AppList.slaveInfoList[net].Count - 1)
                                port = 23095;
                            else
                                port = 22039;
                            break;
                    }
                }
                else
                {
                    //scan_port
                    port = GetRegister(net, slaveInfo.Index, 0x0110);
                }

                // Bits 9, 11, 13 and 15 of the word give ports 0 to 3. For example, 0x0A00 has
                // bits 9 and 11 set, so ports 0 and 1 are open and 2 is added to portCount_Open.
                // The count is added to rather than set, so it must start at zero.
                for (int num = 0; num < 4; num++)
                {
                    slaveInfo.isPortOpened[num] = ((port >> (9 + num * 2)) & 0x1) == 1;
                    slaveInfo.portCount_Open = slaveInfo.portCount_Open + (slaveInfo.isPortOpened[num] ? 1 : 0);
                }
                #endregion

                #region Scan Type

                string physicsType = slaveInfo.PhysicsType;

                slaveInfo.portCount_Using = physicsType.Length;
                slaveInfo.isHub = (slaveInfo.portCount_Using == 4);

                // 'K' ports are not counted as external: "YYK" gives 3 used ports and 2 external.
                // portCount_External_Linked counts 'Y' ports that are also open and, like
                // portCount_Open, is added to rather than set.
                slaveInfo.portCount_External = physicsType.Replace("K", "").Length;
                for (int i = 0; i < slaveInfo.portCount_Using; i++)
                    if (physicsType[i].Equals('Y') & slaveInfo.isPortOpened[i]) slaveInfo.portCount_External_Linked++;

                // The product code "5132AA00" alone sets isMasterDC, and any other three-port
                // slave is marked as a coupler.
                slaveInfo.isMasterDC = slaveInfo.ProductCode_S.Equals("5132AA00");

                if (slaveInfo.portCount_Using == 3 && !slaveInfo.isMasterDC)
                    slaveInfo.isCoupler = true;

                // portCount_LinkIn is set to 1 only for a 'Y' in position 0 and is otherwise left
                // as it was.
                if (physicsType[0].Equals('Y'))
                    slaveInfo.portCount_LinkIn = 1;
                #endregion

                #region isEnd check
                // For the isMasterDC slave, the line continues only with exactly three open ports
                // and a three-character PhysicsType.
                if (slaveInfo.isMasterDC)
                {
                    if (slaveInfo.isPortOpened.ToList().Count(x => x == true) == 3 && slaveInfo.PhysicsType.Length == 3)
                        slaveInfo.isEnd = false;
                    else
                        slaveInfo.isEnd = true;
                }
                else
                {
                    // Other slaves continue when every used port is open. Otherwise the last 'Y'
                    // port decides, or the last 'K' for "KK", and the slave ends the line when
                    // that port is closed. For "YY" with only port 0 open, LastIndexOf gives 1,
                    // port 1 is closed, so isEnd is true; with no 'Y' and not "KK", isEnd is
                    // false.
                    if (slaveInfo.portCount_Open == slaveInfo.portCount_Using)
                        slaveInfo.isEnd = false;
                    else
                    {
                        int portNum = 0;
                        if (physicsType.Equals("KK"))
                            portNum = physicsType.LastIndexOf("K");
                        else
                            portNum = physicsType.LastIndexOf("Y");

                        if (portNum >= 0)
                            slaveInfo.isEnd = !slaveInfo.isPortOpened[portNum];
                        else
                            slaveInfo.isEnd = false;
                    }
                }
                #endregion

                Log.Add(new LogInfo("SCAN", "SetupAlias", $"Success | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("SCAN", "SetupAlias", $"Failed | {slaveInfo.Index} : {ex}"));
                return false;
            }
        }

        /// <summary>
        /// Read EEPROM
        /// </summary>
        public uint GetEepr(int net, int slave, int eeprAddr, ref int errorCode)
        {
            // The read passes through the pBuf field, so the value returned is whatever pBuf holds
            // after the call. The caller's errorCode receives the status, and no retry is made.
            EtherCAT_ref.ecSlv_ReadEEPR_A(net, slave, eeprAddr, 4, ref pBuf, ref errorCode, LogLevel.CMD);
            return (uint)pBuf;
        }

        /// <summary>
        /// Read Register
        /// </summary>
        private uint GetRegister(int net, int slave, int regAddr)
        {
            int val = 0;
            uint uval = 0;
            // Makes up to two 2-byte reads. The loop stops when errorCode, here the field rather
            // than a parameter, equals -20210, or when the value differs from 0xCCCCCCCC; after a
            // second 0xCCCCCCCC, that value is returned as it is.
            for (int i = 0; i < 2; i++)
            {
                EtherCAT_ref.ecSlv_ReadReg_A(net, slave, regAddr, 2, ref val, ref errorCode, LogLevel.CMD);
                uval = (uint)val;
                if (errorCode == -20210) break;
                else if (uval != 0xCCCCCCCC) break;
            }
            return uval;
        }

        /// <summary>
        /// A TreeNode that also carries a linkCount counter, starting at 0.
        /// </summary>
        public class SlaveNode : TreeNode
        {
            public int linkCount = 0;

            public SlaveNode()
            {
            }
        }

        /// <summary>
        /// Delegate type for a method taking a SlaveInfo list and a target TreeView.
        /// </summary>
        private delegate void delMakeList(List<SlaveInfo> slaveInfoList, TreeView target);
    }
}
