using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
	/// <summary>
	/// The ViaCpClcL3StateChangeSpyCmd class is used to parse the ETS command that
	/// enables the Control Plane CLC L3 state change spy.
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("CP CLC L3 State Change Spy Command")]
	[ParentMessage(6272, typeof(VIAEtsCpSpyCommandMessage))]
	[Message(MessageIdentity.ViaCpClcL3StateChangeSpyCmd)]
	public class ViaCpClcL3StateChangeSpyCmd : VIAEtsCpSpyCommandMessage
	{
		ViaCommonFlag commandEnabled;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(ViaCpClcL3StateChangeSpyCmd));
		}

		static protected Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpClcL3StateChangeSpyCmd(identity, data);
		}

		protected ViaCpClcL3StateChangeSpyCmd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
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

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			int value;

			value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			CommandEnabled = (ViaCommonFlag)value;
		}
	}
}
