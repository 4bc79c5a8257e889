// Stand-in for the EtherCAT slave controllers (ESC, devices) of the simulated slaves: each slave's register space is a
// plain byte image (little endian), made on first use from the slave's place on the line; reads and writes of 1 to 4
// bytes go to it. The AL status (0x130) reads the slave's AL state; a write to the AL control (0x120) sets it.
using System;
using System.Linq;

namespace Drivers
{
    public static class Esc
    {
        public const int SIZE = 0x1000, TYPE = 0x0000, STATION = 0x0010, ALIAS = 0x0012, DL_STATUS = 0x0110,
            AL_CONTROL = 0x0120, AL_STATUS = 0x0130, AL_STATUS_CODE = 0x0134;
        /// <summary>ESC types at register 0x0000: the drives carry an ET1100, the I/O modules an ET1200.</summary>
        public const int ET1100 = 0x11, ET1200 = 0x12;

        /// <summary>The slave's register space: its type, station address and alias, and the link state of its ports
        /// (the slaves hang on one line: port 0 towards the master, port 1 to the next slave if there is one).</summary>
        public static byte[] Image(Board b, Slave s)
        {
            if (s.Esc != null) return s.Esc;
            s.Esc = new byte[SIZE];
            Put(s.Esc, TYPE, 1, s.Axis >= 0 ? ET1100 : ET1200);
            Put(s.Esc, STATION, 2, s.PhysAddr);
            Put(s.Esc, ALIAS, 2, s.PhysAddr);
            bool next = b.Slaves.Any(x => x.Index == s.Index + 1);
            int dl = 0x0001;                                    // PDI operational
            for (int port = 0; port < 4; port++)
            {
                bool link = port == 0 || (port == 1 && next);
                // link: bit 4+port; loop closed: bit 8+2*port; communication: bit 9+2*port
                dl |= link ? (1 << 4 + port) | (1 << 9 + 2 * port) : 1 << 8 + 2 * port;
            }
            Put(s.Esc, DL_STATUS, 2, dl);
            return s.Esc;
        }

        /// <summary>Reads size (1-4) bytes from addr; false when they do not lie in the register space.</summary>
        public static bool Read(Board b, Slave s, int addr, int size, out int value)
        {
            value = 0;
            if (!InRange(addr, size)) return false;
            var img = Image(b, s);
            Put(img, AL_STATUS, 2, s.AlState);
            for (int i = size - 1; i >= 0; i--) value = value << 8 | img[addr + i];
            return true;
        }

        public static bool Write(Board b, Slave s, int addr, int size, int value)
        {
            if (!InRange(addr, size)) return false;
            var img = Image(b, s);
            Put(img, addr, size, value);
            if (addr <= AL_CONTROL && AL_CONTROL < addr + size) s.AlState = img[AL_CONTROL] & 0x0F;
            return true;
        }

        static bool InRange(int addr, int size) => size >= 1 && size <= 4 && addr >= 0 && addr + size <= SIZE;
        static void Put(byte[] img, int addr, int size, int value)
        {
            for (int i = 0; i < size; i++) img[addr + i] = (byte)(value >> 8 * i);
        }
    }
}
