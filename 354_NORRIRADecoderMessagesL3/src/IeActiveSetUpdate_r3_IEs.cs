using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA; 

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeActiveSetUpdate_r3_IEs 
{
   // 11 bitFlags --------------
   public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
   public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
   public IeIntegrityProtectionModeInfo Optionaldummy { get; internal set; }
   public IeCipheringModeInfo Optionaldummy2 { get; internal set; }
   public IeActivationTime OptionalactivationTime { get; internal set; }
   public IeU_RNTI OptionalnewU_RNTI { get; internal set; }
   public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }
   public IeDL_CounterSynchronisationInfo Optionaldummy3 { get; internal set; }
   public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
   public IeRL_AdditionInformationList Optionalrl_AdditionInformationList { get; internal set; }
   public IeRL_RemovalInformationList Optionalrl_RemovalInformationList { get; internal set; }
   public TX_DiversityMode? Optionaltx_DiversityMode { get; internal set; }
   public IeSSDT_Information Optionaldummy4 { get; internal set; }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
         // ---------------decode Optional bitMap--------------
         var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();BitmapOfOptionalFlags.Decode(frame, cursor, context, 11);this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
         var rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();rrc_TransactionIdentifier.Decode(frame, cursor, context);this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
         {
               var dummy = new IeIntegrityProtectionModeInfo();dummy.Decode(frame, cursor, context);
               Optionaldummy = dummy;
         }
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
         {
               var dummy2 = new IeCipheringModeInfo();dummy2.Decode(frame, cursor, context);
               Optionaldummy2 = dummy2;
         }
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
         {
               var activationTime = new IeActivationTime();activationTime.Decode(frame, cursor, context);
               OptionalactivationTime = activationTime;
         }
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
         {
               var newU_RNTI = new IeU_RNTI();newU_RNTI.Decode(frame, cursor, context);
               OptionalnewU_RNTI = newU_RNTI;
         }
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
         {
               var cn_InformationInfo = new IeCN_InformationInfo();cn_InformationInfo.Decode(frame, cursor, context);
               Optionalcn_InformationInfo = cn_InformationInfo;
         }
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
         {
               var dummy3 = new IeDL_CounterSynchronisationInfo();dummy3.Decode(frame, cursor, context);
               Optionaldummy3 = dummy3;
         }
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
         {
               var maxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();maxAllowedUL_TX_Power.Decode(frame, cursor, context);
               OptionalmaxAllowedUL_TX_Power = maxAllowedUL_TX_Power;
         }
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
         {
               var rl_AdditionInformationList = new IeRL_AdditionInformationList();rl_AdditionInformationList.Decode(frame, cursor, context);
               Optionalrl_AdditionInformationList = rl_AdditionInformationList;
         }
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
         {
               var rl_RemovalInformationList = new IeRL_RemovalInformationList();rl_RemovalInformationList.Decode(frame, cursor, context);
               Optionalrl_RemovalInformationList = rl_RemovalInformationList;
         }
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
         {
               int tx_DiversityMode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
               Optionaltx_DiversityMode = (TX_DiversityMode)tx_DiversityMode;
         }
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
         {
               var dummy4 = new IeSSDT_Information();dummy4.Decode(frame, cursor, context);
               Optionaldummy4 = dummy4;
         }
   }
}
}
