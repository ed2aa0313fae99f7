namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	// Information element: FOR_SCH_ID_DATA
	[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "No comments present in message.xml")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1311:StaticReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Cannot change names from WCDMA standard")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1304:NonPrivateReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Cannot change names from WCDMA standard")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeFOR_SCH_ID_DATA
	{
		private byte _FOR_SCH_ID;
		private byte _SCCL_INDEX;
		private TagRevA _OptionalRevA;
		private TagRev0 _OptionalRev0;
		private byte _NUM_SUP_SHO;
		private IeNUM_SUP_SHO_ARRAY _NUM_SUP_SHO_ARRAY;

		public byte FOR_SCH_ID
		{
			get { return this._FOR_SCH_ID; }
			internal set { this._FOR_SCH_ID = value; }
		}

		public byte SCCL_INDEX
		{
			get { return this._SCCL_INDEX; }
			internal set { this._SCCL_INDEX = value; }
		}

		public TagRevA OptionalRevA
		{
			get { return this._OptionalRevA; }
			internal set { this._OptionalRevA = value; }
		}

		public TagRev0 OptionalRev0
		{
			get { return this._OptionalRev0; }
			internal set { this._OptionalRev0 = value; }
		}

		public byte NUM_SUP_SHO
		{
			get { return this._NUM_SUP_SHO; }
			internal set { this._NUM_SUP_SHO = value; }
		}

		public IeNUM_SUP_SHO_ARRAY NUM_SUP_SHO_ARRAY
		{
			get { return this._NUM_SUP_SHO_ARRAY; }
			internal set { this._NUM_SUP_SHO_ARRAY = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeFOR_SCH_ID_DATA_INTRA_STATE state)
		{
			this.FOR_SCH_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.SCCL_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

			if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
			{
				IeFOR_SCH_ID_DATA.TagRevA element = new IeFOR_SCH_ID_DATA.TagRevA();
				element.Decode(frame, cursor, context);
				this.OptionalRevA = element;
			}
			else
			{
				IeFOR_SCH_ID_DATA.TagRev0 element = new IeFOR_SCH_ID_DATA.TagRev0();
				element.Decode(frame, cursor, context);
				this.OptionalRev0 = element;
			}

			this.NUM_SUP_SHO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

			state.Set(this.FOR_SCH_ID, this.SCCL_INDEX, this.NUM_SUP_SHO);

			IeNUM_SUP_SHO_ARRAY element1 = new IeNUM_SUP_SHO_ARRAY();
			element1.Decode(frame, cursor, context, this.NUM_SUP_SHO);
			this.NUM_SUP_SHO_ARRAY = element1;
		}

		// Logical tag for optional field: Optional
		[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Cannot change names from WCDMA standard")]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagRevA
		{
			private byte _REV_SCH_NUM_BITS_IDX;

			public byte REV_SCH_NUM_BITS_IDX
			{
				get { return this._REV_SCH_NUM_BITS_IDX; }
				internal set { this._REV_SCH_NUM_BITS_IDX = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.REV_SCH_NUM_BITS_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		// Logical tag for optional field: Optional
		[SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Cannot change names from WCDMA standard")]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagRev0
		{
			private byte _REV_SCH_RATE;

			public byte REV_SCH_RATE
			{
				get { return this._REV_SCH_RATE; }
				internal set { this._REV_SCH_RATE = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.REV_SCH_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}
	}
}
