using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    [Message(MessageIdentity.OnDevice_QueryVersionInformationResponse_Success)]
    [MessagePath("Mode Reports;OnDevice;General")]
    [DisplayName("Query Version Information Response Success")]
    [ParentMessage(0x02, 0x02, typeof(GeneralOnDeviceMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class OnDeviceQueryVersionInformationResponseSuccess : GeneralOnDeviceMessage
    {
        private byte major;
        private byte minor;
        private uint build;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager,
                data,
                typeof(OnDeviceQueryVersionInformationResponseSuccess));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryVersionInformationResponseSuccess(identity, data);
        }

        protected OnDeviceQueryVersionInformationResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte Major
        {
            get
            {
                return this.major;
            }

            internal set
            {
                this.major = value;
            }
        }

        public byte Minor
        {
            get
            {
                return this.minor;
            }

            internal set
            {
                this.minor = value;
            }
        }

        public uint Build
        {
            get
            {
                return this.build;
            }

            internal set
            {
                this.build = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.Major = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Minor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.Build = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
