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
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[ParentMessage(815960066, typeof(HiSiliconReportedDataMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformationCa)]
	[DisplayName("PDCCH Grant Statistic Information CA")]
	public partial class HiSiliconLtePdcchGrantStatisticInformationCa : HiSiliconReportedDataMessage
	{
        /// <summary>
        /// Constructor. Do not use except from CreateMessage.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">The decoded data frame</param>
        protected HiSiliconLtePdcchGrantStatisticInformationCa(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
	}
}
