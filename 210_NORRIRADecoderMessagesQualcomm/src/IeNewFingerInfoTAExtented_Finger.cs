using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
   [Serializable()]
   [GeneratedCode("EMPSL","2.0 (C#.NET)")]
   public class IeNewFingerInfoTAExtented_Finger 
   {
      private byte m_fingId;
      private byte m_lockStatus;
      private byte m_fing_Tpc;
      private UInt32 m_fingPos;
      private byte m_path_idx;
      private byte m_fingChip_Div;
      private IeQualcommFingerChipEnergy_Old m_chipEnr;
      private IeQualcommFingerChipEnergy_Old m_chipEnr_Div;
      private UInt16 m_primScCode_Idx;
      private byte m_chipChanCode;
      public byte FingId
      {
         get { return m_fingId; }
         internal set { m_fingId = value; }
      }
      public byte LockStatus
      {
         get { return m_lockStatus; }
         internal set { m_lockStatus = value; }
      }
      public byte Fing_Tpc
      {
         get { return m_fing_Tpc; }
         internal set { m_fing_Tpc = value; }
      }
      public UInt32 FingPos
      {
         get { return m_fingPos; }
         internal set { m_fingPos = value; }
      }
      public byte Path_idx
      {
         get { return m_path_idx; }
         internal set { m_path_idx = value; }
      }
      public byte FingChip_Div
      {
         get { return m_fingChip_Div; }
         internal set { m_fingChip_Div = value; }
      }
      public IeQualcommFingerChipEnergy_Old ChipEnr
      {
         get { return m_chipEnr; }
         internal set { m_chipEnr = value; }
      }
      public IeQualcommFingerChipEnergy_Old ChipEnr_Div
      {
         get { return m_chipEnr_Div; }
         internal set { m_chipEnr_Div = value; }
      }
      public UInt16 PrimScCode_Idx
      {
         get { return m_primScCode_Idx; }
         internal set { m_primScCode_Idx = value; }
      }
      public byte ChipChanCode
      {
         get { return m_chipChanCode; }
         internal set { m_chipChanCode = value; }
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         FingId = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
         if(FingId > 7)
         {
            context.AddRangeFaultWarning("INVALID VALUE FOR FingId",FingId,", VALID VALUE: UP TO 7",cursor.BitPosition-8,cursor.BitPosition-1);
         }
         LockStatus = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
         if(LockStatus > 15)
         {
            context.AddRangeFaultWarning("INVALID VALUE FOR LockStatus",LockStatus,", VALID VALUE: UP TO 15",cursor.BitPosition-8,cursor.BitPosition-1);
         }
         Fing_Tpc = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
         FingPos = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
         Path_idx = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
         FingChip_Div = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
         if(FingChip_Div > 1)
         {
            context.AddRangeFaultWarning("INVALID VALUE FOR FingChip_Div",FingChip_Div,", VALID VALUE: UP TO 1",cursor.BitPosition-8,cursor.BitPosition-1);
         }
         IeQualcommFingerChipEnergy_Old ChipEnr = new IeQualcommFingerChipEnergy_Old();
         ChipEnr.Decode(frame,cursor,context);
         this.ChipEnr = ChipEnr;
         IeQualcommFingerChipEnergy_Old ChipEnr_Div = new IeQualcommFingerChipEnergy_Old();
         ChipEnr_Div.Decode(frame,cursor,context);
         this.ChipEnr_Div = ChipEnr_Div;
         cursor.Move(32);
         PrimScCode_Idx = DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
         if(PrimScCode_Idx > 511)
         {
            context.AddRangeFaultWarning("INVALID VALUE FOR PrimScCode_Idx",PrimScCode_Idx,", VALID VALUE: UP TO 511",cursor.BitPosition-16,cursor.BitPosition-1);
         }
         ChipChanCode = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
      }
   }
}
