using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{

	/// <summary>
	/// The ViaCpFcpPerfStatSpyCmd class is used to parse the ETS command that
	/// enables the Control Plane Forward Channel Processor performance statistics spy.
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("CP Forward Channel Processor PERF STAT Spy Command")]
	[ParentMessage(6453, typeof(VIAEtsCpSpyCommandMessage))]
	[Message(MessageIdentity.ViaCpFcpPerfStatSpyCmd)]
	public class ViaCpFcpPerfStatSpyCmd : VIAEtsCpSpyCommandMessage
	{
		ViaCommonFlag commandEnabled;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(ViaCpFcpPerfStatSpyCmd));
		}

		static protected Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpFcpPerfStatSpyCmd(identity, data);
		}

		protected ViaCpFcpPerfStatSpyCmd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			int value;

			value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			CommandEnabled = (ViaCommonFlag)value;
		}

		/// <summary>
		/// Gets a value indicating whether the command is enabled.
		/// </summary>
		public ViaCommonFlag CommandEnabled
		{
			get
			{
				return this.commandEnabled;
			}
			internal set
			{
				this.commandEnabled = value;
			}
		}
	}
}
