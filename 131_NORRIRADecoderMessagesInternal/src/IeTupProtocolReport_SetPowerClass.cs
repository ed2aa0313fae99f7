using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Internal
{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class IeTupProtocolReport_SetPowerClass
		{
			private byte _action;
			private TagSET _optionalSET;

			public byte Action
			{
				get { return _action; }
				internal set { _action = value; }
			}

			public TagSET OptionalSET
			{
				get { return _optionalSET; }
				internal set { _optionalSET = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Action = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				if (Action == 1)
				{
					TagSET item = new TagSET();
					item.Decode(frame, cursor, context);
					OptionalSET = item;
					
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagSET
			{
				private byte _spare;
				private byte _powerClassBand2;
				private byte _powerClassBand1;

				public byte Spare
				{
					get { return _spare; }
					internal set { _spare = value; }
				}

				public byte PowerClassBand2
				{
					get { return _powerClassBand2; }
					internal set { _powerClassBand2 = value; }
				}

				public byte PowerClassBand1
				{
					get { return _powerClassBand1; }
					internal set { _powerClassBand1 = value; }
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					Spare = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
					PowerClassBand2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					PowerClassBand1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				}
			}
		}
}
