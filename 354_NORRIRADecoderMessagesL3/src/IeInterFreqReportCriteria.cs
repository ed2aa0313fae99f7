using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeInterFreqReportCriteria.
// </summary>
// <Classification>
//   Choice
// </Classification>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqReportCriteria
    {
        public byte _choice_2{get; internal set;}
        public IeIntraFreqReportingCriteria OptionalintraFreqReportingCriteria{get; internal set;}
        public IeInterFreqReportingCriteria OptionalinterFreqReportingCriteria{get; internal set;}
        public IePeriodicalWithReportingCellStatus OptionalperiodicalReportingCriteria{get; internal set;}
        public IeReportingCellStatusOpt OptionalnoReporting{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                var value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this._choice_2 = checked((byte)value);
            }
            switch (_choice_2)
            {
                case 0:
                {
                    IeIntraFreqReportingCriteria _355_ie = new IeIntraFreqReportingCriteria();
                    _355_ie.Decode(frame, cursor, context);
                    this.OptionalintraFreqReportingCriteria = _355_ie;
                }
                break;
                case 1:
                {
                    IeInterFreqReportingCriteria _356_ie = new IeInterFreqReportingCriteria();
                    _356_ie.Decode(frame, cursor, context);
                    this.OptionalinterFreqReportingCriteria = _356_ie;
                }
                break;
                case 2:
                {
                    IePeriodicalWithReportingCellStatus _357_ie = new IePeriodicalWithReportingCellStatus();
                    _357_ie.Decode(frame, cursor, context);
                    this.OptionalperiodicalReportingCriteria = _357_ie;
                }
                break;
                case 3:
                {
                    IeReportingCellStatusOpt _358_ie = new IeReportingCellStatusOpt();
                    _358_ie.Decode(frame, cursor, context);
                    this.OptionalnoReporting = _358_ie;
                }
                break;
            }
        }
    }
}
