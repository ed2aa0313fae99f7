namespace NORRIRA.Decoder.Messages.L3 {
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Ie: individualTimeslotInfo-VHCR
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIndividualTimeslotInfo_VHCR
    {
        /// <summary>
        /// timeslotNumber
        /// </summary>
        public IeTimeslotNumber timeslotNumber
        {
            get;
            internal set;
        }
        /// <summary>
        /// tfci-Existence
        /// </summary>
        public byte tfci_Existence
        {
            get;
            internal set;
        }
        /// <summary>
        /// midambleShiftAndBurstType-VHCR
        /// </summary>
        public IeMidambleShiftAndBurstType_VHCR midambleShiftAndBurstType_VHCR
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decoder for individualTimeslotInfoVHCR
        /// </summary>
        /// <param name="frame">Frame to be decoded</param>
        /// <param name="cursor">Current position in the frame</param>
        /// <param name="context">Holder of global parameters</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {

            IeTimeslotNumber timeslotNumber_ = new IeTimeslotNumber();

            timeslotNumber_.Decode(frame, cursor, context);

            this.timeslotNumber = timeslotNumber_;

            this.tfci_Existence = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));

            IeMidambleShiftAndBurstType_VHCR midambleShiftAndBurstType_VHCR_ = new IeMidambleShiftAndBurstType_VHCR();

            midambleShiftAndBurstType_VHCR_.Decode(frame, cursor, context);

            this.midambleShiftAndBurstType_VHCR = midambleShiftAndBurstType_VHCR_;
        }
    }
}
