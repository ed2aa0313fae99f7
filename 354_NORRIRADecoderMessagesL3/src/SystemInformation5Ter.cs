using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// System Information Type 5ter: SYSINFO_5ter.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("System Information Type 5ter")]
	[ParentMessage(new byte[]{0x06, 0x00, 0x06}, typeof(RrMessage))]
	[Message(Messages.Layer3.L3_SystemInformationType5Ter)]
	[Serializable]
	public class SystemInformation5Ter : RrMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return InternalCreateMessage(manager, data, typeof(SystemInformation5Ter));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SystemInformation5Ter(identity, data);
		}

		protected SystemInformation5Ter(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// IE 2.2d "Neighbour Cell Description 2 " Neighbours cells that could be measured by the MS
		/// </summary>
		public IeNeighbourCellDescription2 BcchFrequencyList
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeNeighbourCellDescription2 ie_BcchFrequencyList = new IeNeighbourCellDescription2();
			ie_BcchFrequencyList.Decode(frame, cursor, context);
			this.BcchFrequencyList = ie_BcchFrequencyList;
		}
	}
}
