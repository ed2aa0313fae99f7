using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCQI_ReportPeriodicProcExtToAddModList_r11
    {
        /// <summary>
        /// element 0..(maxCQIProcExt_r11-1) in the sequence of
        /// </summary>
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        /// <summary>
        /// element 0..(maxCQIProcExt_r11-1) in the sequence of
        /// </summary>
        private ReadOnlyCollection<IeCQI_ReportPeriodicProcExt_r11> m__sequence_1;

        public ReadOnlyCollection<IeCQI_ReportPeriodicProcExt_r11> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeCQI_ReportPeriodicProcExt_r11>(new List<IeCQI_ReportPeriodicProcExt_r11>());
                }

                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>
        /// Decodes the ASN.1 Type into the tree structure
        /// </summary>
        /// <param name="frame">The complete frame that was decoded</param>
        /// <param name="cursor">The current cursor position</param>
        /// <param name="context">Decoder context for the session</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IeCQI_ReportPeriodicProcExt_r11> reports = default(List<IeCQI_ReportPeriodicProcExt_r11>);
            int i = default(int);

            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + (uint)1);

            reports = new List<IeCQI_ReportPeriodicProcExt_r11>(
                _sequence_1_size <= 3
                ? _sequence_1_size
                : 3
                );

            for(i = 0; i < 3 && i < this._sequence_1_size; i++)
            {
                IeCQI_ReportPeriodicProcExt_r11 report = new IeCQI_ReportPeriodicProcExt_r11();
                report.Decode(frame, cursor, context);
                reports.Add(report);
            }
            this._sequence_1 = new ReadOnlyCollection<IeCQI_ReportPeriodicProcExt_r11>(reports);
        }
    }
}
