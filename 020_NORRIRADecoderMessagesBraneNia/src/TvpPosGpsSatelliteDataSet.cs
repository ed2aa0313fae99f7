using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Gps Satellite Data Set")]
	[Message((MessageIdentity)42248)]
	[MessagePath("Debug;Mode Reports;BraneNia;Position Reports")]
	[ParentMessage(5008, typeof(TvpMessage))]
	public class TvpPosGpsSatelliteDataSet : TvpMessage
	{
		private byte valid;
		private byte nsat;

		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPosGpsSatelliteDataSet));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPosGpsSatelliteDataSet(identity, data);
		}

		protected TvpPosGpsSatelliteDataSet(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte Valid
		{
			get
			{
				return valid;
			}
			internal set
			{
				valid = value;
			}
		}

		public byte NSAT
		{
			get
			{
				return nsat;
			}
			internal set
			{
				nsat = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Valid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Valid > 1)
			{
				context.AddRangeFaultWarning("Value is too large or small.", Valid, "a value between {0}-{1}", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			NSAT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NSAT > 14)
			{
				context.AddRangeFaultWarning("Value is too large or small.", NSAT, "a value between {0}-{1}", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
		}
	}
}
