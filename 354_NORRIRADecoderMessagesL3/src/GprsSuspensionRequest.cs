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
	/// GPRS Suspension Request
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("GPRS Suspension Request")]
	[ParentMessage(new byte[]{0x06, 0x00, 0x34}, typeof(RrMessage))]
	[Message(Messages.Layer3.L3_GprsSuspensionRequest)]
	[Serializable]
	public class GprsSuspensionRequest : RrMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return InternalCreateMessage(manager, data, typeof(GprsSuspensionRequest));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new GprsSuspensionRequest(identity, data);
		}

		protected GprsSuspensionRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// IE 3.3.3.2.1: TLLI
		/// </summary>
		public IeTlli tlli
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.4.8.2.3.1: Routing Area Identification
		/// </summary>
		public IeRoutingAreaIdentification routingAreaIdentification
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3 3.4.2: Suspension Cause
		/// </summary>
		public IeSuspensionCause suspensionCause
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.3.3.3.1: Service Support
		/// </summary>
		public IeServiceSupport OptionalserviceSupport
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeTlli ie_tlli = new IeTlli();
			ie_tlli.Decode(frame, cursor, context);
			this.tlli = ie_tlli;
			IeRoutingAreaIdentification ie_routingAreaIdentification = new IeRoutingAreaIdentification();
			ie_routingAreaIdentification.Decode(frame, cursor, context);
			this.routingAreaIdentification = ie_routingAreaIdentification;
			IeSuspensionCause ie_suspensionCause = new IeSuspensionCause();
			ie_suspensionCause.Decode(frame, cursor, context);
			this.suspensionCause = ie_suspensionCause;
			bool optionalIE = false;
			while (!optionalIE)
			{
				if (this.OptionalserviceSupport == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
				{
					IeServiceSupport ie_OptionalserviceSupport = new IeServiceSupport();
					ie_OptionalserviceSupport.Decode(frame, cursor, context);
					this.OptionalserviceSupport = ie_OptionalserviceSupport;
				}
				else
				{
					optionalIE = true;
				}
			}
		}
	}
}
