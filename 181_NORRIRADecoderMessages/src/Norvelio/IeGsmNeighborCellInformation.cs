using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	/// <summary>
	/// Contains the IeGsmNeighborCellInformation type message.<br />
	/// Based on layout '3GPP Common 2' version '5.4.0.0'.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGsmNeighborCellInformation
	{
		private byte numberOfGsmNeighbors;
		private ReadOnlyCollection<GsmNeighborsElement> optionalGsmNeighbors;
		private byte neighborQsearchTd;
		private byte neighborQoffsetTd;
		private byte searchPrio3G;
		private byte numberOfTdNeighbors;
		private ReadOnlyCollection<TdNeighborsElement> optionalTdNeighbors;

		/// <summary>
		/// Holds the setting.<br />
		/// Based on layout '3GPP Common 2' version '5.4.0.0'.
		/// </summary>
		public byte NumberOfGsmNeighbors
		{ 
			get { return numberOfGsmNeighbors; }
			internal set { numberOfGsmNeighbors = value; }
		}

		/// <summary>
		/// Holds the setting.<br />
		/// Based on layout '3GPP Common 2' version '5.4.0.0'.
		/// </summary>
		public ReadOnlyCollection<GsmNeighborsElement> OptionalGsmNeighbors
		{ 
			get { return optionalGsmNeighbors; }
			internal set { optionalGsmNeighbors = value; }
		}

		/// <summary>
		/// Holds the setting.<br />
		/// Based on layout '3GPP Common 2' version '5.4.0.0'.
		/// </summary>
		public byte NeighborQsearchTd
		{ 
			get { return neighborQsearchTd; }
			internal set { neighborQsearchTd = value; }
		}

		/// <summary>
		/// Holds the setting.<br />
		/// Based on layout '3GPP Common 2' version '5.4.0.0'.
		/// </summary>
		public byte NeighborQoffsetTd
		{ 
			get { return neighborQoffsetTd; }
			internal set { neighborQoffsetTd = value; }
		}

		/// <summary>
		/// Holds the setting.<br />
		/// Based on layout '3GPP Common 2' version '5.4.0.0'.
		/// </summary>
		public byte SearchPrio3G
		{ 
			get { return searchPrio3G; }
			internal set { searchPrio3G = value; }
		}

		/// <summary>
		/// Holds the setting.<br />
		/// Based on layout '3GPP Common 2' version '5.4.0.0'.
		/// </summary>
		public byte NumberOfTdNeighbors
		{ 
			get { return numberOfTdNeighbors; }
			internal set { numberOfTdNeighbors = value; }
		}

		/// <summary>
		/// Holds the setting.<br />
		/// Based on layout '3GPP Common 2' version '5.4.0.0'.
		/// </summary>
		public ReadOnlyCollection<TdNeighborsElement> OptionalTdNeighbors
		{ 
			get { return optionalTdNeighbors; }
			internal set { optionalTdNeighbors = value; }
		}

		/// <summary>
		/// Decodes the message.<br />
		/// Based on layout '3GPP Common 2' version '5.4.0.0'.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NumberOfGsmNeighbors = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumberOfGsmNeighbors > 0)
			{
				if (NumberOfGsmNeighbors <= byte.MaxValue)
				{
					List<GsmNeighborsElement> neighbors = new List<GsmNeighborsElement>(NumberOfGsmNeighbors);
					for (byte i = 0; i < byte.MaxValue && i < NumberOfGsmNeighbors; i++)
					{
						GsmNeighborsElement temp = new GsmNeighborsElement();
						temp.Decode(frame, cursor, context);
						neighbors.Add(temp);
					}
					OptionalGsmNeighbors = new ReadOnlyCollection<GsmNeighborsElement>(neighbors);
				}
			}

			NeighborQsearchTd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NeighborQoffsetTd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SearchPrio3G = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumberOfTdNeighbors = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumberOfTdNeighbors > 0)
			{
				if (NumberOfTdNeighbors <= byte.MaxValue)
				{
					List<TdNeighborsElement> neighbors = new List<TdNeighborsElement>(NumberOfTdNeighbors);
					for (byte i = 0; i < byte.MaxValue && i < NumberOfTdNeighbors; i++)
					{
						TdNeighborsElement temp = new TdNeighborsElement();
						temp.Decode(frame, cursor, context);
						neighbors.Add(temp);
					}
					OptionalTdNeighbors = new ReadOnlyCollection<TdNeighborsElement>(neighbors);
				}
			}
		}

		/// <summary>
		/// Represents the layout 'sequence contained in GSM Neighbors'<br />
		/// Based on layout '3GPP Common 2' version '5.4.0.0'.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class GsmNeighborsElement
		{
			private ushort arfcn;
			private byte rxlevMin;
			private byte cellGprsSupport;
			private byte band;
			private byte bsic;
			private ushort cellId;
			private IePlmnGalsaren galsaren;
			private IePlmnMnc mnc;
			private ushort lac;
			private byte c32Exists;
			private byte c31Exists;
			private byte c2Exists;
			private short c1;
			private short signalLevel;
			private TagC2 optionalC2;
			private TagC31 optionalC31;
			private TagC32 optionalC32;

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public ushort Arfcn
			{ 
				get { return arfcn; }
				internal set { arfcn = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public byte RxlevMin
			{ 
				get { return rxlevMin; }
				internal set { rxlevMin = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public byte CellGprsSupport
			{ 
				get { return cellGprsSupport; }
				internal set { cellGprsSupport = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public byte Band
			{ 
				get { return band; }
				internal set { band = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public byte Bsic
			{ 
				get { return bsic; }
				internal set { bsic = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public ushort CellId
			{ 
				get { return cellId; }
				internal set { cellId = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public IePlmnGalsaren Galsaren
			{ 
				get { return galsaren; }
				internal set { galsaren = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public IePlmnMnc Mnc
			{ 
				get { return mnc; }
				internal set { mnc = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public ushort Lac
			{ 
				get { return lac; }
				internal set { lac = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public byte C32Exists
			{ 
				get { return c32Exists; }
				internal set { c32Exists = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public byte C31Exists
			{ 
				get { return c31Exists; }
				internal set { c31Exists = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public byte C2Exists
			{ 
				get { return c2Exists; }
				internal set { c2Exists = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public short C1
			{ 
				get { return c1; }
				internal set { c1 = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public short SignalLevel
			{ 
				get { return signalLevel; }
				internal set { signalLevel = value; }
			}

			/// <summary>
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public TagC2 OptionalC2
			{ 
				get { return optionalC2; }
				internal set { optionalC2 = value; }
			}

			/// <summary>
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public TagC31 OptionalC31
			{ 
				get { return optionalC31; }
				internal set { optionalC31 = value; }
			}

			/// <summary>
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public TagC32 OptionalC32
			{ 
				get { return optionalC32; }
				internal set { optionalC32 = value; }
			}

			/// <summary>
			/// Decodes the message.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Arfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				RxlevMin = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				CellGprsSupport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				Bsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				CellId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				IePlmnGalsaren      galsarenValue  = new IePlmnGalsaren();
				galsarenValue.Decode(frame, cursor, context);
				Galsaren = galsarenValue;
				IePlmnMnc      mncValue  = new IePlmnMnc();
				mncValue.Decode(frame, cursor, context);
				Mnc = mncValue;
				Lac = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				cursor.Move((int) 5);
				C32Exists = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				C31Exists = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				C2Exists = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				C1 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
				SignalLevel = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
				if (C2Exists != 0)
				{
					TagC2          c2Value  = new TagC2();
					c2Value.Decode(frame, cursor, context);
					OptionalC2 = c2Value;
				}

				if (C31Exists != 0)
				{
					TagC31          c31Value  = new TagC31();
					c31Value.Decode(frame, cursor, context);
					OptionalC31 = c31Value;
				}

				if (C32Exists != 0)
				{
					TagC32          c32Value  = new TagC32();
					c32Value.Decode(frame, cursor, context);
					OptionalC32 = c32Value;
				}
			}

			/// <summary>
			/// Represents the layout '2G system information status'<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagC2
			{
				private short c2;

				/// <summary>
				/// Holds the setting.<br />
				/// Based on layout '3GPP Common 2' version '5.4.0.0'.
				/// </summary>
				public short C2
				{ 
					get { return c2; }
					internal set { c2 = value; }
				}

				/// <summary>
				/// Decodes the message.<br />
				/// Based on layout '3GPP Common 2' version '5.4.0.0'.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					C2 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
				}

			}

			/// <summary>
			/// Represents the layout '2G information status'<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagC31
			{
				private short c31;

				/// <summary>
				/// Holds the setting.<br />
				/// Based on layout '3GPP Common 2' version '5.4.0.0'.
				/// </summary>
				public short C31
				{ 
					get { return c31; }
					internal set { c31 = value; }
				}

				/// <summary>
				/// Decodes the message.<br />
				/// Based on layout '3GPP Common 2' version '5.4.0.0'.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					C31 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
				}

			}

			/// <summary>
			/// Represents the layout '3G GSM representative information status'<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagC32
			{
				private short c32;

				/// <summary>
				/// Holds the setting.<br />
				/// Based on layout '3GPP Common 2' version '5.4.0.0'.
				/// </summary>
				public short C32
				{ 
					get { return c32; }
					internal set { c32 = value; }
				}

				/// <summary>
				/// Decodes the message.<br />
				/// Based on layout '3GPP Common 2' version '5.4.0.0'.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					C32 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
				}

			}
		}

		/// <summary>
		/// Represents the layout 'TD neighbors sequence'<br />
		/// Based on layout '3GPP Common 2' version '5.4.0.0'.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TdNeighborsElement
		{
			private IeCellParameterId cellParameterId;
			private IeUarfcn uarfcn;
			private IeRscpValue pccPchRscp;

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public IeCellParameterId CellParameterId
			{ 
				get { return cellParameterId; }
				internal set { cellParameterId = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public IeUarfcn Uarfcn
			{ 
				get { return uarfcn; }
				internal set { uarfcn = value; }
			}

			/// <summary>
			/// Holds the setting.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public IeRscpValue PccPchRscp
			{ 
				get { return pccPchRscp; }
				internal set { pccPchRscp = value; }
			}

			/// <summary>
			/// Decodes the message.<br />
			/// Based on layout '3GPP Common 2' version '5.4.0.0'.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeCellParameterId      cellParameterIdValue  = new IeCellParameterId();
				cellParameterIdValue.Decode(frame, cursor, context);
				CellParameterId = cellParameterIdValue;
				IeUarfcn      uarfcnValue  = new IeUarfcn();
				uarfcnValue.Decode(frame, cursor, context);
				Uarfcn = uarfcnValue;
				IeRscpValue      rscpValue  = new IeRscpValue();
				rscpValue.Decode(frame, cursor, context);
				PccPchRscp = rscpValue;
			}
		}
	}
}
