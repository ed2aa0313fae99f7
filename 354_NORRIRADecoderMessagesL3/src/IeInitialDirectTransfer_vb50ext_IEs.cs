using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeInitialDirectTransfer_vb50ext_IEs
	{
		/// <summary>
		/// Gets a field of an IE of the optional flags type.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeMeasuredResultsOnRACH_EUTRAFreq OptionalmeasuredResultsOnRACHEUTRAFreq { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// [Optional flags]
			bitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
				IeMeasuredResultsOnRACH_EUTRAFreq measuredResultsOnRACHEUTRAFreq = new IeMeasuredResultsOnRACH_EUTRAFreq();
				// [Optional: measuredResultsOnRACH-EUTRAFreq]
				measuredResultsOnRACHEUTRAFreq.Decode( frame, cursor, context );
				this.OptionalmeasuredResultsOnRACHEUTRAFreq = measuredResultsOnRACHEUTRAFreq;
			}
		}
	}
}
