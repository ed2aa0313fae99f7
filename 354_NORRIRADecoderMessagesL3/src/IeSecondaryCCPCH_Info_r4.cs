using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
	#region SecondaryCCPCH_Info

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSecondaryCCPCH_Info_r4
	{

		public byte _choice_2
		{
			get;
			internal set;
		}

		public Tagfdd Optionalfdd
		{
			get;
			internal set;
		}

		public Tagtdd Optionaltdd
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch ((int)this._choice_2)
			{
				case 0:
					Tagfdd t0 = new Tagfdd();
					t0.Decode(frame, cursor, context);
					this.Optionalfdd = t0;
					break;
				case 1:
					Tagtdd t1 = new Tagtdd();
					t1.Decode(frame, cursor, context);
					this.Optionaltdd = t1;
					break;
			}
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd
		{

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
			{
				get;
				internal set;
			}

			public IeSecondaryScramblingCode OptionalsecondaryScramblingCode
			{
				get;
				internal set;
			}

			public byte sttd_Indicator
			{
				get;
				internal set;
			}

			public IeSF256_AndCodeNumber sf_AndCodeNumber
			{
				get;
				internal set;
			}

			public byte pilotSymbolExistence
			{
				get;
				internal set;
			}

			public byte tfci_Existence
			{
				get;
				internal set;
			}

			public PositionFixedOrFlexible positionFixedOrFlexible
			{
				get;
				internal set;
			}

			public IeTimingOffset OptionaltimingOffset
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
				
				this.BitmapOfOptionalFlagsfdd.Decode((DataFrame)frame, (Cursor)cursor, (DecoderContext)context, 2);
				if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
				{
					this.OptionalsecondaryScramblingCode = new IeSecondaryScramblingCode();
					this.OptionalsecondaryScramblingCode.Decode(frame, cursor, context);
				}
				this.sttd_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.sf_AndCodeNumber = new IeSF256_AndCodeNumber();
				this.sf_AndCodeNumber.Decode(frame, cursor, context);
				this.pilotSymbolExistence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.tfci_Existence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				int t2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.positionFixedOrFlexible = (PositionFixedOrFlexible)t2;
				if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
				{
					this.OptionaltimingOffset = new IeTimingOffset();
					this.OptionaltimingOffset.Decode(frame, cursor, context);
				}
			}
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd
		{

			public IeCommonTimeslotInfoSCCPCH commonTimeslotInfo
			{
				get;
				internal set;
			}

			public byte _choice_4
			{
				get;
				internal set;
			}

			public IeIndividualTimeslotInfo Optionaltdd384individualTimeslotInfo
			{
				get;
				internal set;
			}

			public IeIndividualTimeslotInfo_LCR_r4 Optionaltdd128individualTimeslotInfo
			{
				get;
				internal set;
			}

			public IeSCCPCH_ChannelisationCodeList channelisationCode
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.commonTimeslotInfo = new IeCommonTimeslotInfoSCCPCH();
				this.commonTimeslotInfo.Decode(frame, cursor, context);
				this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch ((int)this._choice_4)
				{
					case 0:
						IeIndividualTimeslotInfo t0 = new IeIndividualTimeslotInfo();
						t0.Decode(frame, cursor, context);
						this.Optionaltdd384individualTimeslotInfo = t0;
						break;
					case 1:
						IeIndividualTimeslotInfo_LCR_r4 t1 = new IeIndividualTimeslotInfo_LCR_r4();
						t1.Decode(frame, cursor, context);
						this.Optionaltdd128individualTimeslotInfo = t1;
						break;
				}
				this.channelisationCode = new IeSCCPCH_ChannelisationCodeList();
				this.channelisationCode.Decode(frame, cursor, context);
			}
		}
	}
	#endregion
}
