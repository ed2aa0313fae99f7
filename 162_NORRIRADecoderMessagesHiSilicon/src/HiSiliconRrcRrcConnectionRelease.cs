using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Web.Script.Serialization;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// This message provides information about the RRC connection Release from Event port.
	/// </summary>
	[ParentMessageAttribute(66824, typeof(HiSiliconReportedDataMessage))]
	[MessageAttribute(MessageIdentities.HISILICON_EVT_RRC_CON_REL)]
	[DisplayName("RRC RRC Connection Release")]
	[MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class HiSiliconRrcRrcConnectionRelease : HiSiliconReportedDataMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcRrcConnectionRelease));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
            return new HiSiliconRrcRrcConnectionRelease(identity, data);
		}
		
		protected HiSiliconRrcRrcConnectionRelease(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// Decodes the entire frame
        /// </summary>
        /// <param name="frame">
        /// The binary data of the response.
        /// </param>
        /// <param name="cursor">
        /// Represents the position within the binary data of the frame to start decoding from.
        /// Upon return from this method, the cursor will be advanced to the position immediately following the decoded data.
        /// </param>
        /// <param name="context">
        /// Used to record warnings and errors that occur during decoding.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown if any parameter is null.
        /// </exception>
        /// <exception cref="EndOfBufferException">
        /// Thrown if an attempt is made to read past the end of the buffer.
        /// </exception>        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
	}
	
	
}
