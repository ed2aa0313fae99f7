using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	/// @brief This is the Part of Lpp Message. It represents the IeNavModelKeplerianSet class
	/// @brief Containing file name IeNavModelKeplerianSet.cs.
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeNavModelKeplerianSet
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

		/// @brief The variable keplerToe is to represent Field #2
		/// Related 3GPP information :
		/// Name:keplerToe >> Type:INTEGER >> Range(0..16383) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private ushort _keplerToe; 
		public ushort keplerToe 
		{
			get 
			{
				return _keplerToe;
			}

			internal set 
			{
				_keplerToe = value;
			}
		}

		/// @brief The variable keplerW is to represent Field #3
		/// Related 3GPP information :
		/// Name:keplerW >> Type:INTEGER >> Range(-2147483648..2147483647) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private long _keplerW; 
		public long keplerW 
		{
			get 
			{
				return _keplerW;
			}

			internal set 
			{
				_keplerW = value;
			}
		}

		/// @brief The variable keplerDeltaN is to represent Field #4
		/// Related 3GPP information :
		/// Name:keplerDeltaN >> Type:INTEGER >> Range(-32768..32767) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private int _keplerDeltaN; 
		public int keplerDeltaN 
		{
			get 
			{
				return _keplerDeltaN;
			}

			internal set 
			{
				_keplerDeltaN = value;
			}
		}

		/// @brief The variable keplerM0 is to represent Field #5
		/// Related 3GPP information :
		/// Name:keplerM0 >> Type:INTEGER >> Range(-2147483648..2147483647) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private long _keplerM0; 
		public long keplerM0 
		{
			get 
			{
				return _keplerM0;
			}

			internal set 
			{
				_keplerM0 = value;
			}
		}

		/// @brief The variable keplerOmegaDot is to represent Field #6
		/// Related 3GPP information :
		/// Name:keplerOmegaDot >> Type:INTEGER >> Range(-8388608..8388607) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private int _keplerOmegaDot; 
		public int keplerOmegaDot 
		{
			get 
			{
				return _keplerOmegaDot;
			}

			internal set 
			{
				_keplerOmegaDot = value;
			}
		}

		/// @brief The variable keplerE is to represent Field #7
		/// Related 3GPP information :
		/// Name:keplerE >> Type:INTEGER >> Range(0..4294967295) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private uint _keplerE; 
		public uint keplerE 
		{
			get 
			{
				return _keplerE;
			}

			internal set 
			{
				_keplerE = value;
			}
		}

		/// @brief The variable keplerIDot is to represent Field #8
		/// Related 3GPP information :
		/// Name:keplerIDot >> Type:INTEGER >> Range(-8192..8191) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private short _keplerIDot; 
		public short keplerIDot 
		{
			get 
			{
				return _keplerIDot;
			}

			internal set 
			{
				_keplerIDot = value;
			}
		}

		/// @brief The variable keplerAPowerHalf is to represent Field #9
		/// Related 3GPP information :
		/// Name:keplerAPowerHalf >> Type:INTEGER >> Range(0..4294967295) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private uint _keplerAPowerHalf; 
		public uint keplerAPowerHalf 
		{
			get 
			{
				return _keplerAPowerHalf;
			}

			internal set 
			{
				_keplerAPowerHalf = value;
			}
		}

		/// @brief The variable keplerI0 is to represent Field #10
		/// Related 3GPP information :
		/// Name:keplerI0 >> Type:INTEGER >> Range(-2147483648..2147483647) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private long _keplerI0; 
		public long keplerI0 
		{
			get 
			{
				return _keplerI0;
			}

			internal set 
			{
				_keplerI0 = value;
			}
		}

		/// @brief The variable keplerOmega0 is to represent Field #11
		/// Related 3GPP information :
		/// Name:keplerOmega0 >> Type:INTEGER >> Range(-2147483648..2147483647) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private long _keplerOmega0; 
		public long keplerOmega0 
		{
			get 
			{
				return _keplerOmega0;
			}

			internal set 
			{
				_keplerOmega0 = value;
			}
		}

		/// @brief The variable keplerCrs is to represent Field #12
		/// Related 3GPP information :
		/// Name:keplerCrs >> Type:INTEGER >> Range(-32768..32767) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private int _keplerCrs; 
		public int keplerCrs 
		{
			get 
			{
				return _keplerCrs;
			}

			internal set 
			{
				_keplerCrs = value;
			}
		}

		/// @brief The variable keplerCis is to represent Field #13
		/// Related 3GPP information :
		/// Name:keplerCis >> Type:INTEGER >> Range(-32768..32767) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private int _keplerCis; 
		public int keplerCis 
		{
			get 
			{
				return _keplerCis;
			}

			internal set 
			{
				_keplerCis = value;
			}
		}

		/// @brief The variable keplerCus is to represent Field #14
		/// Related 3GPP information :
		/// Name:keplerCus >> Type:INTEGER >> Range(-32768..32767) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private int _keplerCus; 
		public int keplerCus 
		{
			get 
			{
				return _keplerCus;
			}

			internal set 
			{
				_keplerCus = value;
			}
		}

		/// @brief The variable keplerCrc is to represent Field #15
		/// Related 3GPP information :
		/// Name:keplerCrc >> Type:INTEGER >> Range(-32768..32767) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private int _keplerCrc; 
		public int keplerCrc 
		{
			get 
			{
				return _keplerCrc;
			}

			internal set 
			{
				_keplerCrc = value;
			}
		}

		/// @brief The variable keplerCic is to represent Field #16
		/// Related 3GPP information :
		/// Name:keplerCic >> Type:INTEGER >> Range(-32768..32767) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private int _keplerCic; 
		public int keplerCic 
		{
			get 
			{
				return _keplerCic;
			}

			internal set 
			{
				_keplerCic = value;
			}
		}

		/// @brief The variable keplerCuc is to represent Field #17
		/// Related 3GPP information :
		/// Name:keplerCuc >> Type:INTEGER >> Range(-32768..32767) >> Presence :MANDATORY
		/// 
		/// 
		/// 
		private int _keplerCuc; 
		public int keplerCuc 
		{
			get 
			{
				return _keplerCuc;
			}

			internal set 
			{
				_keplerCuc = value;
			}
		}

		/// @brief The variable OptionalExtension is to represent Field #18 (Is an extended field)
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
			keplerToe = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
			keplerW = (long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) - 2147483648L;
			keplerDeltaN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
			keplerM0 = (long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) - 2147483648L;
			keplerOmegaDot = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;
			keplerE = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			keplerIDot = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14) - 8192);
			keplerAPowerHalf = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			keplerI0 = (long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) - 2147483648L;
			keplerOmega0 = (long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) - 2147483648L;
			keplerCrs = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
			keplerCis = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
			keplerCus = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
			keplerCrc = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
			keplerCic = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
			keplerCuc = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
			if (ellipsis == 1)
			{
				TagExtension optionalExtension = new TagExtension();
				optionalExtension.Decode(frame, cursor,context);
				OptionalExtension = optionalExtension;
			}
			
		}/// End of Decode		
		

	}/// End of Message
}/// End of Namespace
