/*
 * Wraps the Windows IP Helper API to add an IPv4 address to an interface and to read, flush,
 * create, update and delete entries of the ARP cache. The ArpEntry methods marshal to and from the
 * native row by hand: a 24-byte row holding the adapter index, the physical-address length, an
 * 8-byte physical-address field, the IPv4 address and the entry type. Rows are built in memory
 * from AllocHGlobal and freed right after the native call. Native results become a bool, with 0
 * meaning success, or null for a failed table read.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;

namespace NORRIRA.Equipment.LG.Utility.Net
{
    /// <summary>
    /// This Class provides various IP functions including managing unicast and multicast ip addresses
    /// </summary>
    public static class IPHelper
    {
        #region Public Methods

        /// <summary>
        /// Adds a new IP address. 
        /// </summary>
        /// <param name="ipAddress">IP Address to add</param>
        /// <param name="subnetMask">Corresponding subnet Mask</param>
        /// <param name="interfaceIndex">Interface on which to add this IP Address</param>
        /// <returns>true if successful, false otherwise</returns>
        public static bool AddIPAddress(IPAddress ipAddress, IPAddress subnetMask, int interfaceIndex)
        {
            IntPtr NTEContext;
            IntPtr NTEInstance;
            UInt32 IPAddress;
            UInt32 IpMask;
            UInt32 Result;

            NTEContext = new IntPtr(0);
            NTEInstance = new IntPtr(0);

            // GetAddressBytes yields the address in network order, and reading those bytes as a
            // UInt32 keeps that order in memory, which is the form the native call takes.
            IPAddress = BitConverter.ToUInt32(ipAddress.GetAddressBytes(), 0);
            IpMask = BitConverter.ToUInt32(subnetMask.GetAddressBytes(), 0);

            // The two context handles returned by the native call are discarded; only the result
            // code is used.
            Result = NativeMethods.AddIPAddress(IPAddress, IpMask, interfaceIndex, out NTEContext, out NTEInstance);

            return Result == 0;
        }

        /// <summary>
        /// Reads the local ARP table
        /// </summary>
        /// <returns>An array of ArpEntry</returns>
        public static ArpEntry[] ReadArpTable()
        {
            IntPtr buffer = IntPtr.Zero;
            ArpEntry[] entries;
            int nBytes = 0;
            int ArpEntriesNum;
            int ret = 0;


            nBytes = 0;

            // The first call passes no buffer and a size of 0 only to learn the size needed, which
            // the API reports in nBytes together with ERROR_INSUFFICIENT_BUFFER. Passing true asks
            // for the rows sorted.
            ret = NativeMethods.GetIpNetTable(buffer, ref nBytes, true);
            if (ret == NativeMethods.ERROR_INSUFFICIENT_BUFFER)
            {
                buffer = Marshal.AllocHGlobal(nBytes);
                // The second call fills the newly allocated buffer; any failure here frees it and
                // returns null.
                ret = NativeMethods.GetIpNetTable(buffer, ref nBytes, true);
                if (ret != 0)
                {
                    Marshal.FreeHGlobal(buffer);
                    return null;
                }

                // The table starts with a 4-byte row count followed by 24-byte rows, so row i
                // begins at 4 + 24 * i. Within a row the index is at +0, the physical-address
                // length at +4, the address bytes at +8, the IPv4 address at +16 and the type at
                // +20. Example: row 2 starts at 52, so its IPv4 address is read at 68.
                ArpEntriesNum = Marshal.ReadInt32((IntPtr)(buffer.ToInt32()));
                entries = new ArpEntry[ArpEntriesNum];
                for (int i = 0; i < ArpEntriesNum; i++)
                {
                    entries[i] = new ArpEntry();
                    entries[i].AdapterIndex = Marshal.ReadInt32((IntPtr)((buffer.ToInt32()) + (24 * i) + 4));
                    // Only the first len bytes of the 8-byte physical-address field are copied, so
                    // the MACAddress holds exactly the reported length.
                    int len = Marshal.ReadInt32((IntPtr)((buffer.ToInt32()) + (24 * i) + 8));
                    byte[] bytes = new byte[len];
                    for (int j = 0; j < len; j++)
                    {
                        bytes[j] = Marshal.ReadByte((IntPtr)((buffer.ToInt32()) + (24 * i) + 12 + j));
                    }
                    entries[i].MAC = new MACAddress(bytes);
                    entries[i].IPAddress = new IPAddress(Marshal.ReadInt32((IntPtr)((buffer.ToInt32()) + (24 * i) + 20)));
                    // The type is read as a 32-bit value and narrowed to a byte before the cast to
                    // ArpEntryType.
                    entries[i].EntryType = (ArpEntryType)(byte)Marshal.ReadInt32((IntPtr)((buffer.ToInt32()) + (24 * i) + 24));
                }

                Marshal.FreeHGlobal(buffer);
                return entries;
            }
            else
            {
                // Reached for any first-call result other than ERROR_INSUFFICIENT_BUFFER, while
                // buffer is still IntPtr.Zero.
                Marshal.FreeHGlobal(buffer);
                return null;
            }
        }

        /// <summary>
        /// Flushes the ARP table.
        /// </summary>
        /// <param name="adapterIndex">Index of the adapter.</param>
        /// <returns>true if successful, false otherwise</returns>
        public static bool FlushArpTable(int adapterIndex)
        {
            // FlushIpNetTable removes the ARP entries of the given interface; 0 is success.
            return NativeMethods.FlushIpNetTable(adapterIndex) == 0;
        }

        /// <summary>
        /// Deletes the ARP entry from Arp cache
        /// </summary>
        /// <param name="entry">An ARP Entry to delete</param>
        /// <returns>true if successful, false otherwise</returns>
        public static bool DeleteArpEntry(ArpEntry entry)
        {
            bool result = false;
            // Builds a single row in the same 24-byte layout that ReadArpTable parses, starting at
            // the row itself rather than at a table header, so every offset is 4 lower than in the
            // table.
            IntPtr pEntry = Marshal.AllocHGlobal(24);
            Marshal.WriteInt32(pEntry, entry.AdapterIndex);
            Marshal.WriteInt32((IntPtr)(pEntry.ToInt32() + 4), entry.MAC.Address.Length);
            for (int i = 0; i < entry.MAC.Address.Length; i++)
            {
                Marshal.WriteByte((IntPtr)(pEntry.ToInt32() + 8 + i), entry.MAC.Address[i]);
            }
            // Pads the physical-address field to its fixed 8 bytes with zeros; a 6-byte MAC fills
            // offsets 8 to 13 and zeroes 14 and 15.
            for (int i = 0; i < (8 - entry.MAC.Address.Length); i++)
            {
                Marshal.WriteByte((IntPtr)(pEntry.ToInt32() + 8 + entry.MAC.Address.Length + i), (byte)0);
            }
            // The address bytes come in network order and are written one by one at offsets 16 to
            // 19 for an IPv4 address.
            Byte[] ip = entry.IPAddress.GetAddressBytes();
            for (int i = 0; i < ip.Length; i++)
            {
                Marshal.WriteByte((IntPtr)(pEntry.ToInt32() + 16 + i), ip[i]);
            }
            Marshal.WriteInt32((IntPtr)(pEntry.ToInt32() + 20), (int)(byte)entry.EntryType);
            result = (NativeMethods.DeleteIpNetEntry(pEntry) == 0);
            // The result is captured before the row is freed, so the native call has finished with
            // the memory.
            Marshal.FreeHGlobal(pEntry);
            return result;
        }

        /// <summary>
        /// Updates the existing Arp Entry For local system
        /// </summary>
        /// <param name="entry">An ARP Entry to update</param>
        public static bool SetArpEntry(ArpEntry entry)
        {
            bool result = false;
            // Same row construction as DeleteArpEntry; only the native call differs, and
            // SetIpNetEntry changes an existing cache entry to match the row.
            IntPtr pEntry = Marshal.AllocHGlobal(24);
            Marshal.WriteInt32(pEntry, entry.AdapterIndex);
            Marshal.WriteInt32((IntPtr)(pEntry.ToInt32() + 4), entry.MAC.Address.Length);
            for (int i = 0; i < entry.MAC.Address.Length; i++)
            {
                Marshal.WriteByte((IntPtr)(pEntry.ToInt32() + 8 + i), entry.MAC.Address[i]);
            }
            for (int i = 0; i < (8 - entry.MAC.Address.Length); i++)
            {
                Marshal.WriteByte((IntPtr)(pEntry.ToInt32() + 8 + entry.MAC.Address.Length + i), (byte)0);
            }
            Byte[] ip = entry.IPAddress.GetAddressBytes();
            for (int i = 0; i < ip.Length; i++)
            {
                Marshal.WriteByte((IntPtr)(pEntry.ToInt32() + 16 + i), ip[i]);
            }
            Marshal.WriteInt32((IntPtr)(pEntry.ToInt32() + 20), (int)(byte)entry.EntryType);
            result = (NativeMethods.SetIpNetEntry(pEntry) == 0);
            Marshal.FreeHGlobal(pEntry);
            return result;
        }

        /// <summary>
        /// Creates a new entry in Arp cache for local system
        /// </summary>
        /// <param name="entry">An ARP Entry to create</param>
        public static bool CreateArpEntry(ArpEntry entry)
        {
            bool result = false;
            // Same row construction again; CreateIpNetEntry adds the row as a new ARP cache entry,
            // with 0 meaning success.
            IntPtr pEntry = Marshal.AllocHGlobal(24);
            Marshal.WriteInt32(pEntry, entry.AdapterIndex);
            Marshal.WriteInt32((IntPtr)(pEntry.ToInt32() + 4), entry.MAC.Address.Length);
            for (int i = 0; i < entry.MAC.Address.Length; i++)
            {
                Marshal.WriteByte((IntPtr)(pEntry.ToInt32() + 8 + i), entry.MAC.Address[i]);
            }
            for (int i = 0; i < (8 - entry.MAC.Address.Length); i++)
            {
                Marshal.WriteByte((IntPtr)(pEntry.ToInt32() + 8 + entry.MAC.Address.Length + i), (byte)0);
            }
            Byte[] ip = entry.IPAddress.GetAddressBytes();
            for (int i = 0; i < ip.Length; i++)
            {
                Marshal.WriteByte((IntPtr)(pEntry.ToInt32() + 16 + i), ip[i]);
            }
            Marshal.WriteInt32((IntPtr)(pEntry.ToInt32() + 20), (int)(byte)entry.EntryType);
            result = (NativeMethods.CreateIpNetEntry(pEntry) == 0);
            Marshal.FreeHGlobal(pEntry);
            return result;
        }

        

        #endregion

        #region INTEROPERABILITY
        /// <summary>
        /// Native methods pulled in from Iphlpapi.dll
        /// </summary>
        private static class NativeMethods
        {
            /// <summary>
            /// SetLastError lets Marshal.GetLastWin32Error read the Win32 error after a call,
            /// though the public methods here only report success or failure.
            /// </summary>
            [DllImport("iphlpapi.dll", SetLastError = true)]
            internal static extern uint AddIPAddress(
            UInt32 Address,
            UInt32 IpMaskint,
            Int32 IfIndex,
            out IntPtr NTEContext,
            out IntPtr NTEInstance
            );

            /// <summary>
            /// Win32 code returned when the supplied buffer is too small, which ReadArpTable uses
            /// to size its buffer.
            /// </summary>
            internal const int ERROR_INSUFFICIENT_BUFFER = 122;

            /// <summary>
            /// pdwSize works both ways: on input it holds the buffer size, and on output the size
            /// the table needs.
            /// </summary>
            [DllImport("Iphlpapi.dll", SetLastError = true)]
            internal static extern Int32 GetIpNetTable(
                IntPtr pIpNetTable,
                ref Int32 pdwSize,
                [MarshalAs(UnmanagedType.Bool)]bool bOrder
            );

            [DllImport("Iphlpapi.dll", SetLastError = true)]
            internal static extern Int32 FlushIpNetTable(
                Int32 dwIfIndex
            );

            [DllImport("Iphlpapi.dll", SetLastError = true)]
            internal static extern Int32 DeleteIpNetEntry(
                IntPtr pArpEntry
            );

            [DllImport("Iphlpapi.dll", SetLastError = true)]
            internal static extern Int32 SetIpNetEntry(
                IntPtr pArpEntry
            );

            [DllImport("Iphlpapi.dll", SetLastError = true)]
            internal static extern Int32 CreateIpNetEntry(
                IntPtr pArpEntry
            );
        } 

        #endregion

    }
}
