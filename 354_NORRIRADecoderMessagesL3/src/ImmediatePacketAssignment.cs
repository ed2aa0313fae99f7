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
	/// Immediate Packet Assignment.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Immediate Packet Assignment")]
	[ParentMessage(new byte[]{0x06, 0x00, 0x69}, typeof(RrMessage))]
	[Message(Messages.Layer3.L3_ImmediatePacketAssignment)]
	[Serializable]
	public class ImmediatePacketAssignment : RrMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return InternalCreateMessage(manager, data, typeof(ImmediatePacketAssignment));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ImmediatePacketAssignment(identity, data);
		}

		protected ImmediatePacketAssignment(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// IE 3.1 3.4.25.2: Feature Indicator
		/// </summary>
		public IeFeatureIndicator FeatureIndicator
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.1 10.5.2.26: Page Mode
		/// </summary>
		public IeRR_PageMode PageMode
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE - 3.3.5
		/// 	Rest Octets - Immediate Packet Assignment 
		/// </summary>
		public IeImmediatePacketAssignmentRestOctets RestOctets
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeFeatureIndicator ie_FeatureIndicator = new IeFeatureIndicator();
			ie_FeatureIndicator.Decode(frame, cursor, context);
			this.FeatureIndicator = ie_FeatureIndicator;
			IeRR_PageMode ie_PageMode = new IeRR_PageMode();
			ie_PageMode.Decode(frame, cursor, context);
			this.PageMode = ie_PageMode;
			IeImmediatePacketAssignmentRestOctets ie_RestOctets = new IeImmediatePacketAssignmentRestOctets();
			ie_RestOctets.Decode(frame, cursor, context);
			this.RestOctets = ie_RestOctets;
		}
	}
}
