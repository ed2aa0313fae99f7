#region Namespace Inclusions

using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("PSR Data")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PsrDataGAN)]
    [ParentMessage(new byte[] { 0x00, 0x01 }, typeof(GaTcpMessage))]
    public class PsrData : GaTcpMessage
    {
        #region Message methods

        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PsrData));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PsrData(identity, data);
        }

        #endregion

        #region Construction

        protected PsrData(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        public IeQoS Optionalqos { get; internal set; }

        public IePacketFlowIdentifier Optionalid { get; internal set; }

        public IeLlcPdu Optionalpdu { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
			
            bool decodeCompleted = false;
            while (!decodeCompleted) {
                if ((Optionalqos == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x26)) {
                    IeQoS OptionalqosTemp = new IeQoS();
                    OptionalqosTemp.Decode(frame, cursor, context);
                    Optionalqos = OptionalqosTemp;
                    continue;
                } else if ((Optionalid == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x23)) {
                    IePacketFlowIdentifier OptionalidTemp = new IePacketFlowIdentifier();
                    OptionalidTemp.Decode(frame, cursor, context);
                    Optionalid = OptionalidTemp;
                    continue;
                } else if ((Optionalpdu == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x39)) {
                    IeLlcPdu OptionalpduTemp = new IeLlcPdu();
                    OptionalpduTemp.Decode(frame, cursor, context);
                    Optionalpdu = OptionalpduTemp;
                    continue;
                } else {
                    decodeCompleted = true;
                }
            }
        }
    }
}
