/*
 * Wraps a frame's bytes behind a one-byte header whose lowest bit marks an internal report or a
 * normal frame, so a reader can tell the two apart before it decodes the payload.
 */
using System;
using NORRIRA.DataModel;
using System.Collections.Specialized;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames
{
   [Serializable]
   public class TvpNorriraHeader : DataFrame
   {
       // Written from its callers (the TVP channel wraps each TVP frame and each internal report it writes): a header byte
       // telling the two apart, then the frame's bytes.
       public TvpNorriraHeader(DataFrame frame)
          : this(frame is NORRIRA.Equipment.Framework.InternalReports.InternalReport ? NorriraFrameType.Internal : NorriraFrameType.Normal, frame.Data.ToArray())
       {
       }

       /// <summary>
       /// Sizes the base for the header byte plus the payload, then sets the type bit before the
       /// payload is copied in.
       /// </summary>
       private TvpNorriraHeader(NorriraFrameType frameType, byte[] payload)
          : base(1 + payload.Length)
       {
          m_norriraHeader = new ByteField(this);
          m_payload = new ByteArrayField(payload.Length, this);
          NorriraFrameType = frameType;
          m_payload.Value = payload;
       }

      private ByteField m_norriraHeader;
      private ByteArrayField m_payload;
      private static BitVector32.Section NorriraFrameTypeSection;

      static TvpNorriraHeader()
      {
         // A section with a maximum value of 1 is a single bit at offset 0 of the header byte.
         NorriraFrameTypeSection = BitVector32.CreateSection(1);
      }

      public NorriraFrameType NorriraFrameType
      {
         get
         {
            BitVector32 section = new BitVector32(m_norriraHeader.Value);
            return (NorriraFrameType)(Convert.ToByte(section[NorriraFrameTypeSection]));
         }
         private set
         {
            // Reads the current header byte first, so that only the type bit changes and the other
            // bits keep their values.
            BitVector32 norriraHeaderVector = new BitVector32(m_norriraHeader.Value);
            norriraHeaderVector[NorriraFrameTypeSection] = (Int32)value;
            m_norriraHeader.Value = (Byte)norriraHeaderVector.Data;
         }
      }
   }
}
