using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFRAME_FPC
    {
        private ushort decHistory;

		public ushort DEC_HISTORY
		{
			get { return decHistory; }
			internal set { decHistory = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagF_FCH
		{
			private byte fchCurrentSetpoint;

			public byte FPC_FCH_CURR_SETPT
			{
				get { return fchCurrentSetpoint; }
				internal set { fchCurrentSetpoint = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FPC_FCH_CURR_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private TagF_FCH optionalFFch;

		public TagF_FCH OptionalF_FCH
		{
			get { return optionalFFch; }
			internal set { optionalFFch = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagF_SCH0
		{
			private byte sch0CurrentSetpoint;

			public byte FPC_SCH0_CURR_SETPT
			{
				get { return sch0CurrentSetpoint; }
				internal set { sch0CurrentSetpoint = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FPC_SCH0_CURR_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private TagF_SCH0 optionalFSch0;

		public TagF_SCH0 OptionalF_SCH0
		{
			get { return optionalFSch0; }
			internal set { optionalFSch0 = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagF_SCH1
		{
			private byte sch1CurrentSetpoint;

			public byte FPC_SCH1_CURR_SETPT
			{
				get { return sch1CurrentSetpoint; }
				internal set { sch1CurrentSetpoint = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FPC_SCH1_CURR_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private TagF_SCH1 optionalFSch1;

		public TagF_SCH1 OptionalF_SCH1
		{
			get { return optionalFSch1; }
			internal set { optionalFSch1 = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagF_DCCH
		{
			private byte dcchCurrentSetpoint;

			public byte FPC_DCCH_CURR_SETPT
			{
				get { return dcchCurrentSetpoint; }
				internal set { dcchCurrentSetpoint = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FPC_DCCH_CURR_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private TagF_DCCH optionalFDcch;

		public TagF_DCCH OptionalF_DCCH
		{
			get { return optionalFDcch; }
			internal set { optionalFDcch = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagDELTA_SCH
		{
			private byte deltaSchSetpoint;

			public byte FPC_DELTA_SCH_SETPT
			{
				get { return deltaSchSetpoint; }
				internal set { deltaSchSetpoint = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FPC_DELTA_SCH_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private TagDELTA_SCH optionalDeltaSch;

		public TagDELTA_SCH OptionalDELTA_SCH
		{
			get { return optionalDeltaSch; }
			internal set { optionalDeltaSch = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte CHAN_SET_MASK)
		{
			DEC_HISTORY = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			if ((CHAN_SET_MASK & 1) != 0)
			{
				TagF_FCH obj = new TagF_FCH();
				obj.Decode(frame, cursor, context);
				OptionalF_FCH = obj;
			}

			if ((CHAN_SET_MASK & 2) != 0)
			{
				TagF_SCH0 obj = new TagF_SCH0();
				obj.Decode(frame, cursor, context);
				OptionalF_SCH0 = obj;
			}

			if ((CHAN_SET_MASK & 4) != 0)
			{
				TagF_SCH1 obj = new TagF_SCH1();
				obj.Decode(frame, cursor, context);
				OptionalF_SCH1 = obj;
			}

			if ((CHAN_SET_MASK & 8) != 0)
			{
				TagF_DCCH obj = new TagF_DCCH();
				obj.Decode(frame, cursor, context);
				OptionalF_DCCH = obj;
			}

			if ((CHAN_SET_MASK & 2) != 0)
			{
				TagDELTA_SCH obj = new TagDELTA_SCH();
				obj.Decode(frame, cursor, context);
				OptionalDELTA_SCH = obj;
			}
		}
    }
}
