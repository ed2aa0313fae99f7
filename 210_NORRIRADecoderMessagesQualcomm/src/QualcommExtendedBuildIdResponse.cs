using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)26748)]
    [ParentMessage((byte)124, typeof(QualcommDiagnosticsResponseMessage))]
    [DisplayName("Extended Build Id")]
    public class QualcommExtendedBuildIdResponse : QualcommDiagnosticsResponseMessage
    {
        
        private byte version;
        
        private uint msmRevision;

        private uint mobileModelNumber;

        private IeAsciiString_NullTerminated mobileSoftwareRevision;

        private IeAsciiString_NullTerminated mobileModelString;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommExtendedBuildIdResponse));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommExtendedBuildIdResponse(identity, data);
        }

        protected QualcommExtendedBuildIdResponse(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public byte Version
        {
            get
            {
                return this.version;
            }
            internal set
            {
                this.version = value;
            }
        }

        public uint MsmRevision
        {
            get
            {
                return this.msmRevision;
            }
            internal set
            {
                this.msmRevision = value;
            }
        }

        public uint MobileModelNumber
        {
            get
            {
                return this.mobileModelNumber;
            }
            internal set
            {
                this.mobileModelNumber = value;
            }
        }

        public IeAsciiString_NullTerminated MobileSoftwareRevision
        {
            get
            {
                return this.mobileSoftwareRevision;
            }
            internal set
            {
                this.mobileSoftwareRevision = value;
            }
        }

        public IeAsciiString_NullTerminated MobileModelString
        {
            get
            {
                return this.mobileModelString;
            }
            internal set
            {
                this.mobileModelString = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
			this.Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(16);
			this.MsmRevision = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.MobileModelNumber = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            IeAsciiString_NullTerminated mobileSoftwareRevision = new IeAsciiString_NullTerminated();
			mobileSoftwareRevision.Decode(frame, cursor, context);
			this.MobileSoftwareRevision = mobileSoftwareRevision;

            IeAsciiString_NullTerminated mobileModelString = new IeAsciiString_NullTerminated();
			mobileModelString.Decode(frame, cursor, context);
			this.MobileModelString = mobileModelString;
        }
    }
}
