using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.BraneNia {
   /// <summary>
   /// RATSCCH report message.
   /// </summary>
   /// <version>3.0</version>
   /// <seealso cref="TvpGsmRrRatscchMessage"/>
   [DisplayName("RATSCCH Report")]
   [Serializable()]
   [MessageAttribute((MessageIdentity)(0x911D))]
   [ParentMessageAttribute(true, typeof(TvpGsmRrRatscchMessage))]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class TvpRatscchReport : TvpGsmRrRatscchMessage {
      // Attributes
      private byte ulDl;
      
      // Elements
      private byte length;
      
      private IeDummyIE optionalempty = new IeDummyIE();
      
      private TagREAL_REPORT optionalREAL_REPORT = new TagREAL_REPORT();
      
      /// <summary>
      /// Standard "IdentifyMessage" method that must be supported by all
      /// messages.
      /// </summary>
      protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
         // Create message
         return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
            typeof(TvpRatscchReport));
      }

      /// <summary>
      /// Standard "CreateMessage" method that must be supported by all
      /// messages.
      /// </summary>
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
         return new TvpRatscchReport(identity, data);
      }

      /// <summary>
      /// Protected constructor to avoid unwanted instantiations. Use the
      /// "CreateMessage" static methods to create messages.
      /// </summary>
      protected TvpRatscchReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {
      }

      /// <summary>
      /// 0 for UL 
      /// 1 For DL
      /// </summary>
      public byte UlDl {
         get {
            
            return ulDl;
         }
         internal set {
            
            
            ulDl = value;
         }
      }
      
      /// <summary>
      /// Length of the data
      /// </summary>
      public byte Length {
         get {
            
            return length;
         }
         internal set {
            
            length = value;
         }
      }
      
      /// <summary>
      /// Optionalempty
      /// </summary>
      public IeDummyIE Optionalempty {
         get {
            
            return optionalempty;
         }
         internal set {
            
            optionalempty = value;
         }
      }
      
      public TagREAL_REPORT OptionalREAL_REPORT {
         get {
            
            return optionalREAL_REPORT;
         }
         internal set {
            
            
            optionalREAL_REPORT = value;
         }
      }
      
      /// <summary>
      /// Decodes the message into its parts. The "Decode" method must consistently
      /// decode a complete messge - it is the responsibility of the message 
      /// to know where it starts/ends.
      /// </summary>
      protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
         base.DecodeMessage(frame, cursor, context);
         UlDl = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         if ((((int) Length) 
                     > 5)) {
            context.AddRangeFaultWarning("Length value", Length, "greater than 5", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
         }
         if ((((int) Length) 
                     == 0)) {
            IeDummyIE O0 = new IeDummyIE();
            O0.Decode(frame, cursor, context);
            Optionalempty = O0;
         }
         else {
            TagREAL_REPORT O1 = new TagREAL_REPORT();
            O1.Decode(frame, cursor, context, UlDl);
            OptionalREAL_REPORT = O1;
         }
         return ;
      }
      
      /// <summary>
      /// TagREAL_REPORT
      /// </summary>
      [Serializable()]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagREAL_REPORT {
         
         private IeRATSCCHMessage optionalratscchMessage;
         
         private IeRATSCCHMessageWB optionalratscchMessageWB = new IeRATSCCHMessageWB();
         public IeRATSCCHMessage OptionalratscchMessage {
            get {
               
               return optionalratscchMessage;
            }
            internal set {
               
               
               optionalratscchMessage = value;
            }
         }
         
         public IeRATSCCHMessageWB OptionalratscchMessageWB {
            get {
               
               return optionalratscchMessageWB;
            }
            internal set {
               
               optionalratscchMessageWB = value;
            }
         }
         
         public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte UlDl) {
            if ((UlDl 
                        < 2)) {
               IeRATSCCHMessage O0 = new IeRATSCCHMessage();
               O0.Decode(frame, cursor, context);
               OptionalratscchMessage = O0;
            }
            else {
               IeRATSCCHMessageWB O1 = new IeRATSCCHMessageWB();
               O1.Decode(frame, cursor, context);
               OptionalratscchMessageWB = O1;
            }
         }
      }
   }
}
