using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
   #region IeTransportFormatDHI
   [Serializable]
   [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
   public class IeTransportFormatDHI
   {
      ushort m_tti;
      ///<summary>
      ///tti
      ///</summary>
      public ushort Tti
      {
         get
         {
            return m_tti;
         }
         internal set
         {
            m_tti = value;
         }
      }
      ushort m_tbNum;
      ///<summary>
      ///tbNum
      ///</summary>
      public ushort TbNum
      {
         get
         {
            return m_tbNum;
         }
         internal set
         {
            m_tbNum = value;
         }
      }
      ushort m_tbSize;
      ///<summary>
      ///tbSize
      ///</summary>
      public ushort TbSize
      {
         get
         {
            return m_tbSize;
         }
         internal set
         {
            m_tbSize = value;
         }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         Tti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         TbNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         TbSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         cursor.Move(16);
      }
   }
   #endregion
}
