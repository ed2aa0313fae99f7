using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SCCH_TDD384
    {
        #region Properties

        public IeTimeslotNumber timeslotNumber { get; internal set; }
        public DL_TS_ChannelisationCode channelisationCode { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }
        public TagcommonMidamble OptionalcommonMidamble { get; internal set; }
        public IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift { get; internal set; }
        public MidambleConfigurationBurstType1and3 midambleconfiguration { get; internal set; }
        public IeBler_Target bler_target { get; internal set; }
        public IeHS_SICH_Configuration_TDD384 hs_sich_configuration { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTimeslotNumber temptimeslotNumber = new IeTimeslotNumber();
            temptimeslotNumber.Decode(frame, cursor, context);
            timeslotNumber = temptimeslotNumber;
            int tempchannelisationCode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            channelisationCode = (DL_TS_ChannelisationCode)tempchannelisationCode;
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case (byte) 0:
                {
                    TagdefaultMidamble tempdefaultMidamble = new TagdefaultMidamble();
                    tempdefaultMidamble.Decode(frame, cursor, context);
                    OptionaldefaultMidamble = tempdefaultMidamble;
                    break;
                }
                case (byte) 1:
                {
                    TagcommonMidamble tempcommonMidamble = new TagcommonMidamble();
                    tempcommonMidamble.Decode(frame, cursor, context);
                    OptionalcommonMidamble = tempcommonMidamble;
                    break;
                }
                case (byte) 2:
                {
                    IeMidambleShiftLong tempueSpecificMidamblemidambleShift = new IeMidambleShiftLong();
                    tempueSpecificMidamblemidambleShift.Decode(frame, cursor, context);
                    OptionalueSpecificMidamblemidambleShift = tempueSpecificMidamblemidambleShift;
                    break;
                }
            }
            int tempmidambleconfiguration = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            midambleconfiguration = (MidambleConfigurationBurstType1and3)tempmidambleconfiguration;
            IeBler_Target tempbler_target = new IeBler_Target();
            tempbler_target.Decode(frame, cursor, context);
            bler_target = tempbler_target;
            IeHS_SICH_Configuration_TDD384 temphs_sich_configuration = new IeHS_SICH_Configuration_TDD384();
            temphs_sich_configuration.Decode(frame, cursor, context);
            hs_sich_configuration = temphs_sich_configuration;
        }

        #endregion

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagdefaultMidamble
        {
            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

            #endregion

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcommonMidamble
        {
            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

            #endregion

        }
    }
}
