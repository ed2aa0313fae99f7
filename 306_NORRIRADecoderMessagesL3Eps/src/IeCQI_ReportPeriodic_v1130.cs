#region Using directives


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.Text;
using System.CodeDom.Compiler;

#endregion

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// L3 EPS Message
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCQI_ReportPeriodic_v1130
    {

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IeDummyIE OptionalsimultaneousAckNackAndCQI_Format3_r11 { get; internal set; }

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IeCQI_ReportPeriodicProcExtToReleaseList_r11 Optionalcqi_ReportPeriodicProcExtToReleaseList_r11 { get; internal set; }

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IeCQI_ReportPeriodicProcExtToAddModList_r11 Optionalcqi_ReportPeriodicProcExtToAddModList_r11 { get; internal set; }

        /// <summary>
        /// Decoding function
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        public void Decode(DataFrame frame, 
                             Cursor cursor,
                             DecoderContext context)
        {
			//convert method to single bit OptionalBitmapDecoder
			IeAsn1OptionalBitmap bitmapOfFlags = new IeAsn1OptionalBitmap();
            
			bitmapOfFlags.Decode(frame, cursor, context, 3);
            
			BitmapOfOptionalFlags = bitmapOfFlags;

    		// psuedocode1 extUsingRangeCheckOptBitmap

    		// psuedocode2 extUsingNoRangeCheck

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE OptionalsimultaneousAckNackAndCQI_Format3_rvLocal = new IeDummyIE();
                OptionalsimultaneousAckNackAndCQI_Format3_rvLocal.Decode(frame, cursor, context);   
                OptionalsimultaneousAckNackAndCQI_Format3_r11 = OptionalsimultaneousAckNackAndCQI_Format3_rvLocal;
            }
            

    		// psuedocode1 extUsingRangeCheckOptBitmap

    		// psuedocode2 extUsingNoRangeCheck

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCQI_ReportPeriodicProcExtToReleaseList_r11 Optionalcqi_ReportPeriodicProcExtToReleaseList_rvLocal = new IeCQI_ReportPeriodicProcExtToReleaseList_r11();
                Optionalcqi_ReportPeriodicProcExtToReleaseList_rvLocal.Decode(frame, cursor, context);   
                Optionalcqi_ReportPeriodicProcExtToReleaseList_r11 = Optionalcqi_ReportPeriodicProcExtToReleaseList_rvLocal;
            }
            

    		// psuedocode1 extUsingRangeCheckOptBitmap

    		// psuedocode2 extUsingNoRangeCheck

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeCQI_ReportPeriodicProcExtToAddModList_r11 Optionalcqi_ReportPeriodicProcExtToAddModList_rvLocal = new IeCQI_ReportPeriodicProcExtToAddModList_r11();
                Optionalcqi_ReportPeriodicProcExtToAddModList_rvLocal.Decode(frame, cursor, context);   
                Optionalcqi_ReportPeriodicProcExtToAddModList_r11 = Optionalcqi_ReportPeriodicProcExtToAddModList_rvLocal;
            }
            

		} // end Decode function


	}
}
