using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    /// <summary>
    /// This class is a decoder for On Device PTT Message
    /// </summary>
    [Serializable()]
    [DisplayName("PTT Disable Service Request")]
    [MessageAttribute(MessageIdentity.OnDevicePttDisablePttServiceRequest)]
    [ParentMessageAttribute(new byte[] { 0x1A, 0x01 }, typeof(OnDevicePttMessage))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class OnDevicePttDisablePttServiceRequest : OnDevicePttMessage
    {
        /// <summary>
        /// Hierarchy Manager Callback function to identify the OnDevicePtt message
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttDisablePttServiceRequest));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttDisablePttServiceRequest(identity, data);
        }

        /// <summary>
        /// This function is DecodeMessage method to decode the On Device Ptt Message.It also calls DecodeMessage method of ParentMessage.
        /// </summary>
        /// <param name="frame">Frame details</param>
        /// <param name="cursor">Cursor details</param>
        /// <param name="context"> Context details</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
