using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// class IeInterFreqReportCriteria_r11
    /// </summary>    
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqReportCriteria_r11
    {
        #region Properties
        #region Choice_1 - 2
        /// <summary>
        /// Gets or sets field _choice_2
        /// </summary>
        public byte _choice_2 { get; internal set; }
        #endregion

        /// <summary>
        /// Gets or sets field intraFreqReportingCriteria
        /// </summary>
        public IeIntraFreqReportingCriteria_r11 OptionalintraFreqReportingCriteria { get; internal set; }

        /// <summary>
        /// Gets or sets field interFreqReportingCriteria
        /// </summary>
        public IeInterFreqReportingCriteria_r11 OptionalinterFreqReportingCriteria { get; internal set; }

        /// <summary>
        /// Gets or sets field periodicalReportingCriteria
        /// </summary>
        public IePeriodicalWithReportingCellStatus_r10 OptionalperiodicalReportingCriteria { get; internal set; }

        /// <summary>
        /// Gets or sets field noReporting
        /// </summary>
        public IeReportingCellStatusOpt_r10 OptionalnoReporting { get; internal set; }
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
                    IeIntraFreqReportingCriteria_r11 objintraFreqReportingCriteria = new IeIntraFreqReportingCriteria_r11();
                    objintraFreqReportingCriteria.Decode(frame,cursor,context);
                    this.OptionalintraFreqReportingCriteria = objintraFreqReportingCriteria;
                    break;
                }
                case 1:
                {
                    IeInterFreqReportingCriteria_r11 objinterFreqReportingCriteria = new IeInterFreqReportingCriteria_r11();
                    objinterFreqReportingCriteria.Decode(frame,cursor,context);
                    this.OptionalinterFreqReportingCriteria = objinterFreqReportingCriteria;
                    break;
                }
                case 2:
                {
                    IePeriodicalWithReportingCellStatus_r10 objperiodicalReportingCriteria = new IePeriodicalWithReportingCellStatus_r10();
                    objperiodicalReportingCriteria.Decode(frame,cursor,context);
                    this.OptionalperiodicalReportingCriteria = objperiodicalReportingCriteria;
                    break;
                }
                case 3:
                {
                    IeReportingCellStatusOpt_r10 objnoReporting = new IeReportingCellStatusOpt_r10();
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
