using System;

using System.Text;
using System.Runtime.Serialization.Formatters.Binary;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// A type representing RLF-TimersAndConstants-r9
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRLF_TimersAndConstants_r9
	{
	
		private byte choice2;
		private IeRLF_TimersAndConstants_r9.Tagrelease release;
		private IeRLF_TimersAndConstants_r9.Tagsetup setup;

		/// <summary>
		///  _choice_2
		/// </summary>
		public byte _choice_2
		{
			get
			{
				return choice2;
			}

			internal set
			{
				choice2 = value;
			}
		}
		/// <summary>
		///  Optionalrelease
		/// </summary>
		public IeRLF_TimersAndConstants_r9.Tagrelease Optionalrelease
		{
			get
			{
				return release;
			}

			internal set
			{
				release = value;
			}
		}
		/// <summary>
		///  Optionalsetup
		/// </summary>
		public IeRLF_TimersAndConstants_r9.Tagsetup Optionalsetup
		{
			get
			{
				return setup;
			}

			internal set
			{
				setup = value;
			}
		}
		/// <summary>
		/// Method implementing decoding of RLF-TimersAndConstants-r9
		/// </summary>
		/// <param name="frame">The Data Frame the coded information is located in.</param>
		/// <param name="cursor">The cursor pointing at the bit in the Data Frame where the coded information starts.</param>
		/// <param name="context">The context affecting the decoding of the coded information.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch ( _choice_2 )
			{
				case 0:
				{
					IeRLF_TimersAndConstants_r9.Tagrelease releaseValue = new IeRLF_TimersAndConstants_r9.Tagrelease();
					releaseValue.Decode(frame, cursor, context);
					Optionalrelease = releaseValue;
					break;
				}
				case 1:
				{
					IeRLF_TimersAndConstants_r9.Tagsetup setupValue = new IeRLF_TimersAndConstants_r9.Tagsetup();
					setupValue.Decode(frame, cursor, context);
					Optionalsetup = setupValue;
					break;
				}
			}
		}
		/// <summary>
		/// A type representing the release sub type of RLF-TimersAndConstants-r9
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagrelease
		{
			/// <summary>
			/// Method implementing decoding of RLF-TimersAndConstants-r9.release
			/// </summary>
			/// <param name="frame">The Data Frame the coded information is located in.</param>
			/// <param name="cursor">The cursor pointing at the bit in the Data Frame where the coded information starts.</param>
			/// <param name="context">The context affecting the decoding of the coded information.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			
			
			
			
			}
		}
		/// <summary>
		/// A type representing the setup sub type of RLF-TimersAndConstants-r9
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagsetup
		{
		
			private byte ellipsisFlag;
			private byte t301;
			private byte t310;
			private byte n310;
			private byte t311;
			private byte n311;
			private IeRLF_TimersAndConstants_r9.Tagsetup.TagExtension extension;

			/// <summary>
			///  ellipsis
			/// </summary>
			public byte ellipsis
			{
				get
				{
					return ellipsisFlag;
				}

				internal set
				{
					ellipsisFlag = value;
				}
			}
			/// <summary>
			///  t301_r9
			/// </summary>
			public byte t301_r9
			{
				get
				{
					return t301;
				}

				internal set
				{
					t301 = value;
				}
			}
			/// <summary>
			///  t310_r9
			/// </summary>
			public byte t310_r9
			{
				get
				{
					return t310;
				}

				internal set
				{
					t310 = value;
				}
			}
			/// <summary>
			///  n310_r9
			/// </summary>
			public byte n310_r9
			{
				get
				{
					return n310;
				}

				internal set
				{
					n310 = value;
				}
			}
			/// <summary>
			///  t311_r9
			/// </summary>
			public byte t311_r9
			{
				get
				{
					return t311;
				}

				internal set
				{
					t311 = value;
				}
			}
			/// <summary>
			///  n311_r9
			/// </summary>
			public byte n311_r9
			{
				get
				{
					return n311;
				}

				internal set
				{
					n311 = value;
				}
			}
			/// <summary>
			///  OptionalExtension
			/// </summary>
			public IeRLF_TimersAndConstants_r9.Tagsetup.TagExtension OptionalExtension
			{
				get
				{
					return extension;
				}

				internal set
				{
					extension = value;
				}
			}
			/// <summary>
			/// Method implementing decoding of RLF-TimersAndConstants-r9.setup
			/// </summary>
			/// <param name="frame">The Data Frame the coded information is located in.</param>
			/// <param name="cursor">The cursor pointing at the bit in the Data Frame where the coded information starts.</param>
			/// <param name="context">The context affecting the decoding of the coded information.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				t301_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				t310_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				n310_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				t311_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				n311_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				if ( ellipsis == 1 )
				{
					IeRLF_TimersAndConstants_r9.Tagsetup.TagExtension extensionValue = new IeRLF_TimersAndConstants_r9.Tagsetup.TagExtension();
					extensionValue.Decode(frame, cursor, context);
					OptionalExtension = extensionValue;
				
				}
			
			
			}
		
			/// <summary>
			/// A type representing the Extension sub type of Tagsetup
			/// </summary>
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagExtension
			{
			
				private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
				private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
				private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

				/// <summary>
				///  BitmapLength
				/// </summary>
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
				/// <summary>
				///  BitmapOfOptionalFlagsExtension
				/// </summary>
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
				/// <summary>
				///  UnknownExtensionAddition
				/// </summary>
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
				/// <summary>
				/// Method implementing decoding of RLF-TimersAndConstants-r9.setup.Ext1
				/// </summary>
				/// <param name="frame">The Data Frame the coded information is located in.</param>
				/// <param name="cursor">The cursor pointing at the bit in the Data Frame where the coded information starts.</param>
				/// <param name="context">The context affecting the decoding of the coded information.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1NormallySmallNonNegativeWholeNumber lengthValue = new IeAsn1NormallySmallNonNegativeWholeNumber();
					lengthValue.Decode(frame, cursor, context);
					BitmapLength = lengthValue;
					IeAsn1OptionalBitmap bitmapValue = new IeAsn1OptionalBitmap();
					bitmapValue.Decode(frame, cursor, context, (BitmapLength.Value + 1));
					BitmapOfOptionalFlagsExtension = bitmapValue;
					IeAsn1PerUnknownExtensionAddition additionValue = new IeAsn1PerUnknownExtensionAddition();
					additionValue.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
					UnknownExtensionAddition = additionValue;
				
				
				}
			}
		}
	}
}
