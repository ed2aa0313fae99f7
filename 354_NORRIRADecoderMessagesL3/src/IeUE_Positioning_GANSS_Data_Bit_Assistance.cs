/*
 * Decodes GANSS data bit assistance: a 6-bit time-of-day value followed by the data bit assistance
 * list, read in that order from the shared cursor.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [global::System.Serializable] 
    public class IeUE_Positioning_GANSS_Data_Bit_Assistance {
        /// <summary>
        /// Holds the raw 6-bit value, 0 to 63, with no offset or scaling applied.
        /// </summary>
        public byte ganss_tod {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceList dataBitAssistanceList {
            get;
            internal set;
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            var @ganss_tod = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.ganss_tod = @ganss_tod;
            // The list element decodes itself starting right after the 6 bits of ganss_tod.
            var @dataBitAssistanceList = new global::NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceList();
            @dataBitAssistanceList.Decode(frame, cursor, context);
            this.dataBitAssistanceList = @dataBitAssistanceList;
        }
    }
}
