using System;
using NORRIRA.DataModel;
using System.Collections.Specialized;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames
{
   [Serializable]
   public class TvpNorriraHeader : DataFrame
   {
      private ByteField m_norriraHeader;
      private ByteArrayField m_payload;
      private static BitVector32.Section NorriraFrameTypeSection;

      static TvpNorriraHeader()
      {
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
            BitVector32 norriraHeaderVector = new BitVector32(m_norriraHeader.Value);
            norriraHeaderVector[NorriraFrameTypeSection] = (Int32)value;
            m_norriraHeader.Value = (Byte)norriraHeaderVector.Data;
         }
      }
   }
}
