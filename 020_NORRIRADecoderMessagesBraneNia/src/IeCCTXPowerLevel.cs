using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeCCTXPowerLevel
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagSET_IE
		{

			// Fields
				private byte _level;

			// Properties
				public byte level
				{
					get { return _level; }
					internal set
					{
						_level = value;
					}
				}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				level = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			}


		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagGET_IE
		{

			// Fields
				private byte _HWMaxPowerLevel;
				private byte _CurrentLevel;

			// Constructor
				public TagGET_IE()
				{
				}

			// Properties
				public byte HWMaxPowerLevel
				{
					get { return _HWMaxPowerLevel; }
					internal set
					{
						_HWMaxPowerLevel = value;
					}
				}
				public byte CurrentLevel
				{
					get { return _CurrentLevel; }
					internal set
					{
						_CurrentLevel = value;
					}
				}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				HWMaxPowerLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				CurrentLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			}


		}

		// Fields
			private byte _IELength;
			private TagSET_IE _OptionalSET_IE;
			private TagGET_IE _OptionalGET_IE;

		// Constructor
			public IeCCTXPowerLevel()
			{
			}

		// Properties
			public byte IELength
			{
				get { return _IELength; }
				internal set
				{
					_IELength = value;
				}
			}
			public TagSET_IE OptionalSET_IE
			{
				get { return _OptionalSET_IE; }
				internal set
				{
					_OptionalSET_IE = value;
				}
			}
			public TagGET_IE OptionalGET_IE
			{
				get { return _OptionalGET_IE; }
				internal set
				{
					_OptionalGET_IE = value;
				}
			}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if((IELength == 1))
			{
				TagSET_IE lOptionalSET_IE = new TagSET_IE();
				lOptionalSET_IE.Decode(frame, cursor, context);
				OptionalSET_IE = lOptionalSET_IE;
			}
			else
			{
				TagGET_IE lOptionalGET_IE = new TagGET_IE();
				lOptionalGET_IE.Decode(frame, cursor, context);
				OptionalGET_IE = lOptionalGET_IE;
			}
		}


	}
}
