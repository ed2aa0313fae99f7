using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Data
{
#line hidden
    /// <summary>
    /// This message (src: FTP Server  port: 20, dst: Phone port: 1026) contains the FTP Data I length field set correctly
    ///	but the real data length field might be incorrect.
    /// </summary>
    [MessageAttribute(MessageIdentity.FtpDataMessage)]
    [ParentMessage(254, typeof(TcpMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("FTP Data Message")]
#line default
    public class FtpDataMessage : TcpMessage
    {
        private IeFTPDataHeader m_FTPDataHeader = default(IeFTPDataHeader);
#line hidden

#line default
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            // Default Message Content Signature Implementation
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtpDataMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new FtpDataMessage(identity, data);
        }

        protected FtpDataMessage(MessageIdentity identity, DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// packet not decoded correctly in case port number is different than 932, decode here
        /// </summary>
        public IeFTPDataHeader FTPDataHeader
        {
            get
            {
                return m_FTPDataHeader;
            }
            internal set
            {
                m_FTPDataHeader = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
                base.DecodeMessage(frame, cursor, context);
                {
                    var header0 = new IeFTPDataHeader();
                    header0.Decode(frame, cursor, context);
                    this.FTPDataHeader = header0;
                };
        }
    }
}
