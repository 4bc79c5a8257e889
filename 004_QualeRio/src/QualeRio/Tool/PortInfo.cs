/*
 * Decodes a slave's data-link status and port configuration registers into four per-port records
 * and derived counts. DlStatus splits link, open and communication bits per port.
 * PortConfiguration splits two bits per port into Portconfiguration values and sets the owning
 * slave's hub, coupler and master-DC flags. Both setters return early when the value is unchanged,
 * so the derived fields are recomputed only when a value changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QualeRio.EtherCAT;

namespace QualeRio.Tool
{
    public enum Portconfiguration
    {
        NotImplemented,
        NotConfigured,
        EBUS,
        MII,
    }

    [Serializable]
    public class PortInfo
    {
        /// <summary>
        /// The owning slave, whose topology flags are updated each time PortConfiguration changes.
        /// </summary>
        EtherCAT.SlaveInfo si;
        public int portOpenCount = 0;
        public int portUsingCount = 0;
        public List<PortInfoDetail> portList;

        public PortInfo(EtherCAT.SlaveInfo si)
        {
            this.si = si;
            portList = new List<PortInfoDetail>();
            for (int i = 0; i < 4; i++)
                portList.Add(new PortInfoDetail());
        }

        int dlStatus;
        public int DlStatus
        {
            get { return dlStatus; }
            set
            {
                if (dlStatus == value) return;
                dlStatus = value;

                for (int i = 0; i < 4; i++)
                {
                    // Port i reads link from bit 4+i, open from bit 9+2i and communication from
                    // bit 10+2i; for port 1 these are bits 5, 11 and 12.
                    portList[i].isLink = (((dlStatus >> (4 + i)) & 0x01) == 0x01);
                    portList[i].isOpen = (((dlStatus >> (9 + (i * 2))) & 0x01) == 0x01);
                    portList[i].isComm = (((dlStatus >> (10 + (i * 2))) & 0x01) == 0x01);
                }
                portOpenCount = portList.Count(x => x.isOpen);
            }
        }

        int portConfiguration;
        public int PortConfiguration
        {
            get { return portConfiguration; }
            set
            {
                if (portConfiguration == value) return;
                portConfiguration = value;

                // Each port takes two bits in port order, and their value 0 to 3 maps to the enum
                // members in declaration order; for example, 0x0F makes ports 0 and 1 MII and
                // leaves ports 2 and 3 NotImplemented.
                for (int i = 0; i < 4; i++)
                    portList[i].configuration = (Portconfiguration)((portConfiguration >> (2 * i)) & 0x03);

                portUsingCount = portList.Count(x => x.configuration == Portconfiguration.EBUS || x.configuration == Portconfiguration.MII);
                // A slave with all four ports in use is a hub; one with three in use is a coupler
                // unless its product code marks it as the master DC device.
                si.isMasterDC = si.ProductCode_S.Equals("5132AA00");
                si.isHub = portUsingCount == 4;
                si.isCoupler = (portUsingCount == 3 && !si.isMasterDC);
            }
        }

        public PortInfoDetail this[int index]
        {
            get
            {
                if (index < 0 || index >= 4)
                {
                    // Only ports 0 to 3 exist, matching the four records created in the
                    // constructor.
                    throw new IndexOutOfRangeException();
                }
                return portList[index];
            }
        }

        #region Get
        public int miiCount { get { return portList.Count(x => x.configuration == Portconfiguration.MII); } }
        public int miiCount_Link { get { return portList.Count(x => (x.configuration == Portconfiguration.MII) && x.isLink); } }
        /// <summary>
        /// Subtracts one whenever port 0 is configured as MII, whether or not port 0 has a link.
        /// </summary>
        public int miiCount_LinkedOut { get { return miiCount_Link - (portList[0].isMii ? 1 : 0); } }
        public int ebusCount { get { return portList.Count(x => x.configuration == Portconfiguration.EBUS); } }
        public int ebusCount_Link { get { return portList.Count(x => (x.configuration == Portconfiguration.EBUS) && x.isLink); } }
        #endregion
    }

    [Serializable]
    public class PortInfoDetail
    {
        public bool isLink;
        public bool isOpen;
        public bool isComm;

        public bool isMii { get { return configuration == Portconfiguration.MII; } }
        public Portconfiguration configuration = Portconfiguration.NotImplemented;
    }
}
