/*
 * Decodes a TUP LLC uplink data protocol report made of the base message plus one mandatory
 * IeTupDataProtocolReport element. The element is always decoded right after the base part and is
 * exposed through the data property.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Tup
{
    [ MessageAttribute((MessageIdentity) 0x8060) ]
    [ Serializable() ]
    [ GeneratedCode("EMPSL","2.0 (C#.NET)") ]
    [DisplayName("Data Protocol Report LLC UL")]
    [ParentMessage(352, typeof(TupMessage))]
    public class TupDataProtocolReportLlcUl : TupMessage
    {
        /// <summary>
        /// Ignores the cursor and context and always creates this type via InternalCreateMessage.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDataProtocolReportLlcUl));
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new TupDataProtocolReportLlcUl(identity, data);
        }

        /// <summary>
        /// Stays null until DecodeMessage runs.
        /// </summary>
        private IeTupDataProtocolReport dataReport;

        public IeTupDataProtocolReport data
        {
            get {
                return dataReport;  }
            internal set {
                dataReport = value;}
        }

        protected TupDataProtocolReportLlcUl( MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // The local variable named data hides the property, so this.data is needed to store
            // the decoded element; no presence check is made before decoding.
            IeTupDataProtocolReport data = new IeTupDataProtocolReport(); data.Decode(frame, cursor, context); this.data = data;;
        }
    }

}
