using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [DisplayName("Packet System Information Type 3 quater")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(61, typeof(GprsRlcMacDownlinkMessage))]
    [MessageAttribute(MessageIdentity.GrlcPsysInfoType3Quater)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class PacketSystemInformationType3Quater : GprsRlcMacDownlinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data
            , MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketSystemInformationType3Quater));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketSystemInformationType3Quater(identity, data);
        }

        protected PacketSystemInformationType3Quater(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            // No default constructor. Framework will use protected constructor instead
        }
        #region messagefields

        public IePageMode pageMode
        {
            get; internal set;
        }

        public byte PSI3_CHANGE_MARK
        {
            get; internal set;
        }

        public byte PSI3_QUATER_INDEX
        {
            get; internal set;
        }

        public byte PSI3_QUATER_COUNT
        {
            get; internal set;
        }

        public IePSI3quater_Wrapper wrapper
        {
            get; internal set;
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePageMode pageMode__ = new IePageMode();
            pageMode__.Decode(frame, cursor, context);
            this.pageMode = pageMode__;
            
            this.PSI3_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.PSI3_QUATER_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.PSI3_QUATER_COUNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            IePSI3quater_Wrapper wrapper__ = new IePSI3quater_Wrapper();
            wrapper__.Decode(frame, cursor, context);
            this.wrapper = wrapper__;
        }
    }
}
