/*
 * Splits a received byte block into MuxPacket objects by scanning for a four-byte start marker and
 * cutting the block at each occurrence. GetMuxPackets drives the scan with the private IndexOf
 * byte search, and CreateMuxBlock returns a packet's data bytes for the outgoing direction. A
 * segment that MuxPacket rejects with ArgumentOutOfRangeException is traced and left out rather
 * than failing the whole block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Equipment.LG.Messages;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.LG.Utility
{
    internal static class MuxBlockHelper
    {
        /// <summary>
        /// The marker is the four bytes of this uint value in the machine's byte order, as
        /// BitConverter produces them.
        /// </summary>
        static byte[] StartFlag = BitConverter.GetBytes(2769438810);

        internal static IEnumerable<MuxPacket> GetMuxPackets(byte[] muxBlock, int size)
        {
            List<MuxPacket> packets = new List<MuxPacket>();

            //Look thru the mux block and create packets off of it
            int currentIndex = 0;
            int size2;
            int start = IndexOf(muxBlock, StartFlag, currentIndex);
            // The first segment always starts at index 0. Each pass cuts from currentIndex up to
            // the next marker after it, or to the end of the array when none is left, which sets
            // currentIndex to -1 and ends the loop. Example: markers at 0 and 40 in a 100-byte
            // array give segments of 40 and 60 bytes.
            while (currentIndex != -1 && currentIndex < size)
            {
                start = IndexOf(muxBlock, StartFlag, currentIndex + 1);
                int end = start != -1 ? start - currentIndex : muxBlock.Length - currentIndex;                
                byte[] packet = new byte[end];
                //Copy the actual mux data into its own array!
                Buffer.BlockCopy(muxBlock, currentIndex, packet, 0, end);

                //Make a packet
                size2 = end;
                MuxPacket muxPacket = null;
                try 
	            {	        
                    muxPacket = new MuxPacket(packet, size2);
                }
	            catch (ArgumentOutOfRangeException ex)
	            {
                    Tracer.Write(TraceCategory.DataProcessing, TraceEventType.Recoverable, "Exception thrown when trying to create mux packet. ", ex.ToString());
	            }
				currentIndex = start;
				if (muxPacket != null)
				{
					packets.Add(muxPacket);
				}
            }
            return packets.AsEnumerable();
        }

        internal static byte[] CreateMuxBlock(MuxPacket muxPacket)
        {
            return muxPacket.Data.GetInternalData();
        }

        /// <summary>
        /// Plain forward search that returns the first index where needle matches in full, or -1
        /// when no match exists or needle no longer fits after startIndex.
        /// </summary>
        private static int IndexOf(byte[] haystack, byte[] needle, int startIndex)
        {
            int index = -1;
            for (int currentIndex = startIndex; currentIndex <= haystack.Length - needle.Length; currentIndex++)
            {
                int i = 0;
                for (; i < needle.Length; i++)
                {
                    if (haystack[currentIndex + i] != needle[i])
                        break;
                }

                if (i == needle.Length)
                {
                    index = currentIndex;
                    break;
                }
            }
            return index;
        }
    }
}
