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
    [DisplayName("PSR UFC Req")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ReqUfcPsrGAN)]
    [ParentMessage(6, typeof(GaUdpMessage))]
    public class PsrUfcReq : GaUdpMessage
    {
        #region Message methods

        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PsrUfcReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PsrUfcReq(identity, data);
        }

        #endregion

        #region Construction

        protected PsrUfcReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        public IeUserDataRate Optionalrate { get; internal set; }

        public IePacketFlowIdentifier Optionalid { get; internal set; }

        public IeResetIndicator Optionalindicator { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
			
            bool decodeCompleted = false;
            while (!decodeCompleted) {
                if ((Optionalrate == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x28)) {
                    IeUserDataRate OptionalrateTemp = new IeUserDataRate();
                    OptionalrateTemp.Decode(frame, cursor, context);
                    Optionalrate = OptionalrateTemp;
                    continue;
                } else if ((Optionalid == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x23)) {
                    IePacketFlowIdentifier OptionalidTemp = new IePacketFlowIdentifier();
                    OptionalidTemp.Decode(frame, cursor, context);
                    Optionalid = OptionalidTemp;
                    continue;
                } else if ((Optionalindicator == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x3b)) {
                    IeResetIndicator OptionalindicatorTemp = new IeResetIndicator();
                    OptionalindicatorTemp.Decode(frame, cursor, context);
                    Optionalindicator = OptionalindicatorTemp;
                    continue;
                } else {
                    decodeCompleted = true;
                }
            }
		
        }
    }
}
