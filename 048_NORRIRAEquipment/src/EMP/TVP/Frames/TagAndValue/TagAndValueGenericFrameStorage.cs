/*
 * Extracts raw PHY reporting messages from UDP datagrams and merges them, per test point, into
 * aggregate frames that are released once they are old enough. GetTagAndValueFrames looks for a
 * start marker and tag in a datagram, hands the cursor to GetPhyRawReportingFrames, then realigns
 * to four bytes and keeps scanning. GetPhyRawReportingFrames reads each message's connection id
 * and length. It opens a stored frame for a test point not seen yet or appends to the stored one,
 * and on every call it returns and forgets frames older than FrameIntervall. m_frames persists
 * between calls, so one frame can collect messages from several datagrams.
 */
using System;
using System.Collections.Generic;

using NORRIRA.DataModel;


namespace NORRIRA.Equipment.EMP.TVP.Frames.TagAndValue
{
   [Serializable]
   internal class TagAndValueGenericFrameStorage
   {
      /// <summary>
      /// Compared with a little-endian 32-bit read at the cursor to recognise where a frame begins.
      /// </summary>
      private const UInt32 m_fdlMessageStart = 0xBADCAFE0; // "BA", "DC", "AF", "E0"

      /// <summary>
      /// Tag value that must follow the start marker, after a further 96-bit skip, for the messages
      /// behind it to be decoded.
      /// </summary>
      private const int m_tagPhyRawReporting = 0x0003;

      /// <summary>
      /// One open aggregate frame per test point id; an entry stays here across calls until it is
      /// older than FrameIntervall.
      /// </summary>
      private Dictionary<int, TagAndValueGenericFrame> m_frames;

      private double m_frameIntervall;

      public TagAndValueGenericFrameStorage()
      {
         m_frames = new Dictionary<int, TagAndValueGenericFrame>();
         // Milliseconds, because it is compared with the TotalMilliseconds of a frame's age.
         FrameIntervall = 100.0;
      }

      public List<TagAndValueGenericFrame> GetTagAndValueFrames(byte[] udpFrame, TagAndValueFilter filter)
      {
         List<TagAndValueGenericFrame> returnFrames = new List<TagAndValueGenericFrame>();

         // Create cursor and locate start of NORRIRA frame if any
         Cursor cursor = new Cursor<byte>(udpFrame.Length, false);

         // Keeps scanning only while more than 192 bits (24 bytes) remain.
         while (cursor.BitsLeft > 192)
         {
            if (IsFrameStart(udpFrame, cursor))
            {
               cursor.BitPosition += 96;
               if (IsTagNumberPhyRawReporting(udpFrame, cursor))
               {
                  cursor.BitPosition += 16;
                  IEnumerable<TagAndValueGenericFrame> frames = GetPhyRawReportingFrames(udpFrame, cursor, filter);
                  foreach (TagAndValueGenericFrame frame in frames)
                  {
                     returnFrames.Add(frame);
                  }

                  // Example: ending at ArrayIndex 13 gives 13 % 4 = 1, so 3 bytes are skipped to
                  // reach 16; the skip is dropped if fewer bytes remain.
                  if (cursor.ArrayIndex % 4 != 0)
                  {
                     // There is padding in the frame (align 4-aligned in an ASN.1 frame)
                     // Forward cursor due to align 4 alignment
                     int itemsToSkip = 4 - (cursor.ArrayIndex % 4);

                     if (cursor.ArrayItemsLeft >= itemsToSkip)
                     {
                        cursor.ArrayIndex += itemsToSkip;
                     }
                  }
               }
            }
         }

         return returnFrames;
      }

      public double FrameIntervall
      {
         get
         {
            return m_frameIntervall;
         }
         set
         {
            m_frameIntervall = value;
         }
      }

