namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Core;
	using System.Xml.Serialization;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSecurityConfigHO
	{
		private byte m_ellipsis;
		private byte m__choice_2;
		private TagintraLTE m_OptionalintraLTE;
		private TaginterRAT m_OptionalinterRAT;
		private TagExtension m_OptionalExtension;

		public byte ellipsis
		{
			get { return m_ellipsis; }
			internal set { m_ellipsis = value; }
		}

		/// <remarks>Refers to ASN dynamic 'choice' selector.</remarks>
		/// <returns>0 = {intraLTE}, 1 = {interRAT}</returns>
		public byte _choice_2
		{
			get { return m__choice_2; }
			internal set { m__choice_2 = value; }
		}

		/// <remarks>Refers to ASN sequence, choice, bit string/sequence-of, or octet string field.</remarks>
		public TagintraLTE OptionalintraLTE
		{
			get { return m_OptionalintraLTE; }
			internal set { m_OptionalintraLTE = value; }
		}

		/// <remarks>Refers to ASN sequence, choice, bit string/sequence-of, or octet string field.</remarks>
		public TaginterRAT OptionalinterRAT
		{
			get { return m_OptionalinterRAT; }
			internal set { m_OptionalinterRAT = value; }
		}

		/// <remarks>Refers to ASN sequence, choice, bit string/sequence-of, or octet string field.</remarks>
		public TagExtension OptionalExtension
		{
			get { return m_OptionalExtension; }
			internal set { m_OptionalExtension = value; }
		}

		/* public methods */

		/// <summary>Decodes properties from raw bits.</summary>
		/// <param name="frame">Contains raw data bits and supporting routines that help decode.</param>
		/// <param name="cursor">Current position in the bitstream.</param>
		/// <param name="context">Shared information across packets and a link to the log file.</param>
		/// <returns>Nothing.</returns>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			switch (_choice_2)
			{
				case 0:
				{
					TagintraLTE v_0OpttagintraLTE = new TagintraLTE();
					v_0OpttagintraLTE.Decode(frame, cursor, context);

					OptionalintraLTE = v_0OpttagintraLTE;

					break;
				} // end case

				case 1:
				{
					TaginterRAT v_0OpttaginterRAT = new TaginterRAT();
					v_0OpttaginterRAT.Decode(frame, cursor, context);

					OptionalinterRAT = v_0OpttaginterRAT;

					break;
				} // end case
			} // end switch

			if (ellipsis == 1)
			{
				TagExtension v_0OpttagExtension = new TagExtension();
				v_0OpttagExtension.Decode(frame, cursor, context);

				OptionalExtension = v_0OpttagExtension;
			} // end if
		} // end Decode
		/* inner types */

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagintraLTE
		{
			private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsintraLTE;
			private IeSecurityAlgorithmConfig m_OptionalsecurityAlgorithmConfig;
			private byte m_keyChangeIndicator;
			private IeNextHopChainingCount m_nextHopChainingCount;

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsintraLTE
			{
				get { return m_BitmapOfOptionalFlagsintraLTE; }
				internal set { m_BitmapOfOptionalFlagsintraLTE = value; }
			}
			/// <remarks>Refers to ASN sequence, choice, bit string/sequence-of, or octet string field.</remarks>
			public IeSecurityAlgorithmConfig OptionalsecurityAlgorithmConfig
			{
				get { return m_OptionalsecurityAlgorithmConfig; }
				internal set { m_OptionalsecurityAlgorithmConfig = value; }
			}
			public byte keyChangeIndicator
			{
				get { return m_keyChangeIndicator; }
				internal set { m_keyChangeIndicator = value; }
			}
			/// <remarks>Refers to ASN sequence, choice, bit string/sequence-of, or octet string field.</remarks>
			public IeNextHopChainingCount nextHopChainingCount
			{
				get { return m_nextHopChainingCount; }
				internal set { m_nextHopChainingCount = value; }
			}

			/* public methods */

			/// <summary>Decodes properties from raw bits.</summary>
			/// <param name="frame">Contains raw data bits and supporting routines that help decode.</param>
			/// <param name="cursor">Current position in the bitstream.</param>
			/// <param name="context">Shared information across packets and a link to the log file.</param>
			/// <returns>Nothing.</returns>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap v_0BitmapOfOptionalFlagsintraLTE = new IeAsn1OptionalBitmap();
				v_0BitmapOfOptionalFlagsintraLTE.Decode(frame, cursor, context, 1);

				BitmapOfOptionalFlagsintraLTE = v_0BitmapOfOptionalFlagsintraLTE;

				if (BitmapOfOptionalFlagsintraLTE.BitFlagIsValidAndEnabled(0) == true)
				{
					IeSecurityAlgorithmConfig v_0Optsec = new IeSecurityAlgorithmConfig();
					v_0Optsec.Decode(frame, cursor, context);

					OptionalsecurityAlgorithmConfig = v_0Optsec;
				} // end if

				keyChangeIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				IeNextHopChainingCount v_0NexNextHopChainingCount = new IeNextHopChainingCount();
				v_0NexNextHopChainingCount.Decode(frame, cursor, context);

				nextHopChainingCount = v_0NexNextHopChainingCount;
			} // end Decode
		} // end type TagintraLTE

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TaginterRAT
		{
			private ReadOnlyCollection<byte> m__OctetStringArray_nas_SecurityParamToEUTRA;
			private IeSecurityAlgorithmConfig m_securityAlgorithmConfig;

			/// <remarks>Refers to ASN sequence, choice, bit string/sequence-of, or octet string field.</remarks>
			public IeSecurityAlgorithmConfig securityAlgorithmConfig
			{
				get { return m_securityAlgorithmConfig; }
				internal set { m_securityAlgorithmConfig = value; }
			}
			/// <remarks>Refers to ASN SEQUENCE OF bit or octet strings.</remarks>
			/// <returns>The elements as a list.</returns>
			public ReadOnlyCollection<byte> _OctetStringArray_nas_SecurityParamToEUTRA
			{
				get
				{
					if (m__OctetStringArray_nas_SecurityParamToEUTRA == null)
					{
						m__OctetStringArray_nas_SecurityParamToEUTRA = new ReadOnlyCollection<byte>(new List<byte>());
					}

					return m__OctetStringArray_nas_SecurityParamToEUTRA;
				}
				internal set { m__OctetStringArray_nas_SecurityParamToEUTRA = value; }
			}

			/* public methods */

			/// <summary>Decodes properties from raw bits.</summary>
			/// <param name="frame">Contains raw data bits and supporting routines that help decode.</param>
			/// <param name="cursor">Current position in the bitstream.</param>
			/// <param name="context">Shared information across packets and a link to the log file.</param>
			/// <returns>Nothing.</returns>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeSecurityAlgorithmConfig v_0SecurityAlgorithmConfig = new IeSecurityAlgorithmConfig();
				v_0SecurityAlgorithmConfig.Decode(frame, cursor, context);

				securityAlgorithmConfig = v_0SecurityAlgorithmConfig;

				List<byte> v_0 = new List<byte>(6);

				for (int i=0; i<6; i++)
				{
					v_0.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				} // end for

				_OctetStringArray_nas_SecurityParamToEUTRA = new ReadOnlyCollection<byte>(v_0);
			} // end Decode
		} // end type TaginterRAT

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
			private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
			private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get { return m_BitmapLength; }
				internal set { m_BitmapLength = value; }
			}

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get { return m_BitmapOfOptionalFlagsExtension; }
				internal set { m_BitmapOfOptionalFlagsExtension = value; }
			}
			/// <remarks>Refers to ASN sequence, choice, bit string/sequence-of, or octet string field.</remarks>
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get { return m_UnknownExtensionAddition; }
				internal set { m_UnknownExtensionAddition = value; }
			}

			/* public methods */

			/// <summary>Decodes properties from raw bits.</summary>
			/// <param name="frame">Contains raw data bits and supporting routines that help decode.</param>
			/// <param name="cursor">Current position in the bitstream.</param>
			/// <param name="context">Shared information across packets and a link to the log file.</param>
			/// <returns>Nothing.</returns>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber v_0BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				v_0BitmapLength.Decode(frame, cursor, context);

				BitmapLength = v_0BitmapLength;

				IeAsn1OptionalBitmap v_0BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				v_0BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));

				BitmapOfOptionalFlagsExtension = v_0BitmapOfOptionalFlagsExtension;

				IeAsn1PerUnknownExtensionAddition v_0UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				v_0UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);

				UnknownExtensionAddition = v_0UnknownExtensionAddition;
			} // end Decode
		} // end type TagExtension
	} // end type IeSecurityConfigHO
}
