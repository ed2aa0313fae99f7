using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeVelocityEstimateCc
	{
		public byte Length { get; internal set; }
		public byte TypeOfVelocity { get; internal set; }
		public TagHorizontalVelocity OptionalHorizontalVelocity { get; internal set; }
		public TagHorizontalWithVerticalVelocity OptionalHorizontalWithVerticalVelocity { get; internal set; }
		public TagHorizontalVelocityWithUncertainty OptionalHorizontalVelocityWithUncertainty { get; internal set; }
		public TagHorizontalWithVerticalVelocityAndUncertainty OptionalHorizontalWithVerticalVelocityAndUncertainty { get; internal set; }
		public IeHexString_8bit Optionaladdress { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = frame.Data.ToByteBigEndian(cursor);
			this.TypeOfVelocity = frame.Data.ToByteBigEndian(cursor);
			cursor.PushBitLimit((this.Length - 1) * 8);
			try
			{
				switch(this.TypeOfVelocity)
				{
					case 0:
						var horizontalVelocity = new TagHorizontalVelocity();
						horizontalVelocity.Decode(frame, cursor, context);
						this.OptionalHorizontalVelocity = horizontalVelocity;
						break;
					
					case 1:
						var horizontalWithVerticalVelocity = new TagHorizontalWithVerticalVelocity();
						horizontalWithVerticalVelocity.Decode(frame, cursor, context);
						this.OptionalHorizontalWithVerticalVelocity = horizontalWithVerticalVelocity;
						break;
					
					case 2:
						var horizontalVelocityWithUncertainty = new TagHorizontalVelocityWithUncertainty();
						horizontalVelocityWithUncertainty.Decode(frame, cursor, context);
						this.OptionalHorizontalVelocityWithUncertainty = horizontalVelocityWithUncertainty;
						break;
					case 3:
						var horizontalWithVerticalVelocityAndUncertainty = new TagHorizontalWithVerticalVelocityAndUncertainty();
						horizontalWithVerticalVelocityAndUncertainty.Decode(frame, cursor, context);
						this.OptionalHorizontalWithVerticalVelocityAndUncertainty = horizontalWithVerticalVelocityAndUncertainty;
						break;
						
					default:
						var address = new IeHexString_8bit();
						address.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
						this.Optionaladdress = address;
						break;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagHorizontalVelocity
		{
			public byte Bearing { get; internal set; }
			public ushort HorizontalSpeed { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Bearing = frame.Data.ToByteBigEndian(cursor);
				this.HorizontalSpeed = frame.Data.ToUInt16BigEndian(cursor);
			}
		}
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagHorizontalWithVerticalVelocity
		{
			public byte Bearing { get; internal set; }
			public ushort HorizontalSpeed { get; internal set; }
			public byte VerticalSpeed { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Bearing = frame.Data.ToByteBigEndian(cursor);
				this.HorizontalSpeed = frame.Data.ToUInt16BigEndian(cursor);
				this.VerticalSpeed = frame.Data.ToByteBigEndian(cursor);
			}
		}
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagHorizontalVelocityWithUncertainty
		{
			public byte Bearing { get; internal set; }
			public ushort HorizontalSpeed { get; internal set; }
			public byte UncertaintySpeed { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Bearing = frame.Data.ToByteBigEndian(cursor);
				this.HorizontalSpeed = frame.Data.ToUInt16BigEndian(cursor);
				this.UncertaintySpeed = frame.Data.ToByteBigEndian(cursor);
			}
		}
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagHorizontalWithVerticalVelocityAndUncertainty
		{
			public byte Bearing { get; internal set; }
			public ushort HorizontalSpeed { get; internal set; }
			public byte VerticalSpeed { get; internal set; }
			public byte HorizontalUncertaintySpeed { get; internal set; }
			public byte VerticalUncertaintySpeed { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Bearing = frame.Data.ToByteBigEndian(cursor);
				this.HorizontalSpeed = frame.Data.ToUInt16BigEndian(cursor);
				this.VerticalSpeed = frame.Data.ToByteBigEndian(cursor);
				this.HorizontalUncertaintySpeed = frame.Data.ToByteBigEndian(cursor);
				this.VerticalUncertaintySpeed = frame.Data.ToByteBigEndian(cursor);
			}
		}
	}
}
