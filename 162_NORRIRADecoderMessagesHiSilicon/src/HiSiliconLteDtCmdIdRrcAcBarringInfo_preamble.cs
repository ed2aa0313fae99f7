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
	[DisplayName("RRC AC Barring Info")]
	[ParentMessage(3352, typeof(HiSiliconCommandResponseMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.HiSiliconLteDtCmdIdRrcAcBarringInfo)]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	public partial class HiSiliconLteDtCmdIdRrcAcBarringInfo : HiSiliconCommandResponseMessage
	{
        /// <summary>
        /// Constructor. Do not use except from CreateMessage.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">The decoded data frame</param>
        protected HiSiliconLteDtCmdIdRrcAcBarringInfo(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
	}
}
