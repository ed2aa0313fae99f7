/*
 * Decodes a bit-packed choice structure for periodic CQI reporting from a DataFrame, reading
 * fields in order through one Cursor that every nested Decode shares. The outer Decode reads a
 * one-bit selector and builds either an empty release object or a setup object. Setup reads a
 * four-flag presence bitmap, then mandatory and flagged optional fields, and descends into a
 * wideband or subband choice and an optional nested release/setup choice. Every property has an
 * internal setter, so values are filled by the Decode methods and are read-only to outside
 * callers. Because nested objects advance the same cursor, the order of reads in each method is
 * the bit layout and must not be rearranged.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.Text;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// Top-level choice holder: after Decode, at most one of Optionalrelease and Optionalsetup is
	/// non-null, and _choice_2 records which branch was taken.
	/// </summary>
	[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeCQI_ReportPeriodic_r10
	{
		private byte __choice_2;

		/// <summary>
		/// Raw selector read first in Decode; 0 selects release and 1 selects setup.
		/// </summary>
		public byte _choice_2
		{
			get
			{
				return __choice_2;
			}
			internal set
			{
				__choice_2 = value;
			}
		}

		private Tagrelease _Optionalrelease;

		public Tagrelease Optionalrelease
		{
			get
			{
				return _Optionalrelease;
			}
			internal set
			{
				_Optionalrelease = value;
			}
		}

		private Tagsetup _Optionalsetup;

		public Tagsetup Optionalsetup
		{
			get
			{
				return _Optionalsetup;
			}
			internal set
			{
				_Optionalsetup = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The selector is one bit, so only 0 and 1 are expected; any other value falls to the
			// default branch and leaves both options null. Each nested object is decoded into a
			// local first and stored afterwards, so a property stays null if its Decode throws.
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);			switch(_choice_2)
			{ 					case (0): {				Tagrelease _Optionalrelease = new Tagrelease();				_Optionalrelease.Decode(frame, cursor, context);				Optionalrelease = _Optionalrelease;				break;			}					case (1): {				Tagsetup _Optionalsetup = new Tagsetup();				_Optionalsetup.Decode(frame, cursor, context);				Optionalsetup = _Optionalsetup;				break;			}					default: break;			}
		}
		
		
		public IeCQI_ReportPeriodic_r10()
		{
		}

			[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
			public class Tagrelease
			{
				/// <summary>
				/// Release carries no payload, so this reads nothing and leaves the cursor where
				/// the selector read left it.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}

						

				public Tagrelease()
				{
				}

			}


			/// <summary>
			/// Setup branch; its presence bitmap controls four optional members, each left null
			/// when its flag is absent.
			/// </summary>
			[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
			public class Tagsetup
			{
				/// <summary>
				/// Holds the four presence flags read before any field: flag 0 gates the P1
				/// resource index, flag 1 the RI config index, flag 2 the mask, and flag 3 the
				/// nested CSI config choice.
				/// </summary>
				private IeAsn1OptionalBitmap _BitmapOfOptionalFlagssetup;

				public IeAsn1OptionalBitmap BitmapOfOptionalFlagssetup
				{
					get
					{
						return _BitmapOfOptionalFlagssetup;
					}
					internal set
					{
						_BitmapOfOptionalFlagssetup = value;
					}
				}

				private ushort _cqi_PUCCH_ResourceIndex_r10;

				public ushort cqi_PUCCH_ResourceIndex_r10
				{
					get
					{
						return _cqi_PUCCH_ResourceIndex_r10;
					}
					internal set
					{
						_cqi_PUCCH_ResourceIndex_r10 = value;
					}
				}

				/// <summary>
				/// Null unless presence flag 0 is set; otherwise an 11-bit value read right after
				/// the mandatory resource index.
				/// </summary>
				private Nullable<ushort> _Optionalcqi_PUCCH_ResourceIndexP1_r10;

				public Nullable<ushort> Optionalcqi_PUCCH_ResourceIndexP1_r10
				{
					get
					{
						return _Optionalcqi_PUCCH_ResourceIndexP1_r10;
					}
					internal set
					{
						_Optionalcqi_PUCCH_ResourceIndexP1_r10 = value;
					}
				}

				/// <summary>
				/// Mandatory 10-bit value read after the optional P1 index, so its bit position
				/// shifts by 11 depending on flag 0.
				/// </summary>
				private ushort _cqi_pmi_ConfigIndex;

				public ushort cqi_pmi_ConfigIndex
				{
					get
					{
						return _cqi_pmi_ConfigIndex;
					}
					internal set
					{
						_cqi_pmi_ConfigIndex = value;
					}
				}

				/// <summary>
				/// Selector for the wideband/subband choice: 0 fills OptionalwidebandCQI_r10, and 1
				/// fills OptionalsubbandCQI_r10.
				/// </summary>
				private byte __choice_4;

				public byte _choice_4
				{
					get
					{
						return __choice_4;
					}
					internal set
					{
						__choice_4 = value;
					}
				}

				private TagwidebandCQI_r10 _OptionalwidebandCQI_r10;

				public TagwidebandCQI_r10 OptionalwidebandCQI_r10
				{
					get
					{
						return _OptionalwidebandCQI_r10;
					}
					internal set
					{
						_OptionalwidebandCQI_r10 = value;
					}
				}

				private TagsubbandCQI_r10 _OptionalsubbandCQI_r10;

				public TagsubbandCQI_r10 OptionalsubbandCQI_r10
				{
					get
					{
						return _OptionalsubbandCQI_r10;
					}
					internal set
					{
						_OptionalsubbandCQI_r10 = value;
					}
				}

				/// <summary>
				/// Null unless presence flag 1 is set; read as 10 bits after the wideband/subband
				/// branch.
				/// </summary>
				private Nullable<ushort> _Optionalri_ConfigIndex;

				public Nullable<ushort> Optionalri_ConfigIndex
				{
					get
					{
						return _Optionalri_ConfigIndex;
					}
					internal set
					{
						_Optionalri_ConfigIndex = value;
					}
				}

				/// <summary>
				/// Single bit, so 0 or 1, read after the optional RI index.
				/// </summary>
				private byte _simultaneousAckNackAndCQI;

				public byte simultaneousAckNackAndCQI
				{
					get
					{
						return _simultaneousAckNackAndCQI;
					}
					internal set
					{
						_simultaneousAckNackAndCQI = value;
					}
				}

				/// <summary>
				/// Decoded only when presence flag 2 is set; IeDummyIE's own Decode decides how
				/// many bits it consumes.
				/// </summary>
				private IeDummyIE _Optionalcqi_Mask_r9;

				public IeDummyIE Optionalcqi_Mask_r9
				{
					get
					{
						return _Optionalcqi_Mask_r9;
					}
					internal set
					{
						_Optionalcqi_Mask_r9 = value;
					}
				}

				/// <summary>
				/// Set only when presence flag 3 is set; holds its own release/setup choice.
				/// </summary>
				private Tagcsi_ConfigIndex_r10 _Optionalcsi_ConfigIndex_r10;

				public Tagcsi_ConfigIndex_r10 Optionalcsi_ConfigIndex_r10
				{
					get
					{
						return _Optionalcsi_ConfigIndex_r10;
					}
					internal set
					{
						_Optionalcsi_ConfigIndex_r10 = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// The bitmap must be decoded before any field because its flags decide which
					// later reads happen; the 4 passed in is the number of flags.
					IeAsn1OptionalBitmap _BitmapOfOptionalFlagssetup = new IeAsn1OptionalBitmap();
					_BitmapOfOptionalFlagssetup.Decode(frame, cursor, context, 4);
					// Read order and widths: resource index 11, optional P1 index 11, cqi_pmi
					// index 10, choice 1 plus its branch, optional RI index 10,
					// simultaneousAckNackAndCQI 1, optional mask, and optional CSI config. For
					// example, with all four flags clear, the reads after the bitmap consume 11 +
					// 10 + 1 + 1 = 23 bits plus whatever the chosen branch reads.
					BitmapOfOptionalFlagssetup = _BitmapOfOptionalFlagssetup;			cqi_PUCCH_ResourceIndex_r10 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);			if( BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(0) == true)			{				Optionalcqi_PUCCH_ResourceIndexP1_r10 = new Nullable<ushort>((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11));			}			cqi_pmi_ConfigIndex = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);			_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);			switch(_choice_4)			{ 								case (0): {				TagwidebandCQI_r10 _OptionalwidebandCQI_r10 = new TagwidebandCQI_r10();				_OptionalwidebandCQI_r10.Decode(frame, cursor, context);				OptionalwidebandCQI_r10 = _OptionalwidebandCQI_r10;				break;			}								case (1): {				TagsubbandCQI_r10 _OptionalsubbandCQI_r10 = new TagsubbandCQI_r10();				_OptionalsubbandCQI_r10.Decode(frame, cursor, context);				OptionalsubbandCQI_r10 = _OptionalsubbandCQI_r10;				break;			}								default: break;			}			if( BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(1) == true)			{				Optionalri_ConfigIndex = new Nullable<ushort>((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));			}			simultaneousAckNackAndCQI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);			if( BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(2) == true)			{				IeDummyIE _Optionalcqi_Mask_r9 = new IeDummyIE();				_Optionalcqi_Mask_r9.Decode(frame, cursor, context);				Optionalcqi_Mask_r9 = _Optionalcqi_Mask_r9;			}			if( BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(3) == true)			{				Tagcsi_ConfigIndex_r10 _Optionalcsi_ConfigIndex_r10 = new Tagcsi_ConfigIndex_r10();				_Optionalcsi_ConfigIndex_r10.Decode(frame, cursor, context);				Optionalcsi_ConfigIndex_r10 = _Optionalcsi_ConfigIndex_r10;			}
				}

						

				public Tagsetup()
				{
				}

					/// <summary>
					/// Wideband branch: a one-flag bitmap decides whether a one-bit report mode
					/// follows.
					/// </summary>
					[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
					public class TagwidebandCQI_r10
					{
						private IeAsn1OptionalBitmap _BitmapOfOptionalFlagswidebandCQI_r10;

						public IeAsn1OptionalBitmap BitmapOfOptionalFlagswidebandCQI_r10
						{
							get
							{
								return _BitmapOfOptionalFlagswidebandCQI_r10;
							}
							internal set
							{
								_BitmapOfOptionalFlagswidebandCQI_r10 = value;
							}
						}

						private Tagcsi_ReportMode_r10 _Optionalcsi_ReportMode_r10;

						public Tagcsi_ReportMode_r10 Optionalcsi_ReportMode_r10
						{
							get
							{
								return _Optionalcsi_ReportMode_r10;
							}
							internal set
							{
								_Optionalcsi_ReportMode_r10 = value;
							}
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap _BitmapOfOptionalFlagswidebandCQI_r10 = new IeAsn1OptionalBitmap();
							_BitmapOfOptionalFlagswidebandCQI_r10.Decode(frame, cursor, context, 1);
							// With flag 0 clear, Optionalcsi_ReportMode_r10 stays null and nothing
							// after the bitmap is read.
							BitmapOfOptionalFlagswidebandCQI_r10 = _BitmapOfOptionalFlagswidebandCQI_r10;					if( BitmapOfOptionalFlagswidebandCQI_r10.BitFlagIsValidAndEnabled(0) == true)					{						Tagcsi_ReportMode_r10 _Optionalcsi_ReportMode_r10 = new Tagcsi_ReportMode_r10();						_Optionalcsi_ReportMode_r10.Decode(frame, cursor, context);						Optionalcsi_ReportMode_r10 = _Optionalcsi_ReportMode_r10;					}
						}

								

						public TagwidebandCQI_r10()
						{
						}

							[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
							public class Tagcsi_ReportMode_r10
							{
								private byte _csi_ReportMode_r10;

								public byte csi_ReportMode_r10
								{
									get
									{
										return _csi_ReportMode_r10;
									}
									internal set
									{
										_csi_ReportMode_r10 = value;
									}
								}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									// One bit, so the stored value is 0 or 1.
									csi_ReportMode_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
								}

										

								public Tagcsi_ReportMode_r10()
								{
								}

							}


					}


					/// <summary>
					/// Subband branch: two mandatory fields read back to back, three bits in total.
					/// </summary>
					[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
					public class TagsubbandCQI_r10
					{
						/// <summary>
						/// Stored with an offset of one, so it holds 1 to 4 rather than the raw 0
						/// to 3.
						/// </summary>
						private byte _k;

						public byte k
						{
							get
							{
								return _k;
							}
							internal set
							{
								_k = value;
							}
						}

						private byte _periodicityFactor_r10;

						public byte periodicityFactor_r10
						{
							get
							{
								return _periodicityFactor_r10;
							}
							internal set
							{
								_periodicityFactor_r10 = value;
							}
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							// The raw 2-bit value is increased by one before it is stored, so raw
							// 0 gives k = 1 and raw 3 gives k = 4. periodicityFactor_r10 is the
							// next single bit, stored raw.
							k = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);				periodicityFactor_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						}

								

						public TagsubbandCQI_r10()
						{
						}

					}


					/// <summary>
					/// Nested release/setup choice that repeats the outer pattern with its own
					/// selector bit.
					/// </summary>
					[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
					public class Tagcsi_ConfigIndex_r10
					{
						private byte __choice_6;

						public byte _choice_6
						{
							get
							{
								return __choice_6;
							}
							internal set
							{
								__choice_6 = value;
							}
						}

						private Tagrelease_1 _Optionalrelease_1;

						public Tagrelease_1 Optionalrelease_1
						{
							get
							{
								return _Optionalrelease_1;
							}
							internal set
							{
								_Optionalrelease_1 = value;
							}
						}

						private Tagsetup_1 _Optionalsetup_1;

						public Tagsetup_1 Optionalsetup_1
						{
							get
							{
								return _Optionalsetup_1;
							}
							internal set
							{
								_Optionalsetup_1 = value;
							}
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							// Same as the outer choice: 0 gives the empty release object, 1
							// decodes setup, and any other value leaves both options null.
							_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);					switch(_choice_6)					{ 												case (0): {						Tagrelease_1 _Optionalrelease_1 = new Tagrelease_1();						_Optionalrelease_1.Decode(frame, cursor, context);						Optionalrelease_1 = _Optionalrelease_1;						break;					}												case (1): {						Tagsetup_1 _Optionalsetup_1 = new Tagsetup_1();						_Optionalsetup_1.Decode(frame, cursor, context);						Optionalsetup_1 = _Optionalsetup_1;						break;					}												default: break;					}
						}
						
						
						public Tagcsi_ConfigIndex_r10()
						{
						}

							[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
							public class Tagrelease_1
							{
								/// <summary>
								/// Consumes no bits, so the cursor stays just past the selector.
								/// </summary>
								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
								}

										

								public Tagrelease_1()
								{
								}

							}


							/// <summary>
							/// Second set of config indexes: a mandatory 10-bit CQI/PMI index and
							/// an optional 10-bit RI index gated by a one-flag bitmap.
							/// </summary>
							[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
							public class Tagsetup_1
							{
								private IeAsn1OptionalBitmap _BitmapOfOptionalFlagssetup_1;

								public IeAsn1OptionalBitmap BitmapOfOptionalFlagssetup_1
								{
									get
									{
										return _BitmapOfOptionalFlagssetup_1;
									}
									internal set
									{
										_BitmapOfOptionalFlagssetup_1 = value;
									}
								}

								private ushort _cqi_pmi_ConfigIndex2_r10;

								public ushort cqi_pmi_ConfigIndex2_r10
								{
									get
									{
										return _cqi_pmi_ConfigIndex2_r10;
									}
									internal set
									{
										_cqi_pmi_ConfigIndex2_r10 = value;
									}
								}

								private Nullable<ushort> _Optionalri_ConfigIndex2_r10;

								public Nullable<ushort> Optionalri_ConfigIndex2_r10
								{
									get
									{
										return _Optionalri_ConfigIndex2_r10;
									}
									internal set
									{
										_Optionalri_ConfigIndex2_r10 = value;
									}
								}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap _BitmapOfOptionalFlagssetup_1 = new IeAsn1OptionalBitmap();
									// Only one flag is used here, and it gates the RI index.
									_BitmapOfOptionalFlagssetup_1.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagssetup_1 = _BitmapOfOptionalFlagssetup_1;
									// Read unconditionally after the bitmap and before the
									// optional field, matching the bit order.
									cqi_pmi_ConfigIndex2_r10 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
									// When the flag is clear, the nullable stays null and no
									// further bits are read.
									if( BitmapOfOptionalFlagssetup_1.BitFlagIsValidAndEnabled(0) == true)						{							Optionalri_ConfigIndex2_r10 = new Nullable<ushort>((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));						}
								}

										

								public Tagsetup_1()
								{
								}

							}


					}


			}


	}
}
