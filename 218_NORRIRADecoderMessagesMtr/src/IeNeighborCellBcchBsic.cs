using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeNeighborCellBcchBsic
   {
      /// <summary>  BCCH Low: BCCH for the handover candidate (0-60)
      /// 
      /// </summary>
      private byte m_bcchLow;
      public byte BcchLow
      {
         get
         {
            return m_bcchLow;
         }
         internal set
         {
            m_bcchLow = value;
         }

      }

      /// <summary>  Network Colour Code
      /// 
      /// </summary>
      private byte m_ncc;
      public byte Ncc
      {
         get
         {
            return m_ncc;
         }
         internal set
         {
            m_ncc = value;
         }

      }

      /// <summary>  BTS Color Code
      /// 
      /// </summary>
      private byte m_bcc;
      public byte Bcc
      {
         get
         {
            return m_bcc;
         }
         internal set
         {
            m_bcc = value;
         }

      }

      /// <summary>  BCCH High: BCCH for the handover candidate (101-123) BCCH Extension: BCCH for the handover candidate (61-100)
      /// 
      /// </summary>
      private byte m_bcchHigh;
      public byte BcchHigh
      {
         get
         {
            return m_bcchHigh;
         }
         internal set
         {
            m_bcchHigh = value;
         }

      }

      /// <summary>Decodes the provided data, updating the current instance.
      /// 
      ///   The cursor will be advanced to the end of the data that was
      ///   decoded.
      /// 
      /// </summary>
      /// <param name="">frame : </param>
      /// <param name="">cursor : </param>
      /// <param name="">context :
      /// </param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         BcchLow = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         Ncc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
         Bcc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
         BcchHigh = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      }

   }
}
