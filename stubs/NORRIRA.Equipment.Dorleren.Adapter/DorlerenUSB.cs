// Stand-in for the Dorleren USB adapter (NORRIRA.Equipment.Dorleren.Adapter.DorlerenUSB, the layer over the receiver's
// USB driver that DorlerenPort opens, writes command packets to and reads response packets from); no such USB device
// or driver is on this machine, so Open finds no device and the port stays inactive.
using NORRIRA.Core;

namespace NORRIRA.Equipment.Dorleren.Adapter
{
    public static class DorlerenUSB
    {
        private static bool open;

        /// <summary>
        /// Opens the receiver; false when no receiver is attached.
        /// </summary>
        public static bool Open()
        {
            open = false;
            return open;
        }

        public static bool Close()
        {
            bool wasOpen = open;
            open = false;
            return wasOpen;
        }

        /// <summary>
        /// Sends one packet to the receiver; nothing goes out while it is not open.
        /// </summary>
        public static void Write(Data packet)
        {
        }

        /// <summary>
        /// Reads the packets the receiver has sent; none while it is not open.
        /// </summary>
        public static Data Read()
        {
            return new Data();
        }
    }
}
