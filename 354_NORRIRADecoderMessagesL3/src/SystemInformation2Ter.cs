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
	/// System Information Type 2ter: SYSINFO_2ter.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("System Information Type 2ter")]
	[ParentMessage(new byte[]{0x06, 0x00, 0x03}, typeof(RrMessage))]
	[Message(Messages.Layer3.L3_SystemInformationType2Ter)]
	[Serializable]
	public class SystemInformation2Ter : RrMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return InternalCreateMessage(manager, data, typeof(SystemInformation2Ter));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SystemInformation2Ter(identity, data);
		}

		protected SystemInformation2Ter(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// IE 2.2d "Neighbour Cell Description 2  ".
		/// Includes K list of channels 
		/// </summary>
		public IeNeighbourCellDescription2 ExtBCCHFrequencyList
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE Rest Octects
		/// </summary>
		public IeSystemInformation2ter_RestOctets RestOctets
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeNeighbourCellDescription2 ie_ExtBCCHFrequencyList = new IeNeighbourCellDescription2();
			ie_ExtBCCHFrequencyList.Decode(frame, cursor, context);
			this.ExtBCCHFrequencyList = ie_ExtBCCHFrequencyList;
			IeSystemInformation2ter_RestOctets ie_RestOctets = new IeSystemInformation2ter_RestOctets();
			ie_RestOctets.Decode(frame, cursor, context);
			this.RestOctets = ie_RestOctets;
		}
	}
}
