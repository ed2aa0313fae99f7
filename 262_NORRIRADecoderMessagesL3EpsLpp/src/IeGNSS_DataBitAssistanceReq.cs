#region Using directives
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.SharedUtility;
#endregion

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGNSS_DataBitAssistanceReq
	{
		#region Private members

		/// <summary> Specifying the private member of the attribute ellipsis. </summary>
		private byte ellipsisField;
		/// <summary> Specifying the private member of the attribute bitmapOfOptionalFlags. </summary>
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;

		/// <summary> Specifying the private member of the attribute gnss-TOD-Req. </summary>
		private ushort gnssTodReq;
		/// <summary> Specifying the private member of the attribute optionalgnss-TOD-FracReq. </summary>
		private ushort? optionalGnssTodFracReq;
		/// <summary> Specifying the private member of the attribute dataBitInterval. </summary>
		private byte dataBitIntervalField;
		/// <summary> Specifying the private member of the attribute gnss-SignalType. </summary>
		private IeGNSS_SignalIDs gnssSignalType;
		/// <summary> Specifying the private member of the attribute optionalgnss-DataBitsReq. </summary>
		private IeGNSS_DataBitsReqSatList optionalGnssDataBitsReq;

		/// <summary> Specifying the private member of the attribute extension. </summary>
		private IeGNSS_DataBitAssistanceReq.TagExtension optionalExtension;

		#endregion

		#region Public properties

		/// <summary> Contains the extension bit. </summary>
		public byte ellipsis
		{
			get
			{
				return this.ellipsisField;
			}
			internal set
			{
				this.ellipsisField = value;
			}
		}
		/// <summary> Contains optional flags field. </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return this.bitmapOfOptionalFlags;
			}
			internal set
			{
				this.bitmapOfOptionalFlags = value;
			}
		}

		/// <summary> Information element <I>gnss-TOD-Req</I> @optionalvalue = <NONE> @freevalue = <NONE>  </summary>
		public ushort gnss_TOD_Req
		{
			get
			{
				return this.gnssTodReq;
			}
			internal set
			{
				this.gnssTodReq = value;
			}
		}
		/// <summary> Information element <I>optionalgnss-TOD-FracReq</I> @optionalvalue = 0 @freevalue = <NONE>  </summary>
		public ushort? Optionalgnss_TOD_FracReq
		{
			get
			{
				return this.optionalGnssTodFracReq;
			}
			internal set
			{
				this.optionalGnssTodFracReq = value;
			}
		}
		/// <summary> Information element <I>dataBitInterval</I> @optionalvalue = <NONE> @freevalue = <NONE>  </summary>
		public byte dataBitInterval
		{
			get
			{
				return this.dataBitIntervalField;
			}
			internal set
			{
				this.dataBitIntervalField = value;
			}
		}
		/// <summary> Information element <I>gnss-SignalType</I> @optionalvalue = <NONE> @freevalue = <NONE>  </summary>
		public IeGNSS_SignalIDs gnss_SignalType
		{
			get
			{
				return this.gnssSignalType;
			}
			internal set
			{
				this.gnssSignalType = value;
			}
		}
		/// <summary> Information element <I>optionalgnss-DataBitsReq</I> @optionalvalue = 1 @freevalue = <NONE>  </summary>
		public IeGNSS_DataBitsReqSatList Optionalgnss_DataBitsReq
		{
			get
			{
				return this.optionalGnssDataBitsReq;
			}
			internal set
			{
				this.optionalGnssDataBitsReq = value;
			}
		}

		/// <summary> Contains the extension structure. </summary>
		public IeGNSS_DataBitAssistanceReq.TagExtension OptionalExtension
		{
			get
			{
				return this.optionalExtension;
			}
			internal set
			{
				this.optionalExtension = value;
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Method to decode the sequence IeGNSS_DataBitAssistanceReq.
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.gnss_TOD_Req = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.Optionalgnss_TOD_FracReq = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			}

			this.dataBitInterval = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

			IeGNSS_SignalIDs gnsS_SignalType = new IeGNSS_SignalIDs();
			gnsS_SignalType.Decode(frame, cursor, context);
			this.gnss_SignalType = gnsS_SignalType;

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeGNSS_DataBitsReqSatList gnsS_DataBitsReqSatList = new IeGNSS_DataBitsReqSatList();
				gnsS_DataBitsReqSatList.Decode(frame, cursor, context);
				this.Optionalgnss_DataBitsReq = gnsS_DataBitsReqSatList;
			}

			if (this.ellipsis == 1)
			{
				IeGNSS_DataBitAssistanceReq.TagExtension extension = new IeGNSS_DataBitAssistanceReq.TagExtension();
				extension.Decode(frame, cursor, context);
				this.OptionalExtension = extension;
			}
		}
		#endregion

		#region Type :TagExtension

		/// <summary>
		/// Class representing the extension structure.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			#region Private members

			/// <summary> Specifying the private member of the attribute bitmapLength. </summary>
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
			/// <summary> Specifying the private member of the attribute bitmapOfOptionalFlagsExtension. </summary>
			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
			/// <summary> Specifying the private member of the attribute unknownExtensionAddition. </summary>
			private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

			#endregion

			#region Public properties
			/// <summary> Length of the extension bitmap, minus one. </summary>
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return this.bitmapLength;
				}
				internal set
				{
					this.bitmapLength = value;
				}
			}
			/// <summary> Contains extension bitmap. </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return this.bitmapOfOptionalFlagsExtension;
				}
				internal set
				{
					this.bitmapOfOptionalFlagsExtension = value;
				}
			}
			/// <summary> Contains extension bytes. </summary>
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return this.unknownExtensionAddition;
				}
				internal set
				{
					this.unknownExtensionAddition = value;
				}
			}

			#endregion

			#region Public methods

			/// <summary>
			/// Method to decode the extension structure.
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				this.BitmapLength.Decode(frame, cursor, context);

				this.BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				this.BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);

				this.UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				this.UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
			}

			#endregion
		}
		#endregion
	}
}
