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
	/// System Information Type 20: SYSINFO_20.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("System Information Type 20")]
	[ParentMessage(new byte[]{0x06, 0x00, 0x42}, typeof(RrMessage))]
	[Message(Messages.Layer3.L3_SystemInformationType20)]
	[Serializable]
	public class SystemInformation20 : RrMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return InternalCreateMessage(manager, data, typeof(SystemInformation20));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SystemInformation20(identity, data);
		}

		protected SystemInformation20(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// IE : Rest Octets
		/// </summary>
		public IeSystemInformation18_20_RestOctets RestOctets
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeSystemInformation18_20_RestOctets ie_RestOctets = new IeSystemInformation18_20_RestOctets();
			ie_RestOctets.Decode(frame, cursor, context);
			this.RestOctets = ie_RestOctets;
		}
	}
}
