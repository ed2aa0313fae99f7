using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCellUpdate_v690ext_IEs
	{
		/// <summary>
		/// Gets a field of an IE of the optional flags type.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets a nullable enumeration field of an optional IE (enumeration type
		/// CellUpdateCause_ext)
		/// </summary>
		public CellUpdateCause_ext? OptionalcellUpdateCause_ext { get; internal set; }

		/// <summary>
		/// Gets a field of an optional indicator.
		/// </summary>
		public IeDummyIE OptionaltrafficVolumeIndicator { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeMeasuredResultsOnRACHinterFreq OptionalmeasuredResultsOnRACHinterFreq { get; internal set; }

		/// <summary>
		/// Gets a field of an optional indicator.
		/// </summary>
		public IeDummyIE OptionalreconfigurationStatusIndicator { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// [Optional flags]
			bitmapOfOptionalFlags.Decode( frame, cursor, context, 4 );
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
				int cellUpdateCause_ext = ( int ) ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 ) );
				// [Type 1 length: 2 (8 Bits/Byte)]
				this.OptionalcellUpdateCause_ext = ( CellUpdateCause_ext? ) ( CellUpdateCause_ext ) cellUpdateCause_ext;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 )) {
				IeDummyIE trafficVolumeIndicator = new IeDummyIE();
				// [Optional/dummy: trafficVolumeIndicator]
				trafficVolumeIndicator.Decode( frame, cursor, context );
				this.OptionaltrafficVolumeIndicator = trafficVolumeIndicator;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 )) {
				IeMeasuredResultsOnRACHinterFreq measuredResultsOnRACHinterFreq = new IeMeasuredResultsOnRACHinterFreq();
				// [Optional: measuredResultsOnRACHinterFreq]
				measuredResultsOnRACHinterFreq.Decode( frame, cursor, context );
				this.OptionalmeasuredResultsOnRACHinterFreq = measuredResultsOnRACHinterFreq;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 )) {
				IeDummyIE reconfigurationStatusIndicator = new IeDummyIE();
				// [Optional/dummy: reconfigurationStatusIndicator]
				reconfigurationStatusIndicator.Decode( frame, cursor, context );
				this.OptionalreconfigurationStatusIndicator = reconfigurationStatusIndicator;
			}
		}
	}
}
