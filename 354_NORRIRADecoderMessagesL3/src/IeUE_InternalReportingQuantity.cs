using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_InternalReportingQuantity
    {
        #region Properties

        public byte ue_TransmittedPower { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public byte? Optionalue_RX_TX_TimeDifference { get; internal set; }
        public byte? OptionalappliedTA { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ue_TransmittedPower = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (byte) 0:
                {
                    Optionalue_RX_TX_TimeDifference = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    break;
                }
                case (byte) 1:
                {
                    OptionalappliedTA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    break;
                }
            }
        }

        #endregion

    }
}
