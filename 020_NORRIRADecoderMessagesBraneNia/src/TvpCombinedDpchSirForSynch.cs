#region Usings

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.BraneNia
{
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using NORRIRA.Decoder.Messages.L3;
   using NORRIRA.Decoder.Messages.L3Eps;

   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   [MessageAttribute(MessageIdentity.TvpCombinedDpchSirForSynch)]
   ///<summary>
///Sent on DL_DCCH384_MESSAGE
///
///Used to get the different SIRs per slot and the average.
   ///</summary>   
   [ParentMessage(
      711,
      typeof(BraneNia.TvpL1Message))]
   [DisplayName("Combined DPCH SIR for Synch")]
   public class TvpCombinedDpchSirForSynch
      : BraneNia.TvpL1Message
   {
      /// <summary>
      ///  IdentifyMessage
      /// </summary>  
      protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCombinedDpchSirForSynch));
      }

      /// <summary>
      /// CreateMessage
      /// </summary>
      protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new TvpCombinedDpchSirForSynch(identity, data);
      }

      /// <summary>Constructor</summary>
      protected TvpCombinedDpchSirForSynch(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
         : base(identity, data)
      {
      }

      /// <summary>
      /// Contains the SIR measurement and the average
      /// </summary>
      public ReadOnlyCollection<SIRListElement> SIRList
      {
         get
         {
            if (null == m_sIRList) { m_sIRList = new ReadOnlyCollection<SIRListElement>(new List<SIRListElement>()); }

            return m_sIRList;
         }
         internal set { m_sIRList = value; }
      }
      private ReadOnlyCollection<SIRListElement> m_sIRList;

      /// <summary>
      /// SIRListElement
      /// </summary>
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class SIRListElement
      {
         /// <summary>
         /// 40ms SIR Low Value
         /// </summary>
         public UInt16 SIR_Value40msLow { get; internal set; }
         /// <summary>
         /// 40ms SIR High Value
         /// </summary>
         public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIR_Value40msHigh { get; internal set; }
         /// <summary>
         /// 40ms SIR 8 bit padding
         /// </summary>
         public Byte SIR_Value40ms_PlaceHolder { get; internal set; }
         /// <summary>
         /// 160ms SIR Low Value
         /// </summary>
         public UInt16 SIR_Value160msLow { get; internal set; }
         /// <summary>
         /// 160ms SIR High Value
         /// </summary>
         public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIR_Value160msHigh { get; internal set; }
         /// <summary>
         /// 160ms SIR 8 bit padding
         /// </summary>
         public Byte SIR_Value160ms_PlaceHolder { get; internal set; }

         /// <summary>
         /// Decoder
         /// </summary>
         public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
         {
            this.SIR_Value40msLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeTvpFloatLittleEndian_FixedPoint_Q9_6 value40ms = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
            value40ms.Decode(frame, cursor, context);
            this.SIR_Value40msHigh = value40ms;
            this.SIR_Value40ms_PlaceHolder = 0;

            this.SIR_Value160msLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeTvpFloatLittleEndian_FixedPoint_Q9_6 value160ms = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
            value160ms.Decode(frame, cursor, context);
            this.SIR_Value160msHigh = value160ms;
            this.SIR_Value160ms_PlaceHolder = 0;
         }
      }    

      /// <summary>
      /// DecodeMessage
      /// </summary>
      protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);

         List<SIRListElement> sIRListTemp = new List<SIRListElement>(128);
         for (int i = 0; i < 128 && cursor.BitsLeft >= 64; i++)
         {
            SIRListElement SIRListTemp = new SIRListElement();
            SIRListTemp.Decode(frame, cursor, context);
            sIRListTemp.Add(SIRListTemp); 
         }   

         SIRList =
            new ReadOnlyCollection<SIRListElement>(
               sIRListTemp);
      }
   }
}
