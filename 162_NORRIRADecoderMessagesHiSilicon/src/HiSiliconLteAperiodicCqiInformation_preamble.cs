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
	[ParentMessage(810684417, typeof(HiSiliconReportedDataMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.HiSiliconLteAperiodicCqiInformation)]
	[DisplayName("Aperiodic CQI Information")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	public partial class HiSiliconLteAperiodicCqiInformation : HiSiliconReportedDataMessage
	{
        /// <summary>
        /// Constructor. Do not use except from CreateMessage.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">The decoded data frame</param>
        protected HiSiliconLteAperiodicCqiInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
	}
}
