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
   [MessageAttribute(MessageIdentity.TvpHsDschCrcCheck)]
   ///<summary>
///Sent on HSDSCH
///
///Used to extract CRC information about each MAC-d PDU
   ///</summary>   
   [ParentMessage(
      783,
      typeof(BraneNia.TvpL1Message))]
   [DisplayName("HS DSCH CRC Check")]
   public class TvpHsDschCrcCheck
      : BraneNia.TvpL1Message
   {
      /// <summary>
      ///  IdentifyMessage
      /// </summary>  
      protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpHsDschCrcCheck));
      }

      /// <summary>
      /// CreateMessage
      /// </summary>
      protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new TvpHsDschCrcCheck(identity, data);
      }

      /// <summary>Constructor</summary>
      protected TvpHsDschCrcCheck(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
         : base(identity, data)
      {
      }

      /// <summary>
      /// CRC indication for each PDU.  0 = No CRC error, 1 = CRC errro.
      /// </summary>
      public ReadOnlyCollection<UInt16> CRCFlag
      {
         get
         {
            if (null == m_cRCFlag) { m_cRCFlag = new ReadOnlyCollection<UInt16>(new List<UInt16>()); }

            return m_cRCFlag;
         }
         internal set { m_cRCFlag = value; }
      }
      private ReadOnlyCollection<UInt16> m_cRCFlag;

      /// <summary>
      /// DecodeMessage
      /// </summary>
      protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);

         List<UInt16> CRCFlagTemp = new List<UInt16>(80) ;
         for (int i = 0; i < 80 && cursor.BitsLeft >= 16; i++)
         {
            CRCFlagTemp.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
         }

         CRCFlag =
            new ReadOnlyCollection<UInt16>(
               CRCFlagTemp);
      }
   }
}
