using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePeriodicalWithReportingCellStatusOnSecULFreq
    {
        #region Properties

        public IeFrequencyInfo frequencyInfo { get; internal set; }
        public IePeriodicalWithReportingCellStatus_r10 periodicalWithReportingCellStatus { get; internal set; }

        #endregion Properties
        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var tmpfrequencyInfo = new IeFrequencyInfo();
            tmpfrequencyInfo.Decode(frame, cursor, context);
            frequencyInfo = tmpfrequencyInfo;

            var tmpperiodicalWithReportingCellStatus = new IePeriodicalWithReportingCellStatus_r10();
            tmpperiodicalWithReportingCellStatus.Decode(frame, cursor, context);
            periodicalWithReportingCellStatus = tmpperiodicalWithReportingCellStatus;
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes
        #endregion Choice/Enumerations/Nested Classes
    }
}
