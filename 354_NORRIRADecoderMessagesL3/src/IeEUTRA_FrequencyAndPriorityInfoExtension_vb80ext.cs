using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext
	{
		#region Public Properties
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
		public sbyte? OptionalqqualMinEUTRA_WB{get; internal set;}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.OptionalqqualMinEUTRA_WB = (sbyte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))-34);
			}
		}
		#endregion
	}
}
#endregion
