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
	/// This message handles reselection T2 Timer expired in LTE
	/// </summary>
	[ParentMessageAttribute(67858, typeof(HiSiliconReportedDataMessage))]
	[MessageAttribute(MessageIdentities.HISILICON_OM_EVT_T2_LRESELECTION_FAIL)]
	[DisplayName("T-RRC Event T2 L Reselection Fail")]
	[MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class HiSiliconTrrcOmEvtT2LReselectionFail : HiSiliconReportedDataMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LReselectionFail));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
            return new HiSiliconTrrcOmEvtT2LReselectionFail(identity, data);
		}
		
		protected HiSiliconTrrcOmEvtT2LReselectionFail(MessageIdentity identity, Frame data)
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
