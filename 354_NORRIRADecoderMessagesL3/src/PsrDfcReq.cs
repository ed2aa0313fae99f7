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
    [DisplayName("PSR DFC Req")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ReqDfcPsrGAN)]
    [ParentMessage(7, typeof(GaUdpMessage))]
    public class PsrDfcReq : GaUdpMessage
    {
        #region Message methods

        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PsrDfcReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PsrDfcReq(identity, data);
        }

        #endregion

        #region Construction

        protected PsrDfcReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        public IeUserDataRate Optionalrate { get; internal set; }

        public IePacketFlowIdentifier Optionalid { get; internal set; }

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
                } else {
                    decodeCompleted = true;
                }
            }
        }
    }
}
