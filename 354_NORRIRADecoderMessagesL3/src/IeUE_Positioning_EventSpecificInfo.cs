/*
 * Decodes event-specific UE positioning thresholds as a choice. A 2-bit selector picks one of
 * three threshold enums, for events 7a, 7b or 7c, and only the matching nullable property is
 * assigned.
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
    public class IeUE_Positioning_EventSpecificInfo
    {
        public byte _choice_2 { get; internal set; }
        public ThresholdPositionChange? Optionale7a { get; internal set; }
        public ThresholdSFN_SFN_Change? Optionale7b { get; internal set; }
        public ThresholdSFN_GPS_TOW? Optionale7c { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Selector 3 has no case, so all three Optional properties stay null and no threshold
            // bits are read.
            _choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 2); //2 bits
            switch (_choice_2) {
                case 0:
                {
                    // Events 7a and 7b use 4-bit thresholds, while 7c uses 3 bits. The raw numbers
                    // are cast straight to the enum types.
                    var OptionalValue_e_7a_ = (ThresholdPositionChange)frame.Data.ToUInt32BigEndian(cursor, 4);
                    Optionale7a = OptionalValue_e_7a_; //4 bits
                    break;
                }
                case 1:
                {
                    var OptionalValue_e_7b_ = (ThresholdSFN_SFN_Change)frame.Data.ToUInt32BigEndian(cursor, 4);
                    Optionale7b = OptionalValue_e_7b_; //4 bits
                    break;
                }
                case 2:
                {
                    var OptionalValue_e_7c_ = (ThresholdSFN_GPS_TOW)frame.Data.ToUInt32BigEndian(cursor, 3);
                    Optionale7c = OptionalValue_e_7c_; //3 bits
                    break;
                }
            }
        }
    }
}
