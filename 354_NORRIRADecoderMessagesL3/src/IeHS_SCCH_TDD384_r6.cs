/*
 * Decodes an HS-SCCH timeslot configuration in a fixed order: timeslot number, a 4-bit
 * channelisation code, a 2-bit selector choosing one of three midamble options, a 2-bit midamble
 * configuration, and finally the HS-SICH configuration. For selector values 0 to 2, exactly one of
 * the three Optional midamble properties is set. The default and common options carry no data of
 * their own. All reads share one cursor, so the sequence must match the encoded layout.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Security;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Windows.Input;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SCCH_TDD384_r6
    {
        /// <summary>
        /// Marker for the default midamble branch. Its Decode reads no bits, so the object only
        /// records that this branch was selected.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagdefaultMidamble
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        /// <summary>
        /// Marker for the common midamble branch. Like the default marker, it has no content of its
        /// own to read.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcommonMidamble
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        public IeTimeslotNumber timeslotNumber { get; internal set; }
        public DL_TS_ChannelisationCode channelisationCode { get; internal set; }
        /// <summary>
        /// Raw 2-bit selector value, kept so callers can tell which midamble branch was taken,
        /// including the branches that carry no payload.
        /// </summary>
        public byte _choice_2 { get; internal set; }
        public IeHS_SCCH_TDD384_r6.TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }
        public IeHS_SCCH_TDD384_r6.TagcommonMidamble OptionalcommonMidamble { get; internal set; }
        public IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift { get; internal set; }
        public MidambleConfigurationBurstType1and3 midambleconfiguration { get; internal set; }
        public IeHS_SICH_Configuration_TDD384 hs_sich_configuration { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var timeslotNumber_ = new IeTimeslotNumber();
            timeslotNumber_.Decode(frame, cursor, context);
            timeslotNumber = timeslotNumber_;
            // The 4-bit raw value is cast straight to the enum, so a value with no defined member
            // is kept as its number.
            var channelisationCode_ = (DL_TS_ChannelisationCode)frame.Data.ToUInt32BigEndian(cursor, 4);
            channelisationCode = channelisationCode_; //4 bits
            _choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 2); //2 bits
            // A selector of 3 matches no case. In that case none of the three midamble properties
            // is assigned, and no midamble bits are read before the configuration field.
            switch (_choice_2) {
                case 0:
                {
                    var OptionalValue_defaultMidamble_ = new IeHS_SCCH_TDD384_r6.TagdefaultMidamble();
                    OptionalValue_defaultMidamble_.Decode(frame, cursor, context);
                    OptionaldefaultMidamble = OptionalValue_defaultMidamble_;
                    break;
                }
                case 1:
                {
                    var OptionalValue_commonMidamble_ = new IeHS_SCCH_TDD384_r6.TagcommonMidamble();
                    OptionalValue_commonMidamble_.Decode(frame, cursor, context);
                    OptionalcommonMidamble = OptionalValue_commonMidamble_;
                    break;
                }
                case 2:
                {
                    var OptionalValue_ueSpecificMidamble_midambleShift_ = new IeMidambleShiftLong();
                    OptionalValue_ueSpecificMidamble_midambleShift_.Decode(frame, cursor, context);
                    OptionalueSpecificMidamblemidambleShift = OptionalValue_ueSpecificMidamble_midambleShift_;
                    break;
                }
            }
            // Read after the midamble branch, whichever one was taken, because it follows the
            // choice in the encoding.
            var midambleconfiguration_ = (MidambleConfigurationBurstType1and3)frame.Data.ToUInt32BigEndian(cursor, 2);
            midambleconfiguration = midambleconfiguration_; //2 bits
            var hs_sich_configuration_ = new IeHS_SICH_Configuration_TDD384();
            hs_sich_configuration_.Decode(frame, cursor, context);
            hs_sich_configuration = hs_sich_configuration_;
        }
    }
}
