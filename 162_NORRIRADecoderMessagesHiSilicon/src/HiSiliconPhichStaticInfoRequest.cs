/*
 * Decodes a command-request message that holds a message id, a start switch and a report period.
 * After the base fields, DecodeMessage reads the three fields back to back from the cursor (32, 16
 * and 16 bits) and then assigns them. The report period is checked against 200 to 2000; a value
 * outside that range is stored anyway and only adds a range warning to the decoder context.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("PHICH Static Info Request")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(531, typeof(HiSiliconCommandRequestMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)65393)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    public class HiSiliconPhichStaticInfoRequest : HiSiliconCommandRequestMessage
    {
        #region Field Declaration
        private uint messageId;
        private StartSwitch16 startSwitch;
        /// <summary>
        /// Holds whatever 16-bit value was read, whether in range or not.
        /// </summary>
        private ushort reportPeriod;
        #endregion

        #region Constructors
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPhichStaticInfoRequest));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconPhichStaticInfoRequest(identity, data);
        }

        protected HiSiliconPhichStaticInfoRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public properties
        //this property is strong type of data field
        public uint MessageId
        {
            get => messageId;

            internal set => messageId = value;
        }

        //this property is strong type of data field
        public StartSwitch16 StartSwitch
        {
            get => startSwitch;

            internal set => startSwitch = value;
        }

        //this property is strong type of data field
        public ushort ReportPeriod
        {
            get => reportPeriod;

            internal set => reportPeriod = value;
        }
        #endregion

        #region Methods
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Every read comes before any assignment, so the cursor is already past ReportPeriod
            // when the range check below works out its bit position.
            uint LMessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            int LStartSwitch;
            // Reads 16 bits and keeps them as an int, so every value from 0 to 65535 reaches the
            // enum cast unchecked.
            int LStartSwitch_tmp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            LStartSwitch = LStartSwitch_tmp;

            ushort LReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            //following is property assignment
            this.MessageId = LMessageId;

            //all bit fields are decoded then assigned to package visible properties here
            this.StartSwitch = (StartSwitch16)LStartSwitch;

            // Both ends are inclusive: 200 and 2000 pass without a warning, while 150 or 2001 add
            // one.
            if (LReportPeriod >= 200 && LReportPeriod <= 2000)
            {
                this.ReportPeriod = LReportPeriod;
            }
            else
            {
                // The bit range is counted back from the cursor, which has just passed the 16-bit
                // ReportPeriod. With the cursor at 96, the warning spans bits 80 to 95. If another
                // field were read before this point, the range would point at that field instead.
                context.AddRangeFaultWarning($"Parameter {LReportPeriod} is out of range", LReportPeriod, $"and {200} and {2000} are expected", cursor.BitPosition - 16, cursor.BitPosition - 1);
                this.ReportPeriod = LReportPeriod;
            }
        }
        #endregion
    }
}
