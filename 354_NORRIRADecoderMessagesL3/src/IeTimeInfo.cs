using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary> 
	/// ASN1 Name: TimeInfo
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTimeInfo
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags    { get; internal set; }
		/// <summary>           
		/// ASN1  ActivationTime
		/// 	
		/// </summary>
		public IeActivationTime OptionalactivationTime { get; internal set; }
		/// <summary> 
		/// ASN1  Optional
		/// 	
		/// </summary>
		public IeDurationTimeInfo OptionaldurationTimeInfo { get; internal set; }

		public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
		{
			IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode( frame,  cursor,  context,  2);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags ;
			
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeActivationTime OptionalactivationTime = new IeActivationTime();
				OptionalactivationTime.Decode( frame,  cursor,  context);
				this.OptionalactivationTime = OptionalactivationTime;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeDurationTimeInfo OptionaldurationTimeInfo = new IeDurationTimeInfo();
				OptionaldurationTimeInfo.Decode( frame,  cursor,  context);
				this.OptionaldurationTimeInfo = OptionaldurationTimeInfo;
			}
		}

	}
}
