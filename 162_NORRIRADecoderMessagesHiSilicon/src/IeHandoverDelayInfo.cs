using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
   #region IeHandoverDelayInfo
   [Serializable]
   [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
   public class IeHandoverDelayInfo
   {
      uint m_ulLastPktTime;
      ///<summary>
      ///ulLastPktTime
      ///</summary>
      public uint UlLastPktTime
      {
         get
         {
            return m_ulLastPktTime;
         }
         internal set
         {
            m_ulLastPktTime = value;
         }
      }
      uint m_ulFirstPktTime;
      ///<summary>
      ///ulFirstPktTime
      ///</summary>
      public uint UlFirstPktTime
      {
         get
         {
            return m_ulFirstPktTime;
         }
         internal set
         {
            m_ulFirstPktTime = value;
         }
      }
      uint m_ulHoIntTime;
      ///<summary>
      ///ulHoIntTime
      ///</summary>
      public uint UlHoIntTime
      {
         get
         {
            return m_ulHoIntTime;
         }
         internal set
         {
            m_ulHoIntTime = value;
         }
      }
      uint m_dlLastPktTime;
      ///<summary>
      ///dlLastPktTime
      ///</summary>
      public uint DlLastPktTime
      {
         get
         {
            return m_dlLastPktTime;
         }
         internal set
         {
            m_dlLastPktTime = value;
         }
      }
      uint m_dlFirstPktTime;
      ///<summary>
      ///dlFirstPktTime
      ///</summary>
      public uint DlFirstPktTime
      {
         get
         {
            return m_dlFirstPktTime;
         }
         internal set
         {
            m_dlFirstPktTime = value;
         }
      }
      uint m_dlHoIntTime;
      ///<summary>
      ///dlHoIntTime
      ///</summary>
      public uint DlHoIntTime
      {
         get
         {
            return m_dlHoIntTime;
         }
         internal set
         {
            m_dlHoIntTime = value;
         }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         UlLastPktTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
         UlFirstPktTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
         UlHoIntTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
         DlLastPktTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
         DlFirstPktTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
         DlHoIntTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      }
   }
   #endregion
}
