using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;


namespace NORRIRA.Decoder.Messages.BraneNia {
   /// <summary>
   /// SNDCP State
   /// </summary>
   /// <version>3.0</version>
   /// <seealso cref="TvpMessage"/>
   [DisplayName("SNDCP State")]
   [Serializable()]
   [ParentMessageAttribute(unchecked((int)0x049E), typeof(TvpMessage))]
   [MessageAttribute((MessageIdentity)(0x9116))]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class TvpSndcpState : TvpMessage {
      private ReadOnlyCollection<ContentsElement> m_contents;
      
      /// <summary>
      /// Standard "IdentifyMessage" method that must be supported by all
      /// messages.
      /// </summary>
      protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
         // Create message
         return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
            typeof(TvpSndcpState));
      }

      /// <summary>
      /// Standard "CreateMessage" method that must be supported by all
      /// messages.
      /// </summary>
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
         return new TvpSndcpState(identity, data);
      }

      /// <summary>
      /// Protected constructor to avoid unwanted instantiations. Use the
      /// "CreateMessage" static methods to create messages.
      /// </summary>
      protected TvpSndcpState(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {
      }

      public ReadOnlyCollection<ContentsElement> Contents {
         get {
            if (m_contents == null) {
               m_contents = new ReadOnlyCollection<ContentsElement>(new System.Collections.Generic.List<ContentsElement>());
            }
            return m_contents;
         }
         internal set {
            m_contents = value;
         }
      }
      
      /// <summary>
      /// Decodes the message into its parts. The "Decode" method must consistently
      /// decode a complete messge - it is the responsibility of the message 
      /// to know where it starts/ends.
      /// </summary>
      protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
         base.DecodeMessage(frame, cursor, context);
         System.Collections.Generic.List<ContentsElement> hx1 = new System.Collections.Generic.List<ContentsElement>(unchecked((int)0x0B));
         for (int i1 = 0; ((i1 < unchecked((int)0x0B)) 
                     && (15 < cursor.BitsLeft)); i1++) {
            ContentsElement O1 = new ContentsElement();
            O1.Decode(frame, cursor, context);
            hx1.Add(O1);
         }
         Contents = new ReadOnlyCollection<ContentsElement>(hx1);
         return ;
      }
      
      /// <summary>
      /// ContentsElement
      /// </summary>
      [Serializable()]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class ContentsElement {
         
         private byte iei;
         
         private byte length;
         
         private byte nSAPI;
         
         private byte state;
         
         private TagALLOCATED optionalALLOCATED;
         public byte Iei {
            get {
               
               return iei;
            }
            internal set {
               
               iei = value;
            }
         }
         
         public byte Length {
            get {
               
               return length;
            }
            internal set {
               
               length = value;
            }
         }
         
         public byte NSAPI {
            get {
               
               return nSAPI;
            }
            internal set {
               
               nSAPI = value;
            }
         }
         
         public byte State {
            get {
               
               return state;
            }
            internal set {
               
               state = value;
            }
         }
         
         public TagALLOCATED OptionalALLOCATED {
            get {
               
               return optionalALLOCATED;
            }
            internal set {
               
               optionalALLOCATED = value;
            }
         }
         public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((Length < 2) 
                        || (6 < Length))) {
               context.AddRangeFaultWarning("Length value", Length, "2 - 6", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            NSAPI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((NSAPI < 5) 
                        || (15 < NSAPI))) {
               context.AddRangeFaultWarning("NSAPI", NSAPI, "0,5 - 15", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            State = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((6 == Length)) {
               TagALLOCATED O2 = new TagALLOCATED();
               O2.Decode(frame, cursor, context);
               OptionalALLOCATED = O2;
            }
         }
         
         /// <summary>
         /// TagALLOCATED
         /// </summary>
         [Serializable()]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class TagALLOCATED {
            private byte pDPType;

            private byte headerCompression;

            private byte dataCompressionUl;

            private byte dataCompressionDl;

            public byte PDPType {
               get {
                  return pDPType;
               }
               internal set {
                  pDPType = value;
               }
            }

            public byte HeaderCompression {
               get {
                  return headerCompression;
               }
               internal set {
                  headerCompression = value;
               }
            }

            public byte DataCompressionUl {
               get {
                  return dataCompressionUl;
               }
               internal set {
                  dataCompressionUl = value;
               }
            }

            public byte DataCompressionDl {
               get {
                  return dataCompressionDl;
               }
               internal set {
                  dataCompressionDl = value;
               }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
               PDPType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
               HeaderCompression = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
               DataCompressionUl = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
               DataCompressionDl = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
         }
      }
   }
}
