using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// class IeInterRATReportCriteria
    /// </summary>    
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATReportCriteria
    {
        #region Properties
        #region Choice_1 - 2
        /// <summary>
        /// Gets or sets field _choice_2
        /// </summary>
        public byte _choice_2 { get; internal set; }
        #endregion

        /// <summary>
        /// Gets or sets field interRATReportingCriteria
        /// </summary>
        public IeInterRATReportingCriteria OptionalinterRATReportingCriteria { get; internal set; }

        /// <summary>
        /// Gets or sets field periodicalReportingCriteria
        /// </summary>
        public IePeriodicalWithReportingCellStatus OptionalperiodicalReportingCriteria { get; internal set; }

        /// <summary>
        /// Gets or sets field noReporting
        /// </summary>
        public IeReportingCellStatusOpt OptionalnoReporting { get; internal set; }
        #endregion


        #region Method - Decode
        /// <summary>
        /// Method Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            byte obj_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);

            this._choice_2 = obj_choice_2;
            switch (obj_choice_2)
            {
                case 0:
                {
                    IeInterRATReportingCriteria objinterRATReportingCriteria = new IeInterRATReportingCriteria();
                    objinterRATReportingCriteria.Decode(frame,cursor,context);
                    this.OptionalinterRATReportingCriteria = objinterRATReportingCriteria;
                    break;
                }
                case 1:
                {
                    IePeriodicalWithReportingCellStatus objperiodicalReportingCriteria = new IePeriodicalWithReportingCellStatus();
                    objperiodicalReportingCriteria.Decode(frame,cursor,context);
                    this.OptionalperiodicalReportingCriteria = objperiodicalReportingCriteria;
                    break;
                }
                case 2:
                {
                    IeReportingCellStatusOpt objnoReporting = new IeReportingCellStatusOpt();
                    objnoReporting.Decode(frame,cursor,context);
                    this.OptionalnoReporting = objnoReporting;
                    break;
                }
                default:
                    break;
            }
        }
        #endregion
    }
}
