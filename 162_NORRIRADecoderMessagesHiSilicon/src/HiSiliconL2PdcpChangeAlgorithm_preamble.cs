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
	[MessageAttribute(MessageIdentity.HiSiliconL2PdcpChangeAlgorithm)]
	[DisplayName("L2 PDCP Change Algorithm")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(66968, typeof(HiSiliconReportedDataMessage))]
	public partial class HiSiliconL2PdcpChangeAlgorithm : HiSiliconReportedDataMessage
	{
        /// <summary>
        /// Constructor. Do not use except from CreateMessage.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">The decoded data frame</param>
        protected HiSiliconL2PdcpChangeAlgorithm(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
	}
}
