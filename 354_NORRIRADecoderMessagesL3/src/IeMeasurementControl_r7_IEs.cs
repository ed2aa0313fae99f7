/*
 * Decodes a measurement control block built on the r7 command type. A three-flag presence bitmap
 * comes first, then the mandatory identity and command. After them come up to three optional
 * elements, each decoded only when its flag tests true. All steps pass the same frame, cursor and
 * context, so their order in Decode fixes which field each one reads. Moving a call would misalign
 * every element after it.
 */
using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeMeasurementControl_r7_IEs 
    {
        // Ie Type Asn1OptionalBitmap BitmapOfOptionalFlags
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        // Ie Type MeasurementIdentity measurementIdentity
        public IeMeasurementIdentity measurementIdentity
        {
            get;
            internal set;
        }

        // Ie Type MeasurementCommand_r7 measurementCommand
        public IeMeasurementCommand_r7 measurementCommand
        {
            get;
            internal set;
        }

        // Ie Type MeasurementReportingMode optional
        public IeMeasurementReportingMode OptionalmeasurementReportingMode
        {
            get;
            internal set;
        }

        // Ie Type AdditionalMeasurementID_List optional
        public IeAdditionalMeasurementID_List OptionaladditionalMeasurementList
        {
            get;
            internal set;
        }

        // Ie Type DPCH_CompressedModeStatusInfo optional
        public IeDPCH_CompressedModeStatusInfo Optionaldpch_CompressedModeStatusInfo
        {
            get;
            internal set;
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {
            IeAsn1OptionalBitmap IettBitmapOfOptionalFlags1 = new IeAsn1OptionalBitmap();
            // Three flags, one for each optional property tested below at indices 0 to 2. This
            // count must change whenever an optional member is added or removed.
            IettBitmapOfOptionalFlags1.Decode(frame, cursor, context,3);        
            this.BitmapOfOptionalFlags = IettBitmapOfOptionalFlags1;
            
            // The identity and the command are read on every call with no flag test, in this
            // order. They sit between the bitmap and the optionals, and flag numbering skips them.
            IeMeasurementIdentity IetmeasurementIdentity1 = new IeMeasurementIdentity();
            IetmeasurementIdentity1.Decode(frame, cursor, context);
            this.measurementIdentity = IetmeasurementIdentity1;
            
            IeMeasurementCommand_r7 IetmeasurementCommand1 = new IeMeasurementCommand_r7();
            IetmeasurementCommand1.Decode(frame, cursor, context);
            this.measurementCommand = IetmeasurementCommand1;
            
            // When a flag is off, the matching property is not assigned and no element is read. A
            // property left over from an earlier Decode on the same instance is kept.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementReportingMode IettmeasurementReportingMode2 = new IeMeasurementReportingMode();
                IettmeasurementReportingMode2.Decode(frame, cursor, context);
                this.OptionalmeasurementReportingMode = IettmeasurementReportingMode2;
                
            }
            
            // Example: with flags 1 and 2 set and flag 0 clear, the additional ID list is decoded
            // right after the command, and the compressed mode status follows it.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeAdditionalMeasurementID_List IettadditionalMeasurementList2 = new IeAdditionalMeasurementID_List();
                IettadditionalMeasurementList2.Decode(frame, cursor, context);
                this.OptionaladditionalMeasurementList = IettadditionalMeasurementList2;
                
            }
            
            // Index 2 is the last flag, matching the count 3 passed to the bitmap. Nothing further
            // is read for this block.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDPCH_CompressedModeStatusInfo Iettdpch_CompressedModeStatusInfo2 = new IeDPCH_CompressedModeStatusInfo();
                Iettdpch_CompressedModeStatusInfo2.Decode(frame, cursor, context);
                this.Optionaldpch_CompressedModeStatusInfo = Iettdpch_CompressedModeStatusInfo2;
                
            }
            
            
            
        }
        

    }
}
