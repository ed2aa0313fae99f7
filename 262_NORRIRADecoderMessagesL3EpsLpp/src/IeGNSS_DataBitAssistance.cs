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
	public class IeGNSS_DataBitAssistance
	{
		#region Private members

		/// <summary> Specifying the private member of the attribute ellipsis. </summary>
		private byte                           ellipsisField;
		/// <summary> Specifying the private member of the attribute bitmapOfOptionalFlags. </summary>
		private IeAsn1OptionalBitmap           bitmapOfOptionalFlags;

		/// <summary> Specifying the private member of the attribute gnss-TOD. </summary>
		private ushort gnssTod;
		/// <summary> Specifying the private member of the attribute optionalgnss-TODfrac. </summary>
		private ushort? optionalGnssTodFrac;
		/// <summary> Specifying the private member of the attribute gnss-DataBitsSatList. </summary>
		private IeGNSS_DataBitsSatList gnssDataBitsSatList;

		/// <summary> Specifying the private member of the attribute extension. </summary>
		private IeGNSS_DataBitAssistance.TagExtension optionalExtension;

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

		/// <summary> Information element <I>gnss-TOD</I> @optionalvalue = <NONE> @freevalue = <NONE>  </summary>
		public ushort gnss_TOD
		{
			get
			{
				return this.gnssTod;
			}
			internal set
			{
				this.gnssTod = value;
			}
		}
		/// <summary> Information element <I>optionalgnss-TODfrac</I> @optionalvalue = 0 @freevalue = <NONE>  </summary>
		public ushort? Optionalgnss_TODfrac
		{
			get
			{
				return this.optionalGnssTodFrac;
			}
			internal set
			{
				this.optionalGnssTodFrac = value;
			}
		}
		/// <summary> Information element <I>gnss-DataBitsSatList</I> @optionalvalue = <NONE> @freevalue = <NONE>  </summary>
		public IeGNSS_DataBitsSatList gnss_DataBitsSatList
		{
			get
			{
				return this.gnssDataBitsSatList;
			}
			internal set
			{
				this.gnssDataBitsSatList = value;
			}
		}

		/// <summary> Contains the extension structure. </summary>
		public IeGNSS_DataBitAssistance.TagExtension OptionalExtension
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
		/// Method to decode the sequence IeGNSS_DataBitAssistance.
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.gnss_TOD = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.Optionalgnss_TODfrac = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			}

			IeGNSS_DataBitsSatList gnsS_DataBitsSatList = new IeGNSS_DataBitsSatList();
			gnsS_DataBitsSatList.Decode(frame, cursor, context);
			this.gnss_DataBitsSatList = gnsS_DataBitsSatList;

			if (this.ellipsis == 1)
			{
				IeGNSS_DataBitAssistance.TagExtension extension = new IeGNSS_DataBitAssistance.TagExtension();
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
