/*
 * Lets the user see and edit which modules sit in each slot of the selected EtherCAT slave, and
 * keeps the slave's Rx and Tx PDO arrays in step with the slot tree. UpdateForm takes the current
 * slave from the parent form and fills the module catalogue tree. The first time, it calls
 * ScanSlots, which puts the slave in Pre-Operational, reads the installed modules from object
 * 0xF050, replays them through AddSlot, and then returns the slave to Init. The Add and Delete
 * buttons insert or remove one module's PDO, renumber the "rx_N"/"tx_N" tags on the slot nodes,
 * and ask the parent to rebuild sync managers, FMMUs and the PDO assignment view. All native calls
 * share the errorCode field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.EtherCAT;
using WelredexControl;
using static ElvaVia.EtherCAT.SafeNativeMethods;

namespace QualeRio.Config
{
	public class formConfig_Slot : Form
	{
		/// <summary>
		/// TopLevel is turned off so the form can be docked inside a parent control. curSlave is
		/// only a snapshot here and is refreshed by each UpdateForm call.
		/// </summary>
		public formConfig_Slot(formConfig parentForm)
		{
			TopLevel = false;
			Dock = DockStyle.Fill;
			InitializeComponent();

			pf = parentForm;
			curSlave = pf.curSlave;
		}

		/// <summary>
		/// Both trees are cleared before the early return, so a null slave or one with no modules
		/// leaves the page empty. The clears and the module fill are marshalled to the UI thread
		/// when called from a worker thread.
		/// </summary>
		public void UpdateForm()
		{
			curSlave = pf.curSlave;

			if (tvwModule.InvokeRequired)
				tvwModule.Invoke(new Action(() => tvwModule.Nodes.Clear()));
			else
				tvwModule.Nodes.Clear();

			if (tvwSlot.InvokeRequired)
				tvwSlot.Invoke(new Action(() => tvwSlot.Nodes.Clear()));
			else
				tvwSlot.Nodes.Clear();

			if (curSlave == null || curSlave.moduleInfos.moduleCount == 0)
				return;

			if (tvwModule.InvokeRequired)
				tvwModule.Invoke(new Action(UpdateModuleList));
			else
				UpdateModuleList();

			tvwModule.ExpandAll();
		}

        /// <summary>
        /// When slot 0 lists module classes, each class becomes a parent node with its modules as
        /// children; otherwise the modules form a flat list. Module nodes carry moduleIdent in Tag,
        /// which btnAdd_Click reads back. Class nodes have no Tag, so adding one converts null to
        /// 0, and AddSlot adds nothing unless a module has ident 0.
        /// </summary>
        private void UpdateModuleList()
        {
            if(curSlave.slotInfos.slotList[0].isMoudleClassExist)
            {
                TreeNode tn;
                List<ModuleInfo> ls;
                foreach (string mc in curSlave.slotInfos.slotList[0].moduleClass)
                {
                    tn = new TreeNode(mc);
                    ls = curSlave.moduleInfos.moduleList.FindAll(x => x.moduleClass.Equals(mc));
                    foreach (ModuleInfo inf in ls)
                    {
                        var t = new TreeNode(inf.type);
                        t.Tag = inf.moduleIdent;
                        tn.Nodes.Add(t);
                    }
                    tvwModule.Nodes.Add(tn);
                }
            }
            else
            {
                for (int i = 0; i < curSlave.moduleInfos.moduleCount; i++)
                {
                    TreeNode tn = new TreeNode(curSlave.moduleInfos.moduleList[i].type);
                    tn.Tag = curSlave.moduleInfos.moduleList[i].moduleIdent;
                    tvwModule.Nodes.Add(tn);
                }
            }

            // Slots are read from the device only once per slave, because isReadInfo is set at the
            // end of a successful ScanSlots.
            if (!curSlave.slotInfos.isReadInfo)
                ScanSlots();
        }

		/// <summary>
		/// Installs the selected catalogue module into the selected slot. If no slot is selected,
		/// it uses the only slot when the slot tree has exactly one root.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (tvwModule.SelectedNode == null)
				return;

			if (tvwSlot.SelectedNode == null)
			{
				if (tvwSlot.Nodes.Count == 1)
				{
					tvwSlot.SelectedNode = tvwSlot.Nodes[0];
				}
				else
				{
					ucLogView.log.Add(Text, "Module_Add", "Select the slot, first", 110, LogLevel.CMD);
					return;
				}
			}

			// A root node is a slot and a child is a module, so a selected module resolves to its
			// parent's slot index.
			int si = tvwSlot.SelectedNode.Parent == null ? tvwSlot.SelectedNode.Index : tvwSlot.SelectedNode.Parent.Index;

			// moduleCount is raised by AddSlot and lowered by btnRemove_Click, so this check stops
			// adds once the count reaches maxInstances.
			if (curSlave.slotInfos.slotList[si].moduleCount == curSlave.slotInfos.slotList[si].maxInstances)
			{
				ucLogView.log.Add(Text, "Module_Add", string.Format("Maximum instances({0}) are already installed", curSlave.slotInfos.slotList[si].maxInstances), 110, LogLevel.CMD);
				return;
			}

			int moduleIdent = Convert.ToInt32(tvwModule.SelectedNode.Tag);
			AddSlot(si, moduleIdent);

			// Sync managers and FMMUs depend on the PDO layout just changed, so they are rebuilt
			// after every add.
			pf.SetupSM(curSlave);
			pf.SetFmmu();
		}

		/// <summary>
		/// Clones the catalogue module so the index offsets below never alter the shared
		/// moduleList. It then merges the module's PDO into the slave's Rx or Tx array in ascending
		/// Index order and appends a slot node tagged with that PDO's array position. ScanSlots
		/// also calls it for each module ident read from the device.
		/// </summary>
		private void AddSlot(int slotIndex, int modIdent)
		{
			var mod = ObjectCopier.Clone(curSlave.moduleInfos.moduleList.Find(x => x.moduleIdent == modIdent));
			if (mod == null)
				return;

			// moduleindex is the number of modules already in this slot, and it picks which of the
			// module's PDOs is used.
			int moduleindex = tvwSlot.Nodes[slotIndex].Nodes.Count;
			string tag = string.Empty;
			if (mod.pdoList.Rx != null && mod.pdoList.Rx.Count() > 0)
			{
				// Example: with RxNum 2 and SlotIndexIncrement 0x10, a PDO at 0x1600 becomes
				// 0x1620. Its entries, for slot 1, move by 0x10, so 0x7000 becomes 0x7010.
				mod.pdoList.Rx[moduleindex].Index += (ushort)(curSlave.pdoInfo.RxNum*curSlave.slotInfos.SlotIndexIncrement);
				mod.pdoList.Rx[moduleindex].IsSm = true;
				for (int i = 0; i < mod.pdoList.Rx[moduleindex].Entry.Count(); i++) mod.pdoList.Rx[moduleindex].Entry[i].Index += (ushort)(slotIndex * curSlave.slotInfos.SlotIndexIncrement);

				List<TPdoAttr>  pdoList = new List<TPdoAttr>(curSlave.pdoInfo.Rx);
				// The first position whose Index is greater keeps the array sorted; -1 means the
				// new PDO goes last.
				int index = pdoList.FindIndex(x => x.Index > mod.pdoList.Rx[moduleindex].Index);

				if (index == -1)
				{
					// A lone entry with Index 0 is treated as an empty placeholder and is
					// overwritten rather than kept.
					if (pdoList.Count == 1 && pdoList[0].Index == 0)
					{
						pdoList[0] = (mod.pdoList.Rx[moduleindex]);
						tag = string.Format("rx_0");
					}
					else
					{
						pdoList.Add(mod.pdoList.Rx[moduleindex]);
						tag = string.Format("rx_{0}", pdoList.Count - 1);
					}
				}
				else
				{
					pdoList.Insert(index, mod.pdoList.Rx[moduleindex]);
					// The tag "rx_N" or "tx_N" is the position at insert time. Later inserts or
					// removals before it shift the list, and existing tags are renumbered to match.
					ShiftPdoTags("rx", index, 1);
					tag = string.Format("rx_{0}", index);
				}
				
				curSlave.pdoInfo.Rx = pdoList.ToArray();
				curSlave.pdoInfo.RxNum = (ushort)curSlave.pdoInfo.Rx.Length;
				// Any module with Rx PDOs marks the device as DO.
				curSlave.DeviceType_5001 = DeviceType_5001.DO;
			}

			// Tx
			if (mod.pdoList.Tx != null && mod.pdoList.Tx.Count() > 0)
			{
				mod.pdoList.Tx[moduleindex].Index += (ushort)(curSlave.pdoInfo.TxNum * curSlave.slotInfos.SlotIndexIncrement);
				mod.pdoList.Tx[moduleindex].IsSm = true;
				for (int i = 0; i < mod.pdoList.Tx[moduleindex].Entry.Count(); i++) mod.pdoList.Tx[moduleindex].Entry[i].Index += (ushort)(slotIndex * curSlave.slotInfos.SlotIndexIncrement);

				List<TPdoAttr> pdoList = new List<TPdoAttr>(curSlave.pdoInfo.Tx);
				int index = pdoList.FindIndex(x => x.Index > mod.pdoList.Tx[moduleindex].Index);

				if (index == -1)
				{
					if (pdoList.Count == 1 && pdoList[0].Index == 0)
					{
						pdoList[0] = mod.pdoList.Tx[moduleindex];
						tag = string.Format("tx_0");
					}
					else
					{
						pdoList.Add(mod.pdoList.Tx[moduleindex]);
						tag = string.Format("tx_{0}", pdoList.Count - 1);
					}
				}
				else
				{
					pdoList.Insert(index, mod.pdoList.Tx[moduleindex]);
					// Tags are shifted before the new node is added, so only existing nodes at
					// index or beyond move up, and the new node then takes tx_index.
					ShiftPdoTags("tx", index, 1);
					tag = string.Format("tx_{0}", index);
				}

				curSlave.pdoInfo.Tx = pdoList.ToArray();
				curSlave.pdoInfo.TxNum = (ushort)curSlave.pdoInfo.Tx.Length;
				// Tx alone sets DI only when no type was set before, so an earlier DO is kept.
				if (curSlave.DeviceType_5001 == DeviceType_5001.NONE)
					curSlave.DeviceType_5001 = DeviceType_5001.DI;
			}

			curSlave.slotInfos.slotList[slotIndex].moduleCount++;
			TreeNode node = new TreeNode()
			{
				Text = mod.type,
				Tag = tag
			};

			if (tvwSlot.InvokeRequired)
				tvwSlot.Invoke(new Action(() => { tvwSlot.Nodes[slotIndex].Nodes.Add(node); tvwSlot.ExpandAll(); }));
			else
			{
				tvwSlot.Nodes[slotIndex].Nodes.Add(node);
				tvwSlot.ExpandAll();
			}

			// The process data page is refreshed after each module, including each one replayed by
			// ScanSlots.
			pf.formProcessData.UpdatePdoAssignList(true);
		}

		/// <summary>
		/// Removes one installed module; only child nodes with a tag qualify. The tag names the
		/// list and position: for example, "tx_3" removes Tx[3], and tx_4 and later tags each drop
		/// by one.
		/// </summary>
		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (tvwSlot.SelectedNode == null)
				return;

			if (tvwSlot.SelectedNode.Parent == null)
				return;

			// Only the children of the selected node's slot are checked here.
			if (tvwSlot.SelectedNode.Parent.Nodes.Count == 0)
				return;

			if (tvwSlot.SelectedNode.Tag == null)
				return;

			int slotIndex = tvwSlot.SelectedNode.Parent.Index;
			string tag = tvwSlot.SelectedNode.Tag.ToString();
			bool isRxTpdo = tag.Contains("rx");
			int index = tag.IndexOf("_") + 1;// locate after "_"
			string substring = tag.Substring(index, tag.Length - index);
			// If the number does not parse, num stays 0.
			int.TryParse(substring, out int num);
			if (isRxTpdo)
			{
				List<TPdoAttr> pdoList = new List<TPdoAttr>(curSlave.pdoInfo.Rx);
				// A position past the end removes no PDO, but the slot count and node are still
				// removed below.
				if (pdoList.Count > num)
				{
					pdoList.RemoveAt(num);
					ShiftPdoTags("rx", num + 1, -1);
				}
				
				curSlave.pdoInfo.Rx = pdoList.ToArray();
				curSlave.pdoInfo.RxNum = (ushort)pdoList.Count;
			}
			else
			{
				List<TPdoAttr> pdoList = new List<TPdoAttr>(curSlave.pdoInfo.Tx);
				if (pdoList.Count > num)
				{
					pdoList.RemoveAt(num);
					ShiftPdoTags("tx", num + 1, -1);
				}

				curSlave.pdoInfo.Tx = pdoList.ToArray();
				curSlave.pdoInfo.TxNum = (ushort)pdoList.Count;
			}
			curSlave.slotInfos.slotList[slotIndex].moduleCount--;
			tvwSlot.SelectedNode.Remove();

			pf.SetupSM(curSlave);
			pf.SetFmmu();
			tvwSlot.SelectedNode = null;

			pf.formProcessData.UpdatePdoAssignList(true);
		}

		/// <summary>
		/// Adds delta to the number of every slot-node tag with this prefix whose number is at
		/// least from, across all slots, because the Rx and Tx positions are shared by the whole
		/// slave. Example: ("rx", 2, -1) turns rx_3 into rx_2 and leaves rx_1 and all tx tags
		/// unchanged.
		/// </summary>
		private void ShiftPdoTags(string prefix, int from, int delta)
		{
			foreach (TreeNode slot in tvwSlot.Nodes)
			{
				foreach (TreeNode n in slot.Nodes)
				{
					string s = n.Tag as string;
					if (s == null || !s.StartsWith(prefix + "_"))
						continue;
					if (int.TryParse(s.Substring(prefix.Length + 1), out int m) && m >= from)
						n.Tag = string.Format("{0}_{1}", prefix, m + delta);
				}
			}
		}

		/// <summary>
		/// Copies each sync manager's start address, length, control byte and enable flag into
		/// slaveCfg and records the mailbox sync manager indices. It then writes the same values
		/// into the slave's registers and returns false on the first write that reports an error.
		/// </summary>
		private bool SetupSyncManager(SlaveInfo slave)
		{
			for (int i = 0; i < slave.smInfo.num; i++)
			{
				slave.slaveCfg.SM[i].Len = slave.smInfo.Attr[i].DefaultSize;
				slave.slaveCfg.SM[i].StaAddr = (UInt16)slave.smInfo.Attr[i].StartAddress;
				slave.slaveCfg.SM[i].CtlByte = (byte)slave.smInfo.Attr[i].ControlByte;
				slave.slaveCfg.SM[i].ActByte = (byte)(slave.smInfo.Attr[i].Enable ? 1 : 0);
				if (slave.smInfo.Attr[i].Type == 3)
					slave.slaveCfg.SmIdx_InMbx = (uint)i;
				else if (slave.smInfo.Attr[i].Type == 2)
					slave.slaveCfg.SmIdx_OutMbx = (uint)i;
			}
			slave.slaveCfg.NumSM = (uint)slave.smInfo.num;

			for (int i = 0; i < slave.smInfo.num; i++)
			{
				// Each sync manager has an 8-byte register block starting at 0x800: start address
				// at +0, length at +2, control at +4 and activate at +6, as in the EtherCAT
				// register map.
				int Base_STMaddr = 0x800 + i * 8;
				int data;

				// The sync manager is deactivated first and activated last, so the address, length
				// and control writes happen while it is off. A 5 ms pause follows each write.
				data = 0;
				EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)slave.Index, Base_STMaddr + 6, 1, ref data, ref errorCode);
				if (errorCode != 0)
					return false;
				Thread.Sleep(5);

				data = (int)slave.smInfo.Attr[i].StartAddress;
				EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)slave.Index, Base_STMaddr, 2, ref data, ref errorCode);
				if (errorCode != 0)
					return false;
				Thread.Sleep(5);

				data = slave.smInfo.Attr[i].DefaultSize;
				EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)slave.Index, Base_STMaddr + 0x02, 2, ref data, ref errorCode);
				if (errorCode != 0)
					return false;
				Thread.Sleep(5);

				data = (int)slave.smInfo.Attr[i].ControlByte;
				EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)slave.Index, Base_STMaddr + 0x04, 1, ref data, ref errorCode);
				if (errorCode != 0)
					return false;
				Thread.Sleep(5);

				data = 1;
				EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)slave.Index, Base_STMaddr + 6, 1, ref data, ref errorCode);
				if (errorCode != 0)
					return false;
				Thread.Sleep(5);
			}

			return true;
		}

		/// <summary>
		/// Reads the installed modules from the device. It puts the network in Init, disables STM,
		/// configures the sync managers, takes this slave to Pre-Operational for SDO access, reads
		/// 0xF050 when enabled, and rebuilds the slot tree through AddSlot.
		/// </summary>
		private bool ScanSlots()
		{
			int data = 0;

			try
			{
				if (curSlave.slotInfos.slotList == null || curSlave.slotInfos.slotList.Count == 0)
					return false;

				// Both early returns are inside the try, so the finally block still requests Init
				// from the slave and re-enables STM.
				if (curSlave.slotInfos.isReadInfo)
					return true;

				if (tvwSlot.InvokeRequired)
					tvwSlot.Invoke(new Action(() => tvwSlot.Nodes.Clear()));
				else
					tvwSlot.Nodes.Clear();

				EEcAlState state = SafeNativeMethods.ecNet_GetAlState(pf.net, ref errorCode);
				Log.Add(new LogInfo(this, "ecNet_GetAlState", $"NetID : {pf.net}. AlState : {state}", errorCode));
				// The whole network is put into Init, with a 50 ms pause, before any per-slave
				// change.
				if (state != EEcAlState.INITIAL)
				{
					SafeNativeMethods.ecNet_SetAlState(pf.net, EEcAlState.INITIAL, ref errorCode);
					Log.Add(new LogInfo(this, "ecNet_SetAlState", $"NetID : {pf.net}. AlState : INITIAL", errorCode));

					Thread.Sleep(50);
				}

				SafeNativeMethods.ecNet_SetEnableSTM(pf.net, false, ref errorCode);
				Log.Add(new LogInfo(this, "ecNet_SetEnableSTM", $"NetID : {pf.net}. IsEnable : false", errorCode));

				if (!SetupSyncManager(curSlave))
				{
					ucLogView.log.Add(Text, "SetupSyncManager", "SyncManager Setup Error", errorCode, LogLevel.CMD);
					SafeNativeMethods.ecNet_SetEnableSTM(pf.net, true, ref errorCode);
					Log.Add(new LogInfo(this, "ecNet_SetEnableSTM", $"NetID : {pf.net}. true : false", errorCode));
					return false;
				}

				// Writing 0x02 to AL control (0x120) requests Pre-Operational. AL status is read
				// from 304, which is 0x130, and its low nibble must show 0x02. The request is
				// rewritten about every 10 ms for up to 3 s.
				data = (int)0x02;
				int recData = 0;

				EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)curSlave.Index, 0x120, 1, ref data, ref errorCode);

				bool isDone = false;

				Stopwatch t = new Stopwatch();
				t.Start();

				Thread.Sleep(5);

				while (t.ElapsedMilliseconds < 3000)
				{
					EtherCAT_ref.ecSlv_ReadReg_A(pf.net, (int)curSlave.Index, 304, 1, ref data, ref errorCode);
					if ((data & 0x0f) == 0x02)
					{
						isDone = true;
						t.Stop();
						break;
					}

					Thread.Sleep(5);
					data = (int)0x02;
					EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)curSlave.Index, 0x120, 1, ref data, ref errorCode);

					Thread.Sleep(5);
				}
				if (!isDone)
				{
					ucLogView.log.Add(Text, "ScanSlots", "0x130 Register Read Timeout", 110, LogLevel.CMD);
					return false;
				}

				isDone = false;

				// A second wait confirms PREOP through the library state call, resending the
				// request on each pass, also for up to 3 s.
				SafeNativeMethods.ecSlv_SetAlState_A(pf.net, (int)curSlave.Index, EEcAlState.PREOP, ref errorCode);
				Log.Add(new LogInfo(this, "ecSlv_SetAlState_A", $"NetID : {pf.net}. SlaveIndex : {curSlave.Index}. AlState : {EEcAlState.PREOP}.", errorCode));
				Thread.Sleep(5);

				t.Restart();
				while (t.ElapsedMilliseconds < 3000)
				{
					state = SafeNativeMethods.ecSlv_GetAlState_A(pf.net, (int)curSlave.Index, ref errorCode);
					Log.Add(new LogInfo(this, "ecSlv_GetAlState_A", $"NetID : {pf.net}. SlaveIndex : {curSlave.Index}. AlState : {state}.", errorCode, LogLevel.ALL));
					if (state == EEcAlState.PREOP)
					{
						isDone = true;
						t.Stop();
						break;
					}

					SafeNativeMethods.ecSlv_SetAlState_A(pf.net, (int)curSlave.Index, EEcAlState.PREOP, ref errorCode);
					Log.Add(new LogInfo(this, "ecSlv_SetAlState_A", $"NetID : {pf.net}. SlaveIndex : {curSlave.Index}. AlState : {EEcAlState.PREOP}.", errorCode));
					Thread.Sleep(5);
				}
				if (!isDone)
				{
					ucLogView.log.Add(Text, "ScanSlots", "Watting PreOP Timeout", 110, LogLevel.CMD);
					return false;
				}

				// Trims Rx and Tx to RxNum and TxNum entries, so the arrays AddSlot copies match
				// their counts.
				Array.Resize(ref curSlave.pdoInfo.Rx, (int)curSlave.pdoInfo.RxNum);
				Array.Resize(ref curSlave.pdoInfo.Tx, (int)curSlave.pdoInfo.TxNum);

				bool isF050SlotData = false;
				if (AppSetup.isReadF050 == 1)
				{
					int OD_index = 0xF050;

					EtherCAT_ref.ecSlv_ReadCoeSdo_A(pf.net, (int)curSlave.Index, OD_index, 0, AppState.isComptAccess, 1, ref recData, ref errorCode);

					if (errorCode == 0)
					{
						// Subindex 0 of 0xF050 is read as one byte giving the slot count; 0xCC is
						// treated as no slot data.
						byte numSlots = (byte)recData;
						if (numSlots != 0xCC)
						{
							isF050SlotData = true;
							// Each slot gets its root node before its modules, so
							// tvwSlot.Nodes[slotIndex] exists when AddSlot runs.
							for (int slotIndex = 0; slotIndex < numSlots; slotIndex++)
							{
								if(tvwSlot.InvokeRequired)
									tvwSlot.Invoke(new Action(() => tvwSlot.Nodes.Add(curSlave.slotInfos.slotList[slotIndex].name)));
								else
									tvwSlot.Nodes.Add(curSlave.slotInfos.slotList[slotIndex].name);

								for (int modIndex = 0; modIndex < curSlave.slotInfos.slotList[slotIndex].maxInstances; modIndex++)
								{
									// Each subindex of 0xF050+slot holds one module ident. A zero
									// is an unused subindex and is skipped. A read error aborts the
									// scan, and the finally block still returns the slave to INIT.
									EtherCAT_ref.ecSlv_ReadCoeSdo_A(pf.net, (int)curSlave.Index, OD_index + slotIndex, modIndex + 0x01, AppState.isComptAccess, 4, ref recData, ref errorCode);
									if (errorCode != 0)
									{
										return false;
									}

									int moduleIndex = recData;
									if (moduleIndex > 0)
										AddSlot(slotIndex, moduleIndex);
								}
							}
						}
					}
					else
						ucLogView.log.Add(Text, "ScanSlots()", "0xF050 에서 slot 정보를 확인할 수 없습니다.", 110, LogLevel.CMD);
				}

				// Without 0xF050 data the tree gets a single root for slot 0, which btnAdd_Click
				// then selects automatically.
				if (!isF050SlotData)
				{
					if (tvwSlot.InvokeRequired)
						tvwSlot.Invoke(new Action(() => tvwSlot.Nodes.Add(curSlave.slotInfos.slotList[0].name)));
					else
						tvwSlot.Nodes.Add(curSlave.slotInfos.slotList[0].name);
				}

				// This flag is set only here, so a timeout or read error lets the next UpdateForm
				// scan again.
				curSlave.slotInfos.isReadInfo = true;
				return true;
			}
			catch (Exception ex)
			{
				ucLogView.log.Add(Text, "ScanSlots", ex);
			}
			finally
			{
				// Writing 0x01 to AL control requests Init. A status low nibble of 0x01 ends the
				// wait, which resends the request about every 10 ms for up to 5 s; a timeout is
				// only logged.
				data = (int)0x01;
				EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)curSlave.Index, 0x120, 1, ref data, ref errorCode);

				Stopwatch t = new Stopwatch();
				bool isRegException = false;

				Thread.Sleep(5);

				t.Start();
				while (t.ElapsedMilliseconds < 5000)
				{
					EtherCAT_ref.ecSlv_ReadReg_A(pf.net, (int)curSlave.Index, 304, 1, ref data, ref errorCode);
					if ((data & 0x0f) == 0x01)
					{
						t.Stop();
						isRegException = true;
						break;
					}

					Thread.Sleep(5);
					data = 0x01;
					EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)curSlave.Index, 0x120, 1, ref data, ref errorCode);

					Thread.Sleep(5);
				}
				if (!isRegException)
				{
					ucLogView.log.Add(Text, "ScanSlots", "Watting Initial Timeout", 110, LogLevel.CMD);
				}

				SafeNativeMethods.ecNet_SetEnableSTM(pf.net, true, ref errorCode);
				Log.Add(new LogInfo(this, "ecNet_SetEnableSTM", $"NetID : {pf.net}. IsEnable : true", errorCode));
			}

			return true;
		}

		#region Left_Right Panel
		/// <summary>
		/// Slot tree: root nodes are slots, and their children are installed modules tagged "rx_N"
		/// or "tx_N".
		/// </summary>
		private MyTreeView tvwSlot;
		/// <summary>
		/// Catalogue of modules; the module nodes hold moduleIdent in Tag.
		/// </summary>
		private MyTreeView tvwModule;
		#endregion Left_Right Panel

		#region GlobalValue
		/// <summary>
		/// Parent configuration form: it supplies curSlave, the network id, and the sync manager,
		/// FMMU and process-data rebuilds.
		/// </summary>
		private formConfig pf;
		private SlaveInfo curSlave;
		/// <summary>
		/// Every native call shares this field through ref and overwrites it, so it must be checked
		/// right after the call it belongs to.
		/// </summary>
		private int errorCode = 0;
		#endregion GlobalValue

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Code > Designer
		private System.ComponentModel.IContainer components = null;
		private TableLayoutPanel tlpMain;
		private Button btnAdd;
		private Button btnRemove;
		private Label label1;
		private Label label2;

		/// <summary>
		/// Deep-copies an object by writing it with DataContractSerializer to a memory stream and
		/// reading it back. It throws ArgumentException for a type not marked serializable, and a
		/// null source returns default.
		/// </summary>
		public static class ObjectCopier
        {
            public static T Clone<T>(T source)
            {
                if (!typeof(T).IsSerializable)
                {
                    throw new ArgumentException("The type must be serializable.", "source");
                }
                if (ReferenceEquals(source, null))
                {
                    return default(T);
                }
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                Stream stream = new MemoryStream();
                using (stream)
                {
                    serializer.WriteObject(stream, source);
                    stream.Seek(0, SeekOrigin.Begin);
                    return (T)serializer.ReadObject(stream);
                }
            }
        }

		/// <summary>
		/// Designer layout: a five-column table with the slot tree in column 1, the Add and Delete
		/// buttons in the narrow middle column, and the module tree in column 3. Both trees span
		/// five rows.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formConfig_Slot));
			this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.tvwSlot = new WelredexControl.MyTreeView();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tvwModule = new WelredexControl.MyTreeView();
			this.tlpMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpMain
			// 
			this.tlpMain.ColumnCount = 5;
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpMain.Controls.Add(this.btnAdd, 2, 2);
			this.tlpMain.Controls.Add(this.btnRemove, 2, 3);
			this.tlpMain.Controls.Add(this.tvwSlot, 1, 1);
			this.tlpMain.Controls.Add(this.label1, 1, 0);
			this.tlpMain.Controls.Add(this.label2, 3, 0);
			this.tlpMain.Controls.Add(this.tvwModule, 3, 1);
			this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpMain.Location = new System.Drawing.Point(0, 0);
			this.tlpMain.Name = "tlpMain";
			this.tlpMain.RowCount = 7;
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpMain.Size = new System.Drawing.Size(557, 455);
			this.tlpMain.TabIndex = 0;
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.Location = new System.Drawing.Point(250, 170);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(56, 34);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "<<";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.btnRemove.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
			this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRemove.Location = new System.Drawing.Point(250, 210);
			this.btnRemove.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(56, 34);
			this.btnRemove.TabIndex = 1;
			this.btnRemove.Text = "Delete";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// tvwSlot
			// 
			this.tvwSlot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tvwSlot.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwSlot.Location = new System.Drawing.Point(23, 23);
			this.tvwSlot.Name = "tvwSlot";
			this.tlpMain.SetRowSpan(this.tvwSlot, 5);
			this.tvwSlot.SelectedNodes = new System.Collections.Generic.List<System.Windows.Forms.TreeNode>();
			this.tvwSlot.Size = new System.Drawing.Size(212, 408);
			this.tvwSlot.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label1.Location = new System.Drawing.Point(32, 0);
			this.label1.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 20);
			this.label1.TabIndex = 3;
			this.label1.Text = "Slot List";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label2.Location = new System.Drawing.Point(330, 0);
			this.label2.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(152, 20);
			this.label2.TabIndex = 3;
			this.label2.Text = "Available Modules for Slot";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tvwModule
			// 
			this.tvwModule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tvwModule.Location = new System.Drawing.Point(321, 23);
			this.tvwModule.Name = "tvwModule";
			this.tlpMain.SetRowSpan(this.tvwModule, 5);
			this.tvwModule.SelectedNodes = new System.Collections.Generic.List<System.Windows.Forms.TreeNode>();
			this.tvwModule.Size = new System.Drawing.Size(212, 408);
			this.tvwModule.TabIndex = 4;
			// 
			// formConfig_Slot
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(557, 455);
			this.Controls.Add(this.tlpMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "formConfig_Slot";
			this.Text = "formConfig_Slot";
			this.tlpMain.ResumeLayout(false);
			this.tlpMain.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion Code > Designer
	}
}
