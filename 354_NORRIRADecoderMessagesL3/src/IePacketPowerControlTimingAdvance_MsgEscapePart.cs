using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IePacketPowerControlTimingAdvance_MsgEscapePart
	{
		public IeGlobalPowerControlParameters OptionalGlobalPC
		{
			get;
			internal set;
		}

		public TagBOTH OptionalBOTH
		{
			get;
			internal set;
		}

		public TagEITHER OptionalEITHER
		{
			get;
			internal set;
		}

		public TagMORE1 OptionalMORE1
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
				IeGlobalPowerControlParameters tmpOptionalGlobalPC = new IeGlobalPowerControlParameters();
				tmpOptionalGlobalPC.Decode(frame, cursor, context);
				OptionalGlobalPC = tmpOptionalGlobalPC;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) {
				TagBOTH tmpOptionalBOTH = new TagBOTH();
				tmpOptionalBOTH.Decode(frame, cursor, context);
				OptionalBOTH = tmpOptionalBOTH;
			} else {
				TagEITHER tmpOptionalEITHER = new TagEITHER();
				tmpOptionalEITHER.Decode(frame, cursor, context);
				OptionalEITHER = tmpOptionalEITHER;
			}

			if (cursor.BitsLeft > 0) {
				TagMORE1 tmpOptionalMORE1 = new TagMORE1();
				tmpOptionalMORE1.Decode(frame, cursor, context);
				OptionalMORE1 = tmpOptionalMORE1;
			}
		}

		#region Embedded Classes
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagBOTH
		{
			public IeGlobalPacketTimingAdvance TA
			{
				get;
				internal set;
			}

			public IePowerControlParameters PC
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeGlobalPacketTimingAdvance tmpTA = new IeGlobalPacketTimingAdvance();
				tmpTA.Decode(frame, cursor, context);
				TA = tmpTA;
				
				IePowerControlParameters tmpPC = new IePowerControlParameters();
				tmpPC.Decode(frame, cursor, context);
				PC = tmpPC;
			}


		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagEITHER
		{
			public IeGlobalPacketTimingAdvance OptionalTA
			{
				get;
				internal set;
			}

			public IePowerControlParameters OptionalPC
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) {
					IeGlobalPacketTimingAdvance tmpOptionalTA = new IeGlobalPacketTimingAdvance();
					tmpOptionalTA.Decode(frame, cursor, context);
					OptionalTA = tmpOptionalTA;
				} else {
					IePowerControlParameters tmpOptionalPC = new IePowerControlParameters();
					tmpOptionalPC.Decode(frame, cursor, context);
					OptionalPC = tmpOptionalPC;
				}
			}


		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagMORE1
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagR99
			{
				public IePacketExtendedTimingAdvance Optionalxta
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
						IePacketExtendedTimingAdvance tmpOptionalxta = new IePacketExtendedTimingAdvance();
						tmpOptionalxta.Decode(frame, cursor, context);
						Optionalxta = tmpOptionalxta;
					}
				}


			}
			
			public TagR99 OptionalR99
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
					TagR99 tmpOptionalR99 = new TagR99();
					tmpOptionalR99.Decode(frame, cursor, context);
					OptionalR99 = tmpOptionalR99;
				}
			}


		}
		
		#endregion
	}
}
