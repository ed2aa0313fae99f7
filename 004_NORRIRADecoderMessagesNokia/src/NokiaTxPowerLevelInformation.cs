namespace NORRIRA.Decoder.Messages.Nokia
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	[MessageAttribute(MessageIdentity.NokiaTxPowerLevelInformation)]
	[ParentMessageAttribute(196616, typeof(NokiaLegacyTraceMessage))]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[Serializable]
	[DisplayName(@"TxPower Report")]
	public class NokiaTxPowerLevelInformation : NokiaLegacyTraceMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaTxPowerLevelInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaTxPowerLevelInformation(identity, data);
		}

		protected NokiaTxPowerLevelInformation(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public ReadOnlyCollection<IeNokiaTxPower_8bit> OptionalTimeslotValues
		{
			get;
			internal set;
		}

		public IeNokiaTxPower_8bit Optionalvalue
		{
			get;
			internal set;
		}

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			if(this.TraceId == 196616)
			{
				List<IeNokiaTxPower_8bit> optionalTimeslotValues = new List<IeNokiaTxPower_8bit>(8);
				for (int i = 0; i < 8; i++)
				{
					IeNokiaTxPower_8bit value = new IeNokiaTxPower_8bit();
					value.Decode(frame, cursor, context);
					optionalTimeslotValues.Add(value);
				}

				this.OptionalTimeslotValues = new ReadOnlyCollection<IeNokiaTxPower_8bit>(optionalTimeslotValues);
			}
			else
			{
				IeNokiaTxPower_8bit optionalvalue = new IeNokiaTxPower_8bit();
				optionalvalue.Decode(frame, cursor, context);
				this.Optionalvalue = optionalvalue;
			}
		}
	}
}
