/*
 * Decodes primary CCPCH info. A 1-bit choice index selects between a timeslot number and a
 * sync-case-2 timeslot element. The cell parameters ID and a 1-bit indicator always follow. Only
 * the chosen branch's property is set, and the other stays null.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePrimaryCCPCH_InfoPost
    {
        #region Members

        public byte _choice_2 { get; internal set; }

        public IeTimeslotNumber OptionalsyncCase1timeslot { get; internal set; }
        public IeTimeslotSync2 OptionalsyncCase2timeslotSync2 { get; internal set; }
        public IeCellParametersID cellParametersID { get; internal set; }
        public byte sctd_Indicator { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Read the index for the choice
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Index 0 decodes the timeslot number and index 1 the sync-case-2 element. The default
            // case reads nothing.
            switch (_choice_2)
            {
                case 0:
                    IeTimeslotNumber Datum00 = new IeTimeslotNumber();
                    Datum00.Decode(frame, cursor, context);
                    OptionalsyncCase1timeslot = Datum00;
                    break;
                case 1:
                    IeTimeslotSync2 Datum01 = new IeTimeslotSync2();
                    Datum01.Decode(frame, cursor, context);
                    OptionalsyncCase2timeslotSync2 = Datum01;
                    break;
                default:
                    break;
            }
            // The cell parameters ID is decoded whatever branch was taken, so it starts right
            // after the chosen branch's bits.
            IeCellParametersID Datum02 = new IeCellParametersID();
            Datum02.Decode(frame, cursor, context);
            cellParametersID = Datum02;

            // The final field is a single bit, stored as 0 or 1.
            sctd_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        #endregion

        #region Constructor
        #endregion

    }
}
