using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.OnDeviceCommon;

namespace NORRIRA.Decoder.Messages.OnDeviceModemControl
{
    /// <summary> Modem Control Send Data Respond Success </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Modem Control Send Data Respond Success")]
    [MessageAttribute((MessageIdentity)0x008B87)]
    [ParentMessage(new byte[] { 0x12, 0x02 }, typeof(OnDeviceModemControlMessage))]
    public class OnDeviceModemControlSendDataResponseSuccess : OnDeviceModemControlMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlSendDataResponseSuccess));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceModemControlSendDataResponseSuccess(identity, data);
        }

        protected OnDeviceModemControlSendDataResponseSuccess(MessageIdentity identity, Frame data) : base(identity, data) { }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
