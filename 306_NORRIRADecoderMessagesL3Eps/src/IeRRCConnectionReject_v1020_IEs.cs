using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	//  Class Definition for IeRRCConnectionReject_v1020_IEs
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeRRCConnectionReject_v1020_IEs
	{
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private System.Nullable<ushort> optionalextendedWaitTime_r10;
		private IeRRCConnectionReject_v1130_IEs optionalnonCriticalExtension;
		// Getter Methods 

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get { return this.bitmapOfOptionalFlags; }
			internal set { this.bitmapOfOptionalFlags = value; }
		}

		public System.Nullable<ushort> OptionalextendedWaitTime_r10
		{
			get
			{
				return this.optionalextendedWaitTime_r10;
			}
			internal set
			{
				this.optionalextendedWaitTime_r10 = value;
			}
		}

		public IeRRCConnectionReject_v1130_IEs OptionalnonCriticalExtension
		{
			get
			{
				return this.optionalnonCriticalExtension;
			}
			internal set
			{
				this.optionalnonCriticalExtension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				// Get the Bitmap of Optional Flags.
				int expectedNumberOfOptionalFlags = 2;
				var bitmap = new IeAsn1OptionalBitmap();
				bitmap.Decode(frame, cursor, context, expectedNumberOfOptionalFlags);
				BitmapOfOptionalFlags = bitmap;
			}

			// IeExtendedWaitTimeR10
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				OptionalextendedWaitTime_r10 = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) + 1);
			}
			// IeRRCConnectionReject_v1130_IEs (-v1130-NonCriticalExtension)
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var val = new IeRRCConnectionReject_v1130_IEs();
				val.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = val;
			}
		}
	}
}
