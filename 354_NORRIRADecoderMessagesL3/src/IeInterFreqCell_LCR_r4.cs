/*
 * Decodes an inter-frequency cell entry: first its frequency info, then its event results. Both
 * are nested elements read in order from the shared cursor.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqCell_LCR_r4
    {
        #region Members

        public IeFrequencyInfo frequencyInfo { get; internal set; }

        public IeCellMeasurementEventResults_LCR_r4 nonFreqRelatedEventResults { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The frequency info precedes the event results in the bit stream. Reading them in the
            // other order would hand each decoder the wrong bits.
            IeFrequencyInfo Datum00 = new IeFrequencyInfo();
            Datum00.Decode(frame, cursor, context);
            frequencyInfo = Datum00;

            IeCellMeasurementEventResults_LCR_r4 Datum01 = new IeCellMeasurementEventResults_LCR_r4();
            Datum01.Decode(frame, cursor, context);
            nonFreqRelatedEventResults = Datum01;
        }
        #endregion

        #region Constructor
        #endregion

    }
}
