using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Data
{
#line hidden
    [MessageAttribute(MessageIdentity.Solsaren)]
    [ParentMessage(128, typeof(WtpInvokeMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("SOLSAREN Data Fragment PDU")]
#line default
    public class SolsarenDataFragmentPdu : WtpInvokeMessage
    {
        private ReadOnlyCollection<byte> m_data = default(ReadOnlyCollection<byte>);
        private IeUIntVar m_HeadersLen = default(IeUIntVar);
        private IeSolsarenHeaders m_Headers = default(IeSolsarenHeaders);
#line hidden

#line default
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            // Default Message Content Signature Implementation
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SolsarenDataFragmentPdu));
        }

        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new SolsarenDataFragmentPdu(identity, data);
        }

        protected SolsarenDataFragmentPdu(MessageIdentity identity, DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// The length in bytes of the header-fields .
        /// </summary>
        public IeUIntVar HeadersLen
        {
            get
            {
                return m_HeadersLen;
            }
            internal set
            {
                m_HeadersLen = value;
            }
        }

        /// <summary>
        /// The header fields of this fragment of the message.
        /// </summary>
        public IeSolsarenHeaders Headers
        {
            get
            {
                return m_Headers;
            }
            internal set
            {
                m_Headers = value;
            }
        }

        /// <summary>
        /// The data carried in the message
        /// </summary>
        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if ((m_data == null))
                {
                    m_data = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_data;
            }
            internal set
            {
                m_data = value;
            }
        }

        /// <summary>
        /// Returns the message type category to which this message belongs.
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.Solsaren;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
                base.DecodeMessage(frame, cursor, context);
                {
                    var length0 = new IeUIntVar();
                    length0.Decode(frame, cursor, context);
                    this.HeadersLen = length0;
                    var headers0 = new IeSolsarenHeaders();
                    headers0.Decode(frame, cursor, context, this.HeadersLen.Value);
                    this.Headers = headers0;
                    List<byte> data1 = new List<byte>();
                    {int i1 = 0; bool d1 = cursor.BitsLeft >= 8; for(; d1; d1 = cursor.BitsLeft >= 8, i1++)
                            data1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.Data = new ReadOnlyCollection<byte>(data1);
                };
        }
    }
}
