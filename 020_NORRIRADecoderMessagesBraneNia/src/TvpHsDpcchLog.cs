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
   [MessageAttribute(MessageIdentity.TvpHsDpcchLog)]
   ///<summary>
///Sent on HSDSCH
///
///Indicates ACK/NACK/DTX contained in HS-DPCCH.
   ///</summary>   
   [ParentMessage(
      930,
      typeof(BraneNia.TvpL1Message))]
   [DisplayName("HS DPCCH Log")]
   public class TvpHsDpcchLog
      : BraneNia.TvpL1Message
   {
      /// <summary>
      ///  IdentifyMessage
      /// </summary>  
      protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpHsDpcchLog));
      }

      /// <summary>
      /// CreateMessage
      /// </summary>
      protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new TvpHsDpcchLog(identity, data);
      }

      /// <summary>Constructor</summary>
      protected TvpHsDpcchLog(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
         : base(identity, data)
      {
      }

      /// <summary>
      /// One indications for each HS-DPCCH sub-frame.
      /// </summary>
      public ReadOnlyCollection<AckNackDtxArrayElement> AckNackDtxArray
      {
         get
         {
            if (null == m_ackNackDtxArray) { m_ackNackDtxArray = new ReadOnlyCollection<AckNackDtxArrayElement>(new List<AckNackDtxArrayElement>()); }

            return m_ackNackDtxArray;
         }
         internal set { m_ackNackDtxArray = value; }
      }
      private ReadOnlyCollection<AckNackDtxArrayElement> m_ackNackDtxArray;

      /// <summary>
      /// AckNackDtxArrayElement
      /// </summary>
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class AckNackDtxArrayElement
      {
         /// <summary>
         /// Spare bit
         /// </summary>
         public Byte Reserved
         {
            get
            {
               return m_reserved;
            }
            internal set
            {
               m_reserved =
                  value;
            }
         }
         private Byte m_reserved;

         /// <summary>
         /// HARQ Process number
         /// </summary>
         public Byte Harq
         {
            get { return m_harq; }
            internal set { m_harq = value; }
         }
         private Byte m_harq;

         /// <summary>
         /// CQI
         /// </summary>
         public Byte CQI
         {
            get { return m_cQI; }
            internal set { m_cQI = value; }
         }
         private Byte m_cQI;

         /// <summary>
         /// Decoder
         /// </summary>
         public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
         {
            Reserved = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Harq = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            CQI = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
         }
      }    

      /// <summary>
      /// DecodeMessage
      /// </summary>
      protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);

         List<AckNackDtxArrayElement> ackNackDtxArrayTemp = new List<AckNackDtxArrayElement>(256);
         for (int i = 0; i < 256 && cursor.BitsLeft >= 8; i++)
         {
            AckNackDtxArrayElement AckNackDtxArrayTemp = new AckNackDtxArrayElement();
            AckNackDtxArrayTemp.Decode(frame, cursor, context);
            ackNackDtxArrayTemp.Add(AckNackDtxArrayTemp);
         }

         AckNackDtxArray =
            new ReadOnlyCollection<AckNackDtxArrayElement>(
               ackNackDtxArrayTemp);
      }
   }
}
