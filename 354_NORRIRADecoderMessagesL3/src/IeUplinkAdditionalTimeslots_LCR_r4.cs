/*
 * Decodes a two-way choice for additional uplink timeslots. A 1-bit index selects either a bare
 * timeslot number or a full set of new parameters, and only the chosen branch is decoded and
 * stored. The new-parameters branch reads an individual timeslot info record followed by a
 * channelisation code list from the shared cursor. The branch not chosen leaves its property null,
 * so a caller can tell the two cases apart by _choice_2 or by which property is set.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// 0..1 IEs begin here.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkAdditionalTimeslots_LCR_r4
    {
        /// <summary>
        /// Raw index: 0 selects the timeslot number, 1 selects new parameters.
        /// </summary>
        public byte _choice_2 { get; internal set; }
        public IeTimeslotNumber OptionalsameAsLasttimeslotNumber { get; internal set; }
        public TagnewParameters OptionalnewParameters { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Read first because it decides which record's bits come next on the wire.
            _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                case (byte)0:
                {
                    IeTimeslotNumber ieTimeslotNumberOptionalsameAsLasttimeslotNumber = new IeTimeslotNumber();
                    ieTimeslotNumberOptionalsameAsLasttimeslotNumber.Decode(frame, cursor, context);
                    OptionalsameAsLasttimeslotNumber = ieTimeslotNumberOptionalsameAsLasttimeslotNumber;
                    break;
                }
                case (byte)1:
                {
                    TagnewParameters IeUplinkAdditionalTimeslots_LCR_r4_newParameters = new TagnewParameters();
                    IeUplinkAdditionalTimeslots_LCR_r4_newParameters.Decode(frame, cursor, context);
                    OptionalnewParameters = IeUplinkAdditionalTimeslots_LCR_r4_newParameters;
                    break;
                }
                default: return;
            }
        }
        
        /// <summary>
        /// Sequence: ie-tag=""
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewParameters
        {
            /// <summary>
            /// Both properties of this nested class are set whenever its Decode completes, unlike
            /// the Optional properties of the outer class.
            /// </summary>
            public IeIndividualTimeslotInfo_LCR_r4 individualTimeslotInfo { get; internal set; }
            public IeUL_TS_ChannelisationCodeList ul_TS_ChannelisationCodeList { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The timeslot info must be decoded before the code list, since the list's bits
                // follow it on the wire.
                IeIndividualTimeslotInfo_LCR_r4 ieIndividualTimeslotInfo_LCR_r4individualTimeslotInfo = new IeIndividualTimeslotInfo_LCR_r4();
                ieIndividualTimeslotInfo_LCR_r4individualTimeslotInfo.Decode(frame, cursor, context);
                individualTimeslotInfo = ieIndividualTimeslotInfo_LCR_r4individualTimeslotInfo;
                IeUL_TS_ChannelisationCodeList ieUL_TS_ChannelisationCodeListul_TS_ChannelisationCodeList = new IeUL_TS_ChannelisationCodeList();
                ieUL_TS_ChannelisationCodeListul_TS_ChannelisationCodeList.Decode(frame, cursor, context);
                ul_TS_ChannelisationCodeList = ieUL_TS_ChannelisationCodeListul_TS_ChannelisationCodeList;
            }
        }
    }
}
