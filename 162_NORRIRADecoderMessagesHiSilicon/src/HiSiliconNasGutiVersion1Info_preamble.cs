using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[ParentMessage(5123, typeof(HiSiliconReportedDataMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.HiSiliconNasGutiVersion1Info)]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[DisplayName("NAS GUTI Version 1 Info")]
	public partial class HiSiliconNasGutiVersion1Info : HiSiliconReportedDataMessage
	{
        /// <summary>
        /// Constructor. Do not use except from CreateMessage.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">The decoded data frame</param>
        protected HiSiliconNasGutiVersion1Info(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
	}
}
