#region Usings

using System;
using System.CodeDom.Compiler;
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
   [MessageAttribute(MessageIdentity.TvpCellSearcherA2)]
   ///<summary>
///Sent on SCH
///
///Indicates candidate found from A1 and A2 search
   ///</summary>   
   [ParentMessage(
      751,
      typeof(BraneNia.TvpL1Message))]
   [DisplayName("Cell Searcher (A2)")]
   public class TvpCellSearcherA2
      : BraneNia.TvpL1Message
   {
      /// <summary>
      ///  IdentifyMessage
      /// </summary>  
      protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCellSearcherA2));
      }

      /// <summary>
      /// CreateMessage
      /// </summary>
      protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new TvpCellSearcherA2(identity, data);
      }

      /// <summary>Constructor</summary>
      protected TvpCellSearcherA2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
         : base(identity, data)
      {
      }

      /// <summary>
      /// 5 most significant bit = LID
      /// 3 least significant bit = delay
      /// </summary>
      public IeLID_Delay_t delay
      {
         get { return m_delay; }
         internal set { m_delay = value; }
      }
      private IeLID_Delay_t m_delay;

      /// <summary>
      /// Code Group (0 - 63)
      /// </summary>
      public UInt16 CodeGroup
      {
         get { return m_codeGroup; }
         internal set { m_codeGroup = value; }
      }
      private UInt16 m_codeGroup;

      /// <summary>
      /// The primary serambling code that is part of the code group (0 - 15)
      /// </summary>
      public UInt16 PrimaryScramblingCode
      {
         get { return m_primaryScramblingCode; }
         internal set { m_primaryScramblingCode = value; }
      }
      private UInt16 m_primaryScramblingCode;

      /// <summary>
      /// Candidate metric from 3 stage search
      /// </summary>
      public UInt16 CandidateMetricFromStage3
      {
         get { return m_candidateMetricFromStage3; }
         internal set { m_candidateMetricFromStage3 = value; }
      }
      private UInt16 m_candidateMetricFromStage3;

      /// <summary>
      /// DecodeMessage
      /// </summary>
      protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);

         IeLID_Delay_t DelayTemp = new IeLID_Delay_t();
         DelayTemp.Decode(frame, cursor, context);
         this.delay =
            DelayTemp;

         this.CodeGroup =
            DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

         this.PrimaryScramblingCode =
            DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

         this.CandidateMetricFromStage3 =
            DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      }
   }
}
