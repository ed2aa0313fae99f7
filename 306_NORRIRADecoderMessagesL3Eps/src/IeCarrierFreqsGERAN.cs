using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// This message is used by EMPSL when parsing Radio Resource Control messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCarrierFreqsGERAN
	{
		/// <summary>
		/// private variables
		/// </summary>
		private IeARFCN_ValueGERAN m_startingARFCN;

		private BandIndicatorGERAN m_bandIndicator;

		private byte m_choice_2;

		private IeExplicitListOfARFCNs m_explicitListOfARFCNs;

		private IeCarrierFreqsGERAN.TagequallySpacedARFCNs m_equallySpacedARFCNs;

		///<summary>Element: variableBitMapOfARFCNs
		///</summary>
		private IeCarrierFreqsGERAN.TagvariableBitMapOfARFCNs m_variableBitMapOfARFCNs;

		///<summary>Element: startingARFCN
		///</summary>
		public IeARFCN_ValueGERAN startingARFCN
		{
			get
			{
				return this.m_startingARFCN;
			}
			internal set
			{
				this.m_startingARFCN = value;
			}
		}

		///<summary>Element: bandIndicator
		///</summary>
		public BandIndicatorGERAN bandIndicator
		{
			get
			{
				return this.m_bandIndicator;
			}
			internal set
			{
				this.m_bandIndicator = value;
			}
		}

		///<summary>Element: _choice_2
		///</summary>
		public byte _choice_2
		{
			get
			{
				return this.m_choice_2;
			}
			internal set
			{
				this.m_choice_2 = value;
			}
		}

		///<summary>Element: explicitListOfARFCNs
		///</summary>
		public IeExplicitListOfARFCNs OptionalexplicitListOfARFCNs
		{
			get
			{
				return this.m_explicitListOfARFCNs;
			}
			internal set
			{
				this.m_explicitListOfARFCNs = value;
			}
		}

		///<summary>Element: equallySpacedARFCNs
		///</summary>
		public IeCarrierFreqsGERAN.TagequallySpacedARFCNs OptionalequallySpacedARFCNs
		{
			get
			{
				return this.m_equallySpacedARFCNs;
			}
			internal set
			{
				this.m_equallySpacedARFCNs = value;
			}
		}

		///<summary>Element: variableBitMapOfARFCNs
		///</summary>
		public IeCarrierFreqsGERAN.TagvariableBitMapOfARFCNs OptionalvariableBitMapOfARFCNs
		{
			get
			{
				return this.m_variableBitMapOfARFCNs;
			}
			internal set
			{
				this.m_variableBitMapOfARFCNs = value;
			}
		}

		/// <summary>
		/// This method decodes IeCarrierFreqsGERAN instance.
		/// </summary>
		/// <param name="frame">An instance of <see cref="T:NORRIRA.DataModel.DataFrame" />.</param>
		/// <param name="cursor">An instance of <see cref="T:NORRIRA.DataModel.Cursor" />.</param>
		/// <param name="context">An instance of <see cref="T:NORRIRA.Decoder.Framework.DecoderContext" />.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeARFCN_ValueGERAN ieARFCN_ValueGERAN = new IeARFCN_ValueGERAN();
			ieARFCN_ValueGERAN.Decode(frame, cursor, context);
			this.startingARFCN = ieARFCN_ValueGERAN;
			int value = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.bandIndicator = (BandIndicatorGERAN)value;
			this._choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch (this._choice_2)
			{
			case 0:
				IeExplicitListOfARFCNs ieExplicitListOfARFCNs = new IeExplicitListOfARFCNs();
				ieExplicitListOfARFCNs.Decode(frame, cursor, context);
				this.OptionalexplicitListOfARFCNs = ieExplicitListOfARFCNs;
				break;
			case 1:
				IeCarrierFreqsGERAN.TagequallySpacedARFCNs tagequallySpacedARFCNs = new IeCarrierFreqsGERAN.TagequallySpacedARFCNs();
				tagequallySpacedARFCNs.Decode(frame, cursor, context);
				this.OptionalequallySpacedARFCNs = tagequallySpacedARFCNs;
				break;
			case 2:
				IeCarrierFreqsGERAN.TagvariableBitMapOfARFCNs tagvariableBitMapOfARFCNs = new IeCarrierFreqsGERAN.TagvariableBitMapOfARFCNs();
				tagvariableBitMapOfARFCNs.Decode(frame, cursor, context);
				this.OptionalvariableBitMapOfARFCNs = tagvariableBitMapOfARFCNs;
				break;
			}
		}

		/// <summary>
		/// The constructor.
		/// </summary>
		public IeCarrierFreqsGERAN()
		{
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagequallySpacedARFCNs
		{
			/// <summary>
			/// private variables
			/// </summary>
			private byte m_arfcn_Spacing;

			private byte m_numberOfFollowingARFCNs;

			///<summary>Element: arfcn-Spacing
			///</summary>
			public byte arfcn_Spacing
			{
				get
				{
					return this.m_arfcn_Spacing;
				}
				internal set
				{
					this.m_arfcn_Spacing = value;
				}
			}

			///<summary>Element: numberOfFollowingARFCNs
			///</summary>
			public byte numberOfFollowingARFCNs
			{
				get
				{
					return this.m_numberOfFollowingARFCNs;
				}
				internal set
				{
					this.m_numberOfFollowingARFCNs = value;
				}
			}

			/// <summary>
			/// This method decodes TagequallySpacedARFCNs instance.
			/// </summary>
			/// <param name="frame">An instance of <see cref="T:NORRIRA.DataModel.DataFrame" />.</param>
			/// <param name="cursor">An instance of <see cref="T:NORRIRA.DataModel.Cursor" />.</param>
			/// <param name="context">An instance of <see cref="T:NORRIRA.Decoder.Framework.DecoderContext" />.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.arfcn_Spacing = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
				this.numberOfFollowingARFCNs = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}

			/// <summary>
			/// The constructor.
			/// </summary>
			public TagequallySpacedARFCNs()
			{
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagvariableBitMapOfARFCNs
		{
			/// <summary>
			/// private read-only variables
			/// </summary>
			private ReadOnlyCollection<byte> m__OctetStringArray_variableBitMapOfARFCNs;

			/// <summary>
			/// private variables
			/// </summary>
			private byte m__OctetStringSize_variableBitMapOfARFCNs;

			///<summary>Element: OctetStringSize_variableBitMapOfARFCNs
			///</summary>
			public byte _OctetStringSize_variableBitMapOfARFCNs
			{
				get
				{
					return this.m__OctetStringSize_variableBitMapOfARFCNs;
				}
				internal set
				{
					this.m__OctetStringSize_variableBitMapOfARFCNs = value;
				}
			}

			///<summary>Element: OctetString_variableBitMapOfARFCNs
			///</summary>
			public ReadOnlyCollection<byte> _OctetStringArray_variableBitMapOfARFCNs
			{
				get
				{
					if (this.m__OctetStringArray_variableBitMapOfARFCNs == null)
					{
						this.m__OctetStringArray_variableBitMapOfARFCNs = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return this.m__OctetStringArray_variableBitMapOfARFCNs;
				}
				internal set
				{
					this.m__OctetStringArray_variableBitMapOfARFCNs = value;
				}
			}

			/// <summary>
			/// This method decodes TagvariableBitMapOfARFCNs instance.
			/// </summary>
			/// <param name="frame">An instance of <see cref="T:NORRIRA.DataModel.DataFrame" />.</param>
			/// <param name="cursor">An instance of <see cref="T:NORRIRA.DataModel.Cursor" />.</param>
			/// <param name="context">An instance of <see cref="T:NORRIRA.Decoder.Framework.DecoderContext" />.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._OctetStringSize_variableBitMapOfARFCNs = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
				List<byte> list = new List<byte>((this._OctetStringSize_variableBitMapOfARFCNs > 16) ? 16 : this._OctetStringSize_variableBitMapOfARFCNs);
				for (int i = 0; i < 16 && i < this._OctetStringSize_variableBitMapOfARFCNs; i++)
				{
					list.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				this._OctetStringArray_variableBitMapOfARFCNs = new ReadOnlyCollection<byte>(list);
			}

			/// <summary>
			/// The constructor.
			/// </summary>
			public TagvariableBitMapOfARFCNs()
			{
			}
		}
	}
}
