using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
   #region IeUePdpInfoQoSInfo
   [Serializable]
   [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
   public class IeUePdpInfoQoSInfo
   {
      byte m_qci;
      ///<summary>
      ///qci
      ///</summary>
      public byte Qci
      {
         get
         {
            return m_qci;
         }
         internal set
         {
            m_qci = value;
         }
      }
      uint m_ulMaxRate;
      ///<summary>
      ///ulMaxRate
      ///</summary>
      public uint UlMaxRate
      {
         get
         {
            return m_ulMaxRate;
         }
         internal set
         {
            m_ulMaxRate = value;
         }
      }
      uint m_dlMaxRate;
      ///<summary>
      ///dlMaxRate
      ///</summary>
      public uint DlMaxRate
      {
         get
         {
            return m_dlMaxRate;
         }
         internal set
         {
            m_dlMaxRate = value;
         }
      }
      uint m_ulGMaxRate;
      ///<summary>
      ///ulgMaxRate
      ///</summary>
      public uint UlGMaxRate
      {
         get
         {
            return m_ulGMaxRate;
         }
         internal set
         {
            m_ulGMaxRate = value;
         }
      }
      uint m_dlGMaxRate;
      ///<summary>
      ///dlgMaxRate
      ///</summary>
      public uint DlGMaxRate
      {
         get
         {
            return m_dlGMaxRate;
         }
         internal set
         {
            m_dlGMaxRate = value;
         }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         Qci = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         cursor.Move(24);
         UlMaxRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
         DlMaxRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
         UlGMaxRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
         DlGMaxRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      }
   }
   #endregion
}
