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
    [DisplayName("PTT Hold Button Response Success")]
    [MessageAttribute(MessageIdentity.OnDevicePttHoldPttButtonResponseSuccess)]
    [ParentMessageAttribute(new byte[] { 0x17, 0x02 }, typeof(OnDevicePttMessage))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePttHoldPttButtonResponseSuccess : OnDevicePttMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttHoldPttButtonResponseSuccess));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttHoldPttButtonResponseSuccess(identity, data);
        }

        protected OnDevicePttHoldPttButtonResponseSuccess(MessageIdentity identity, Frame data) : base(identity, data)
        {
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
