using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	/// @brief This is the Part of Lpp Message. It represents the IeNAV_ClockModel class
	/// @brief Containing file name IeNAV_ClockModel.cs.
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeNAV_ClockModel
	{
		/// @brief The variable ellipsis is to represent Field #1
		/// Related 3GPP information :
		/// Name:ellipsis >> Type:BOOLEAN >> Presence :OPTIONAL
		/// 
		/// 
		/// 
		private byte _ellipsis; 
		public byte ellipsis 
		{
			get 
			{
				return _ellipsis;
			}

			internal set 
			{
				_ellipsis = value;
			}
		}

		/// @brief The variable navToc is to represent Field #2
		/// Related 3GPP information :
		/// Name:navToc >> Type:INTEGER >> Range(0..65535) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private ushort _navToc; 
		public ushort navToc 
		{
			get 
			{
				return _navToc;
			}

			internal set 
			{
				_navToc = value;
			}
		}

		/// @brief The variable navaf2 is to represent Field #3
		/// Related 3GPP information :
		/// Name:navaf2 >> Type:INTEGER >> Range(-128..127) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private short _navaf2; 
		public short navaf2 
		{
			get 
			{
				return _navaf2;
			}

			internal set 
			{
				_navaf2 = value;
			}
		}

		/// @brief The variable navaf1 is to represent Field #4
		/// Related 3GPP information :
		/// Name:navaf1 >> Type:INTEGER >> Range(-32768..32767) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private int _navaf1; 
		public int navaf1 
		{
			get 
			{
				return _navaf1;
			}

			internal set 
			{
				_navaf1 = value;
			}
		}

		/// @brief The variable navaf0 is to represent Field #5
		/// Related 3GPP information :
		/// Name:navaf0 >> Type:INTEGER >> Range(-2097152..2097151) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private int _navaf0; 
		public int navaf0 
		{
			get 
			{
				return _navaf0;
			}

			internal set 
			{
				_navaf0 = value;
			}
		}

		/// @brief The variable navTgd is to represent Field #6
		/// Related 3GPP information :
		/// Name:navTgd >> Type:INTEGER >> Range(-128..127) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private short _navTgd; 
		public short navTgd 
		{
			get 
			{
				return _navTgd;
			}

			internal set 
			{
				_navTgd = value;
			}
		}

		/// @brief The variable OptionalExtension is to represent Field #7 (Is an extended field)
		/// 
		/// 
		/// 
		private TagExtension optionalExtension; 
		public TagExtension OptionalExtension 
		{
			get 
			{
				return optionalExtension;
			}

			internal set 
			{
				optionalExtension = value;
			}
		}

		/// The next tag "Extension" is an extended field.
		/// A class representing extended features
		/// 
		/// 
		/// 
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

		public class TagExtension
		{
			/// @brief The variable BitmapLength is to represent ExtensionField #1
			/// Related 3GPP information :
			/// Name:BitmapLength >> Type:INTEGER >> Range(1..63) >> Presence :MANDATORY
			/// 
			/// 
			/// 
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength; 
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength 
			{
				get 
				{
					return bitmapLength;
				}

				internal set 
				{
					bitmapLength = value;
				}
			}

			/// @brief The variable BitmapOfOptionalFlagsExtension is to represent ExtensionField #2
			/// 
			/// 
			/// 
			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension; 
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension 
			{
				get 
				{
					return bitmapOfOptionalFlagsExtension;
				}

				internal set 
				{
					bitmapOfOptionalFlagsExtension = value;
				}
			}

			/// @brief The variable UnknownExtensionAddition is to represent ExtensionField #3
			/// 
			/// 
			/// 
			private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition; 
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition 
			{
				get 
				{
					return unknownExtensionAddition;
				}

				internal set 
				{
					unknownExtensionAddition = value;
				}
			}	

			/// @brief A Function that decodes the current extended class
			/// @param frame Containts data of network packet. datatype is DataFrame
			/// @param cursor It splits bits and convert to specific data type . datatype is Cursor
			public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
			{
				BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				BitmapLength.Decode(frame, cursor, context);
				BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
				UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
			}
		} /// End of extended class

		/// @brief A Function that decodes the current message
		/// @param frame Containts data of network packet. datatype is DataFrame
		/// @param cursor It splits bits and convert to specific data type . datatype is Cursor
		public void Decode(DataFrame  frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			navToc = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			navaf2 = (short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128);
			navaf1 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
			navaf0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22) - 2097152;
			navTgd = (short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128);
			if (ellipsis == 1)
			{
				TagExtension optionalExtension = new TagExtension();
				optionalExtension.Decode(frame, cursor,context);
				OptionalExtension = optionalExtension;
			}
			
		}/// End of Decode		
		

	}/// End of Message
}/// End of Namespace
