using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using SharedUtility = NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	// description: Ie_3GNeighborCellDescriptionStruct_9_1_54
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Ie_3GNeighborCellDescriptionStruct_9_1_54
	{
		public Tag_3GWAIT Optional_3GWAIT { get; internal set; }
		public TagINDEX OptionalINDEX { get; internal set; }
		public IeDummyIE OptionalnoIndex_Start_3G { get; internal set; }
		public TagABSINDEX OptionalABSINDEX { get; internal set; }
		public IeDummyIE OptionalnoAbsoluteIndex_Start_EMR { get; internal set; }
		public IeUtranFddDescriptionStruct_9_1_54 OptionalFddDescription { get; internal set; }
		public IeUtranTddDescriptionStruct_9_1_54 OptionalTddDescription { get; internal set; }
		public IeCDMA2000DescriptionStruct_9_1_54 OptionalCdma2000Description { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var _3GWAIT = new Tag_3GWAIT();
				_3GWAIT.Decode(frame, cursor, context);
				this.Optional_3GWAIT = _3GWAIT;
			}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var iNDEX = new TagINDEX();
				iNDEX.Decode(frame, cursor, context);
				this.OptionalINDEX = iNDEX;
			}
			else
			{
				var noIndex = new IeDummyIE();
				noIndex.Decode(frame, cursor, context);
				this.OptionalnoIndex_Start_3G = noIndex;
			}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var aBSINDEX = new TagABSINDEX();
				aBSINDEX.Decode(frame, cursor, context);
				this.OptionalABSINDEX = aBSINDEX;
			}
			else
			{
				var noAbsoluteIndex = new IeDummyIE();
				noAbsoluteIndex.Decode(frame, cursor, context);
				this.OptionalnoAbsoluteIndex_Start_EMR = noAbsoluteIndex;
			}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var optionalfddDescription = new IeUtranFddDescriptionStruct_9_1_54();
				optionalfddDescription.Decode(frame, cursor, context);
				this.OptionalFddDescription = optionalfddDescription;
			}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var optionaltddDescription = new IeUtranTddDescriptionStruct_9_1_54();
				optionaltddDescription.Decode(frame, cursor, context);
				this.OptionalTddDescription = optionaltddDescription;
			}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var optionalmultimodedescription = new IeCDMA2000DescriptionStruct_9_1_54();
				optionalmultimodedescription.Decode(frame, cursor, context);
				this.OptionalCdma2000Description = optionalmultimodedescription;
			}
		}
		
		#region Constructors

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public Ie_3GNeighborCellDescriptionStruct_9_1_54()
		{
		}

		#endregion

		// layer: 3GNeighborCellDescription
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tag_3GWAIT
		{
			public byte _3G_WAIT { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._3G_WAIT = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
			
			#region Constructors

			[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			public Tag_3GWAIT()
			{
			}

			#endregion

		}
		// layer: 3GNeighborCellDescription
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINDEX
		{
			public byte Index_Start_3G { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Index_Start_3G = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			}
			
			#region Constructors

			[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			public TagINDEX()
			{
			}

			#endregion

		}
		// layer: 3GNeighborCellDescription
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagABSINDEX
		{
			public byte Absolute_Index_Start_EMR { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Absolute_Index_Start_EMR = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			}
			
			#region Constructors

			[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			public TagABSINDEX()
			{
			}

			#endregion

		}

	}
}
