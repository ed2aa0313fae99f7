using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("FTP Download Stop Response Success")]
    [MessageAttribute(MessageIdentity.OnDeviceFtpDownloadStopResponseSuccess)]
	[ParentMessageAttribute(new byte[] { (byte)0x11, (byte)0x02 }, typeof(OnDeviceFtpMessage))]
	[MessagePath("Mode Reports;OnDevice;FTP")]
    public class OnDeviceFtpDownloadStopResponseSuccess : OnDeviceFtpMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFtpDownloadStopResponseSuccess));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceFtpDownloadStopResponseSuccess(identity, data);
        }

        protected OnDeviceFtpDownloadStopResponseSuccess(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        /// <summary>
        /// Method to decode the message from an input frame.
        /// 
        /// </summary>
        /// <param name="frame">frame from which to decode the message</param><param name="cursor">reader on the frame</param><param name="context">context information to decode the frame</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
