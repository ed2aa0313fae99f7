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
	// description: IeVgcsSmsSegmentedSmsDescriptionStruct
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeVgcsSmsSegmentedSmsDescriptionStruct
	{
		public byte SmsReferenceNumber { get; internal set; }
		public byte SegmentNumber { get; internal set; }
		public TagNextSegment OptionalNextSegment { get; internal set; }
		public TagLastSegment OptionalLastSegment { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.SmsReferenceNumber = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			this.SegmentNumber = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
			{
				var optionalNextSegment = new TagNextSegment();
				optionalNextSegment.Decode(frame, cursor, context);
				this.OptionalNextSegment = optionalNextSegment;
			}
			else
			{
				var optionalLastSegment = new TagLastSegment();
				optionalLastSegment.Decode(frame, cursor, context);
				this.OptionalLastSegment = optionalLastSegment;
			}
		}
		
		#region Constructors

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public IeVgcsSmsSegmentedSmsDescriptionStruct()
		{
		}

		#endregion

		// layer: VgcsSmsSegmentedSms
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNextSegment
		{
			public IeBitString SmsContent { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var smsContent = new IeBitString();
				
				smsContent.Decode(frame, cursor, context, (byte)cursor.BitsLeft);
				this.SmsContent = smsContent;
			}
			
			#region Constructors

			[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			public TagNextSegment()
			{
			}

			#endregion

		}
		// layer: VgcsSmsSegmentedSms
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagLastSegment
		{
			public byte Length { get; internal set; }
			public IeBitString SmsFinalContent { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Length = (System.Byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				var smsFinalContent = new IeBitString();
				
				smsFinalContent.Decode(frame, cursor, context, this.Length);
				this.SmsFinalContent = smsFinalContent;
			}
			
			#region Constructors

			[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			public TagLastSegment()
			{
			}

			#endregion

		}

	}
}
