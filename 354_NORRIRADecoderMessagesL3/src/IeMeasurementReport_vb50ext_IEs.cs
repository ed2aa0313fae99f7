using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasurementReport_vb50ext_IEs
	{
		/// <summary>
		/// Gets a field of an IE of the optional flags type.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeMeasuredResultsOnRACH_EUTRAFreq OptionalmeasuredResultsOnRACHEUTRAFreq { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeEUTRA_EventResultsForCELLFACH Optionaleutra_EventResultsForCELLFACH { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeCSGProximityIndication_vb50ext OptionalcSGProximityIndication { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeEUTRA_MeasuredResults_vb50ext Optionaleutra_MeasuredResults { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeEUTRA_EventResults_vb50ext Optionaleutra_EventResults { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// [Optional flags]
			bitmapOfOptionalFlags.Decode( frame, cursor, context, 5 );
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
				IeMeasuredResultsOnRACH_EUTRAFreq measuredResultsOnRACHEUTRAFreq = new IeMeasuredResultsOnRACH_EUTRAFreq();
				// [Optional: measuredResultsOnRACH-EUTRAFreq]
				measuredResultsOnRACHEUTRAFreq.Decode( frame, cursor, context );
				this.OptionalmeasuredResultsOnRACHEUTRAFreq = measuredResultsOnRACHEUTRAFreq;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 )) {
				IeEUTRA_EventResultsForCELLFACH eutra_EventResultsForCELLFACH = new IeEUTRA_EventResultsForCELLFACH();
				// [Optional: eutra-EventResultsForCELL_FACH]
				eutra_EventResultsForCELLFACH.Decode( frame, cursor, context );
				this.Optionaleutra_EventResultsForCELLFACH = eutra_EventResultsForCELLFACH;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 )) {
				IeCSGProximityIndication_vb50ext cSGProximityIndication = new IeCSGProximityIndication_vb50ext();
				// [Optional: cSG-ProximityIndication]
				cSGProximityIndication.Decode( frame, cursor, context );
				this.OptionalcSGProximityIndication = cSGProximityIndication;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 )) {
				IeEUTRA_MeasuredResults_vb50ext eutra_MeasuredResults = new IeEUTRA_MeasuredResults_vb50ext();
				// [Optional: eutra-MeasuredResults]
				eutra_MeasuredResults.Decode( frame, cursor, context );
				this.Optionaleutra_MeasuredResults = eutra_MeasuredResults;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 )) {
				IeEUTRA_EventResults_vb50ext eutra_EventResults = new IeEUTRA_EventResults_vb50ext();
				// [Optional: eutra-EventResults]
				eutra_EventResults.Decode( frame, cursor, context );
				this.Optionaleutra_EventResults = eutra_EventResults;
			}
		}
	}
}
