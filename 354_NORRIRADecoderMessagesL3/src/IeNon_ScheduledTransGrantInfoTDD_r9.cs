using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeNon_ScheduledTransGrantInfoTDD_r9
	{
		public byte _choice_2 { get; internal set; }

		public Tagtdd384_768 Optionaltdd384_768 { get; internal set; }

		public Tagtdd128 Optionaltdd128 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
			case 0:
				{
					Tagtdd384_768 Optionaltdd384_7682 = new Tagtdd384_768();
					Optionaltdd384_7682.Decode(frame, cursor, context);
					Optionaltdd384_768 = Optionaltdd384_7682;
					break;
				}
			case 1:
				{
					Tagtdd128 Optionaltdd1282 = new Tagtdd128();
					Optionaltdd1282.Decode(frame, cursor, context);
					Optionaltdd128 = Optionaltdd1282;
					break;
				}
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagtdd384_768
		{
			private ReadOnlyCollection<byte> m__BitStringArray_timeslotResourceRelatedInfo;

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_768 { get; internal set; }

			public ReadOnlyCollection<byte> _BitStringArray_timeslotResourceRelatedInfo
			{
				get
				{
					if (m__BitStringArray_timeslotResourceRelatedInfo == null)
					{
						m__BitStringArray_timeslotResourceRelatedInfo = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m__BitStringArray_timeslotResourceRelatedInfo;
				}
				internal set
				{
					m__BitStringArray_timeslotResourceRelatedInfo = value;
				}
			}

			public byte powerResourceRelatedInfo { get; internal set; }

			public IeActivationTime activationTime { get; internal set; }

			public IeRepetitionPeriodAndLength OptionalrepetitionPeriodAndLength { get; internal set; }

			public UL_TS_ChannelisationCode codeResourceInfo { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_7682 = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagstdd384_7682.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagstdd384_768 = BitmapOfOptionalFlagstdd384_7682;
				List<byte> _BitStringArray_timeslotResourceRelatedInfo2 = new List<byte>(13);
				for (int i = 0; i < 13; i++)
				{
					_BitStringArray_timeslotResourceRelatedInfo2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				_BitStringArray_timeslotResourceRelatedInfo = new ReadOnlyCollection<byte>(_BitStringArray_timeslotResourceRelatedInfo2);
				powerResourceRelatedInfo = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
				IeActivationTime activationTime2 = new IeActivationTime();
				activationTime2.Decode(frame, cursor, context);
				activationTime = activationTime2;
				if (BitmapOfOptionalFlagstdd384_768.BitFlagIsValidAndEnabled(0))
				{
					IeRepetitionPeriodAndLength OptionalrepetitionPeriodAndLength2 = new IeRepetitionPeriodAndLength();
					OptionalrepetitionPeriodAndLength2.Decode(frame, cursor, context);
					OptionalrepetitionPeriodAndLength = OptionalrepetitionPeriodAndLength2;
				}
				int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				codeResourceInfo = (UL_TS_ChannelisationCode)value;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagtdd128
		{
			private ReadOnlyCollection<byte> m__BitStringArray_timeslotResourceRelatedInfo;

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }

			public byte? Optionaln_E_UCCH { get; internal set; }

			public byte? Optionaln_E_HICH { get; internal set; }

			public ReadOnlyCollection<byte> _BitStringArray_timeslotResourceRelatedInfo
			{
				get
				{
					if (m__BitStringArray_timeslotResourceRelatedInfo == null)
					{
						m__BitStringArray_timeslotResourceRelatedInfo = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m__BitStringArray_timeslotResourceRelatedInfo;
				}
				internal set
				{
					m__BitStringArray_timeslotResourceRelatedInfo = value;
				}
			}

			public byte powerResourceRelatedInfo { get; internal set; }

			public IeActivationTime activationTime { get; internal set; }

			public byte sfnNum { get; internal set; }

			public IeRepetitionPeriodAndLength OptionalrepetitionPeriodAndLength { get; internal set; }

			public UL_TS_ChannelisationCode codeResourceInfo { get; internal set; }

			public IeTimeslotNumber_LCR_r4 timeslotNumber { get; internal set; }

			public HS_ChannelisationCode_LCR channelisation_Code { get; internal set; }

			public byte _choice_4 { get; internal set; }

			public TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }

			public byte? OptionalueSpecificMidamble { get; internal set; }

			public byte midambleConfiguration { get; internal set; }

			public byte signatureSequenceGroupIndex { get; internal set; }

			public Tagt_SI_nst Optionalt_SI_nst { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd1282 = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagstdd1282.Decode(frame, cursor, context, 4);
				BitmapOfOptionalFlagstdd128 = BitmapOfOptionalFlagstdd1282;
				if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
				{
					Optionaln_E_UCCH = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
				}
				if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1))
				{
					Optionaln_E_HICH = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 4);
				}
				List<byte> _BitStringArray_timeslotResourceRelatedInfo2 = new List<byte>(5);
				for (int i = 0; i < 5; i++)
				{
					_BitStringArray_timeslotResourceRelatedInfo2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				_BitStringArray_timeslotResourceRelatedInfo = new ReadOnlyCollection<byte>(_BitStringArray_timeslotResourceRelatedInfo2);
				powerResourceRelatedInfo = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
				IeActivationTime activationTime2 = new IeActivationTime();
				activationTime2.Decode(frame, cursor, context);
				activationTime = activationTime2;
				sfnNum = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(2))
				{
					IeRepetitionPeriodAndLength OptionalrepetitionPeriodAndLength2 = new IeRepetitionPeriodAndLength();
					OptionalrepetitionPeriodAndLength2.Decode(frame, cursor, context);
					OptionalrepetitionPeriodAndLength = OptionalrepetitionPeriodAndLength2;
				}
				int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				codeResourceInfo = (UL_TS_ChannelisationCode)value;
				IeTimeslotNumber_LCR_r4 timeslotNumber2 = new IeTimeslotNumber_LCR_r4();
				timeslotNumber2.Decode(frame, cursor, context);
				timeslotNumber = timeslotNumber2;
				int value2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				channelisation_Code = (HS_ChannelisationCode_LCR)value2;
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (_choice_4)
				{
				case 0:
				{
					TagdefaultMidamble OptionaldefaultMidamble2 = new TagdefaultMidamble();
					OptionaldefaultMidamble2.Decode(frame, cursor, context);
					OptionaldefaultMidamble = OptionaldefaultMidamble2;
					break;
				}
				case 1:
					OptionalueSpecificMidamble = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					break;
				}
				midambleConfiguration = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
				signatureSequenceGroupIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(3))
				{
					Tagt_SI_nst Optionalt_SI_nst2 = new Tagt_SI_nst();
					Optionalt_SI_nst2.Decode(frame, cursor, context);
					Optionalt_SI_nst = Optionalt_SI_nst2;
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagdefaultMidamble
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagt_SI_nst
			{
				public byte t_SI_nst { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					t_SI_nst = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}
			}
		}
	}
}
