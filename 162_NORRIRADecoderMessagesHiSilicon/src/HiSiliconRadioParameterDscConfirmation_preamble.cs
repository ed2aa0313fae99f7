using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[DisplayName("GSM Ue Radio Parameter DSC Confirmation")]
	[MessageAttribute(MessageIdentity.HiSiliconRadioParameterDscConfirmation)]
	[ParentMessage(22340877, typeof(HiSiliconCommandResponseMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
	public partial class HiSiliconRadioParameterDscConfirmation : HiSiliconCommandResponseMessage
	{
        /// <summary>
        /// Constructor. Do not use except from CreateMessage.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">The decoded data frame</param>
        protected HiSiliconRadioParameterDscConfirmation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
	}
}
