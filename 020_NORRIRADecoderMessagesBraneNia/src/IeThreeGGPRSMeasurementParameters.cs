/*
 * Decodes six consecutive bytes into six properties, one byte each, in the order Qsearch_P,
 * SearchPrio3G, RepQuantFDD, MultiratReportingFDD, OffsetFDD, ThresholdFDD. There is no length
 * prefix or optional branch, so a successful call consumes six bytes from the shared cursor.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeThreeGGPRSMeasurementParameters
    {
        private byte _Qsearch_P;
        private byte _SearchPrio3G;
        private byte _RepQuantFDD;
        private byte _MultiratReportingFDD;
        private byte _OffsetFDD;
        private byte _ThresholdFDD;

        public byte Qsearch_P { get { return _Qsearch_P; } internal set { _Qsearch_P = value; } }
        public byte SearchPrio3G { get { return _SearchPrio3G; } internal set { _SearchPrio3G = value; } }
        public byte RepQuantFDD { get { return _RepQuantFDD; } internal set { _RepQuantFDD = value; } }
        public byte MultiratReportingFDD { get { return _MultiratReportingFDD; } internal set { _MultiratReportingFDD = value; } }
        public byte OffsetFDD { get { return _OffsetFDD; } internal set { _OffsetFDD = value; } }
        public byte ThresholdFDD { get { return _ThresholdFDD; } internal set { _ThresholdFDD = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Each value is kept as the raw byte; no scaling or bit-field interpretation is done
            // here and is left to code that reads these properties.
            Qsearch_P = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SearchPrio3G = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RepQuantFDD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MultiratReportingFDD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            OffsetFDD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // ThresholdFDD is the last byte read, so the cursor ends six bytes past where Decode
            // began.
            ThresholdFDD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
    }
}
