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
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[DisplayName("EMM Service Accomplish")]
	[ParentMessage(66909, typeof(HiSiliconReportedDataMessage))]
	[MessageAttribute(MessageIdentity.HiSiliconEmmSerAcomplish)]
	public partial class HiSiliconEmmSerAcomplish : HiSiliconReportedDataMessage
	{
        /// <summary>
        /// Constructor. Do not use except from CreateMessage.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">The decoded data frame</param>
        protected HiSiliconEmmSerAcomplish(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
	}
}
