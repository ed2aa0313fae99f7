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
	[DisplayName("AT Packet Interface Request")]
	[MessageAttribute(MessageIdentity.HiSiliconAtPacketInterfaceRequest)]
	[ParentMessage(33, typeof(HiSiliconCommandRequestMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class HiSiliconAtPacketInterfaceRequest : HiSiliconCommandRequestMessage
	{
        /// <summary>
        /// Constructor. Do not use except from CreateMessage.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">The decoded data frame</param>
        protected HiSiliconAtPacketInterfaceRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
	}
}
