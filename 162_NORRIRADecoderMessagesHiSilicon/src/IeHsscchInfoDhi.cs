using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
   #region IeHsscchInfoDhi
   [Serializable]
   [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
   public class IeHsscchInfoDhi
   {
      IeJdInfo m_hsScchInfo;
      ///<summary>
      ///hsScchInfo
      ///</summary>
      public IeJdInfo HsScchInfo
      {
         get
         {
            return m_hsScchInfo;
         }
         internal set
         {
            m_hsScchInfo = value;
         }
      }
      ushort m_blerTarget;
      ///<summary>
      ///blerTarget
      ///</summary>
      public ushort BlerTarget
      {
         get
         {
            return m_blerTarget;
         }
         internal set
         {
            m_blerTarget = value;
         }
      }
      ushort m_hssichTimeslotNumber;
      ///<summary>
      ///hssichTimeslotNumber
      ///</summary>
      public ushort HssichTimeslotNumber
      {
         get
         {
            return m_hssichTimeslotNumber;
         }
         internal set
         {
            m_hssichTimeslotNumber = value;
         }
      }
      IeBcInfo m_hsSichBcInfo;
      ///<summary>
      ///hsSichBcInfo
      ///</summary>
      public IeBcInfo HsSichBcInfo
      {
         get
         {
            return m_hsSichBcInfo;
         }
         internal set
         {
            m_hsSichBcInfo = value;
         }
      }
      ushort m_nackAckPowerOffset;
      ///<summary>
      ///nackAckPowerOffset
      ///</summary>
      public ushort NackAckPowerOffset
      {
         get
         {
            return m_nackAckPowerOffset;
         }
         internal set
         {
            m_nackAckPowerOffset = value;
         }
      }
      ushort m_powerLevelHssich;
      ///<summary>
      ///powerLevelHssich
      ///</summary>
      public ushort PowerLevelHssich
      {
         get
         {
            return m_powerLevelHssich;
         }
         internal set
         {
            m_powerLevelHssich = value;
         }
      }
      ushort m_tpcStepSize;
      ///<summary>
      ///tpcStepSize
      ///</summary>
      public ushort TpcStepSize
      {
         get
         {
            return m_tpcStepSize;
         }
         internal set
         {
            m_tpcStepSize = value;
         }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         var hsScchInfo = new IeJdInfo();
         hsScchInfo.Decode(frame, cursor, context);
         HsScchInfo = hsScchInfo;
         BlerTarget = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         HssichTimeslotNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         var hsSichBcInfo = new IeBcInfo();
         hsSichBcInfo.Decode(frame, cursor, context);
         HsSichBcInfo = hsSichBcInfo;
         NackAckPowerOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         PowerLevelHssich = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         TpcStepSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         cursor.Move(16);
      }
   }
   #endregion
}
