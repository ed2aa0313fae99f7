namespace NORRIRA.Decoder.Messages.Tup
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeL2_RlcAmDataHeader_Contents
	{
		
		private ReadOnlyCollection<L2_RlcAmDataHeaderArrayElement> m_l2_RlcAmDataHeaderArray;
		
		public ReadOnlyCollection<L2_RlcAmDataHeaderArrayElement> L2_RlcAmDataHeaderArray
		{
			get
			{
				if ((this.m_l2_RlcAmDataHeaderArray == null))
				{
					Collection<L2_RlcAmDataHeaderArrayElement> collection = new Collection<L2_RlcAmDataHeaderArrayElement>();
					this.m_l2_RlcAmDataHeaderArray = new ReadOnlyCollection<L2_RlcAmDataHeaderArrayElement>(collection);
				}
				return this.m_l2_RlcAmDataHeaderArray;
			}
			internal set
			{
				this.m_l2_RlcAmDataHeaderArray = value;
			}
		}
		
		private IeL2_RlcAmDataHeader_Contents.TagMORE _OptionalMORE;
		
		public IeL2_RlcAmDataHeader_Contents.TagMORE OptionalMORE
		{
			get
			{
				return this._OptionalMORE;
			}
			internal set
			{
				this._OptionalMORE = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			List<L2_RlcAmDataHeaderArrayElement> l2_RlcAmDataHeaderArray = new List<L2_RlcAmDataHeaderArrayElement>(5);
			for (int i = 0; (i < 5); i++)
			{
				if ((cursor.BitsLeft <= 31))
				{
					break;
				}
				L2_RlcAmDataHeaderArrayElement l2_RlcAmDataHeaderArrayElement = new L2_RlcAmDataHeaderArrayElement();
				l2_RlcAmDataHeaderArrayElement.Decode(frame, cursor, context);
				l2_RlcAmDataHeaderArray.Add(l2_RlcAmDataHeaderArrayElement);
			}
			this.L2_RlcAmDataHeaderArray = new ReadOnlyCollection<L2_RlcAmDataHeaderArrayElement>(l2_RlcAmDataHeaderArray);
			if ((cursor.BitsLeft > 0))
			{
				IeL2_RlcAmDataHeader_Contents.TagMORE optionalMORE = new IeL2_RlcAmDataHeader_Contents.TagMORE();
				optionalMORE.Decode(frame, cursor, context);
				this.OptionalMORE = optionalMORE;
			}
		}
		
		[Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class L2_RlcAmDataHeaderArrayElement
		{
			
			private byte _ReportFormat;
			
			public byte ReportFormat
			{
				get
				{
					return this._ReportFormat;
				}
				internal set
				{
					this._ReportFormat = value;
				}
			}
			
			private IeL2_RlcAmDataHeaderFormat_1 _OptionalrlcAmDataHeaderFormat_1;
			
			public IeL2_RlcAmDataHeaderFormat_1 OptionalrlcAmDataHeaderFormat_1
			{
				get
				{
					return this._OptionalrlcAmDataHeaderFormat_1;
				}
				internal set
				{
					this._OptionalrlcAmDataHeaderFormat_1 = value;
				}
			}
			
			private IeL2_RlcAmDataHeaderFormat_2 _OptionalrlcAmDataHeaderFormat_2;
			
			public IeL2_RlcAmDataHeaderFormat_2 OptionalrlcAmDataHeaderFormat_2
			{
				get
				{
					return this._OptionalrlcAmDataHeaderFormat_2;
				}
				internal set
				{
					this._OptionalrlcAmDataHeaderFormat_2 = value;
				}
			}
			
			private IeL2_RlcAmDataHeader_Contents.L2_RlcAmDataHeaderArrayElement.TagFORMAT3 _OptionalFORMAT3;
			
			public IeL2_RlcAmDataHeader_Contents.L2_RlcAmDataHeaderArrayElement.TagFORMAT3 OptionalFORMAT3
			{
				get
				{
					return this._OptionalFORMAT3;
				}
				internal set
				{
					this._OptionalFORMAT3 = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.ReportFormat = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.ReportFormat >= 1 && this.ReportFormat <= 3)
				{
					switch (this.ReportFormat)
					{
						case 1:
							IeL2_RlcAmDataHeaderFormat_1 rlcAmDataHeaderFormat_1 = new IeL2_RlcAmDataHeaderFormat_1();
							rlcAmDataHeaderFormat_1.Decode(frame, cursor, context);
							this.OptionalrlcAmDataHeaderFormat_1 = rlcAmDataHeaderFormat_1;
							break;
						case 2:
							IeL2_RlcAmDataHeaderFormat_2 rlcAmDataHeaderFormat_2 = new IeL2_RlcAmDataHeaderFormat_2();
							rlcAmDataHeaderFormat_2.Decode(frame, cursor, context);
							this.OptionalrlcAmDataHeaderFormat_2 = rlcAmDataHeaderFormat_2;
							break;
						case 3:
							TagFORMAT3 optionalFORMAT3 = new TagFORMAT3();
							optionalFORMAT3.Decode(frame, cursor, context);
							this.OptionalFORMAT3 = optionalFORMAT3;
							break;
					}
					return;
				}
				context.AddRangeFaultWarning("reportFormat", this.ReportFormat, "[INFO-4403] This field must be 1,2,3", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			
			[Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagFORMAT3
			{
				
				private uint _TimeStamp;
				
				public uint TimeStamp
				{
					get
					{
						return this._TimeStamp;
					}
					internal set
					{
						this._TimeStamp = value;
					}
				}
				
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					this.TimeStamp = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				}
			}
		}
		
		[Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagMORE
		{
			
			private IeDummyIE _MoreThanDecoded;
			
			public IeDummyIE MoreThanDecoded
			{
				get
				{
					return this._MoreThanDecoded;
				}
				internal set
				{
					this._MoreThanDecoded = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeDummyIE moreThanDecoded = new IeDummyIE();
				moreThanDecoded.Decode(frame, cursor, context);
				this.MoreThanDecoded = moreThanDecoded;
			}
		}
	}
}
