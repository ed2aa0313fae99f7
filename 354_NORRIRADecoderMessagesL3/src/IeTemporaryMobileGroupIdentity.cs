using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE TemporaryMobileGroupIdentity
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTemporaryMobileGroupIdentity
	{
		public byte Length { get; internal set; }

		public UInt32 MbmsServiceIdentity { get; internal set; }

		public IePlmnIdentity OptionalPlmnIdentity { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ( this.Length < 3 || this.Length > 6 )
				context.AddRangeFaultWarning("Length", this.Length, "[3 - 6]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			cursor.PushBitLimit(this.Length * 8);
			try
			{
				this.MbmsServiceIdentity = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
				if ( this.Length > 5 )
				{
					IePlmnIdentity local_PlmnIdentity = new IePlmnIdentity();
					local_PlmnIdentity.Decode(frame, cursor, context);
					this.OptionalPlmnIdentity = local_PlmnIdentity;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
