using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("CP Hand Off Protocol Revision Trace Command")]
	[ParentMessage(5359, typeof(VIAEtsCpTraceCommandMessage))]
	[Message(MessageIdentity.ViaCpHoPrevTraceCmd)]
	public class ViaCpHoPrevTraceCmd : VIAEtsCpTraceCommandMessage
	{

		ViaCommonFlag commandEnabled;

		#region Decode

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(ViaCpHoPrevTraceCmd));
		}

		static protected Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpHoPrevTraceCmd(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			int value;

			value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			CommandEnabled = (ViaCommonFlag)value;
		}

		protected ViaCpHoPrevTraceCmd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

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
