/*
 * Decodes a measurement control block into properties. First a three-flag presence bitmap is read.
 * Then two mandatory elements follow, the measurement identity and the measurement command. Last
 * come up to three optional elements, in flag order. Every step reads from the same frame, cursor
 * and context, so the order of the calls is the order of the fields in the data. The bitmap must
 * be read first because each optional test reads it.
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
    public class IeMeasurementControl_r4_IEs 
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

        // Ie Type MeasurementCommand_r4 measurementCommand
        public IeMeasurementCommand_r4 measurementCommand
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
            // The count 3 matches indices 0, 1 and 2 tested below. Adding or removing an optional
            // member means changing this count and the later indices together.
            IettBitmapOfOptionalFlags1.Decode(frame, cursor, context,3);        
            this.BitmapOfOptionalFlags = IettBitmapOfOptionalFlags1;
            
            // Neither mandatory element is guarded by a flag, and the bitmap indices do not count
            // them. After a normal return both properties are set. Index 0 therefore belongs to
            // the first optional element, not to the identity.
            IeMeasurementIdentity IetmeasurementIdentity1 = new IeMeasurementIdentity();
            IetmeasurementIdentity1.Decode(frame, cursor, context);
            this.measurementIdentity = IetmeasurementIdentity1;
            
            IeMeasurementCommand_r4 IetmeasurementCommand1 = new IeMeasurementCommand_r4();
            IetmeasurementCommand1.Decode(frame, cursor, context);
            this.measurementCommand = IetmeasurementCommand1;
            
            // Example: if only flags 0 and 2 test true, the reporting mode is decoded and then the
            // compressed mode status. The additional ID list is skipped and left as it was, which
            // is null on a new instance.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementReportingMode IettmeasurementReportingMode2 = new IeMeasurementReportingMode();
                IettmeasurementReportingMode2.Decode(frame, cursor, context);
                this.OptionalmeasurementReportingMode = IettmeasurementReportingMode2;
                
            }
            
            // Index 1 is read only after the reporting mode has been decoded or skipped, so its
            // position in the data depends on flag 0.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeAdditionalMeasurementID_List IettadditionalMeasurementList2 = new IeAdditionalMeasurementID_List();
                IettadditionalMeasurementList2.Decode(frame, cursor, context);
                this.OptionaladditionalMeasurementList = IettadditionalMeasurementList2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDPCH_CompressedModeStatusInfo Iettdpch_CompressedModeStatusInfo2 = new IeDPCH_CompressedModeStatusInfo();
                Iettdpch_CompressedModeStatusInfo2.Decode(frame, cursor, context);
                this.Optionaldpch_CompressedModeStatusInfo = Iettdpch_CompressedModeStatusInfo2;
                
            }
            
            
            
        }
        

    }
}