      private IEnumerable<TagAndValueGenericFrame> GetPhyRawReportingFrames(byte[] udpFrame, Cursor cursor, TagAndValueFilter filter)
      {
         TagAndValueGenericFrame frame = new TagAndValueGenericFrame();

         // Each message starts with a 16-bit connection id and an 8-bit length byte, so 24 bits or
         // fewer cannot hold another message.
         while (cursor.BitsLeft > 24)
         {
            UInt16 connectionId = DataBitConverter.ToUInt16LittleEndian(udpFrame, cursor);
            int msgLength = GetMessageLength(udpFrame, cursor);

            if (0 == msgLength)
            {
               // Bad start ('00') Faulty decoded ASN.1 object
               break;
            }

            // Bit 15 is the status and bits 10 to 14 the sequencer loop count; both are used below
            // only when a new frame is opened.
            short testPointId = (short)(connectionId & 0x03FF); //ConnectionId: 0b00000_11111_11111, only use 10 bits
            if (Enum.IsDefined(typeof(PhyTestPointId), (int)testPointId))
            {
               frame.TestPointId = (PhyTestPointId)testPointId;
            }
            else
            {
               frame.TestPointId = PhyTestPointId.Unknown;
            }

            // The same frame object is reused for every message and only its TestPointId is set,
            // so the filter can judge by that value only.
            if (filter.Pass(frame))
            {
               if (cursor.ArrayItemsLeft < msgLength)
               {
                  break;
               }

               if (m_frames.ContainsKey(testPointId))
               {
                  // An active frame exists
                  int dataStartOffset = cursor.ArrayIndex;
                  int dataLength = msgLength;
                  // Only the message body is appended; header bytes are kept only from the first
                  // message, which opened the frame.
                  m_frames[testPointId].Data.AddData(udpFrame, dataStartOffset, dataLength);
                  m_frames[testPointId].Entries += 1;
               }
               else
               {
                  // The decoded frame is of interrest, create new frame object
                  int frameStartOffset = cursor.ArrayIndex - 3;
                  // Together with the offset above, the new frame includes the three header bytes
                  // just read (connection id and length) ahead of the body.
                  int frameLength = msgLength + 3;
                  byte status = (byte)((connectionId & 0x8000) >> 15);
                  byte sequencerLoopCount = (byte)((connectionId & 0x7C00) >> 10);
                  m_frames.Add(testPointId, new TagAndValueGenericFrame(udpFrame, frameStartOffset, frameLength,
                     testPointId, status, sequencerLoopCount));
               }

               cursor.BitPosition += (msgLength * 8);
            }
            else if (cursor.ArrayItemsLeft >= msgLength)
            {
               // Jump to next frame (byte aligned)
               cursor.BitPosition += (msgLength * 8);
            }
            else
            {
               break;
            }
         }

         List<TagAndValueGenericFrame> readyFrames = new List<TagAndValueGenericFrame>();
         List<int> removedFrames = new List<int>();
         foreach (KeyValuePair<int, TagAndValueGenericFrame> pair in m_frames)
         {
            // Age is measured from FrameTime, so a frame is held until its interval has passed,
            // however many messages it collects.
            TimeSpan age = DateTime.Now - pair.Value.FrameTime;
            if (age.TotalMilliseconds > FrameIntervall)
            {
               // Byte 3 is the first byte after the three-byte header; it is overwritten with the
               // count of messages in the frame.
               pair.Value.Data.GetInternalData()[3] = pair.Value.Entries;

               // Frame is ready to be broadcasted
               readyFrames.Add(pair.Value);
               // Keys are removed after the loop because removing from a Dictionary while
               // enumerating it throws InvalidOperationException.
               removedFrames.Add(pair.Key);
            }
         }

         foreach (int id in removedFrames)
         {
            m_frames.Remove(id);
         }

         return readyFrames;
      }

      private static bool IsFrameStart(byte[] udpFrame, Cursor cursor)
      {
         return (m_fdlMessageStart == DataBitConverter.ToUInt32LittleEndian(udpFrame, cursor));
      }

      private static bool IsTagNumberPhyRawReporting(byte[] data, Cursor cursor)
      {
         return (m_tagPhyRawReporting == DataBitConverter.ToUInt32LittleEndian(data, cursor));
      }

      private static int GetMessageLength(byte[] data, Cursor cursor)
      {
         // The length byte is read as one flag bit, then seven value bits; for example flag 1 with
         // value 5 gives 20 bytes, flag 0 with value 5 gives 5.
         byte scaleFlag = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor, 1);
         byte value = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor, 7);

         if (0 != scaleFlag)
         {
            return value * 4;
         }

         return value;
      }
   }
}
