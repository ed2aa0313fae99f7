/*
 * Decodes a command-request message that carries a start switch and a Pci value. After the base
 * fields, DecodeMessage reads an 8-bit switch, skips 24 bits and then reads a 32-bit Pci from the
 * same cursor. Both values are stored through internal setters, and IdentifyMessage and
 * CreateMessage supply the framework with instances of this class.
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
    [global::System.ComponentModel.DisplayName("Lte Force Hand Over And Cell Reselection Request")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(3477, typeof(HiSiliconCommandRequestMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)65469)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLteForceHandOverAndCellReselectionRequest : HiSiliconCommandRequestMessage
    {
        #region Field Declaration
        /// <summary>
        /// Holds the raw 8-bit value cast to StartSwitch8; the cast does not check it against the
        /// enum's named members.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.HiSilicon.StartSwitch8 startSwitch;
        private uint pci;
        #endregion

        #region Constructors
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteForceHandOverAndCellReselectionRequest));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteForceHandOverAndCellReselectionRequest(identity, data);
        }

        protected HiSiliconLteForceHandOverAndCellReselectionRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public properties
        //this property is strong type of data field
        public StartSwitch8 StartSwitch
        {
            get => startSwitch;

            internal set => startSwitch = value;
        }

        //this property is strong type of data field
        public uint Pci
        {
            get => pci;

            internal set => pci = value;
        }
        #endregion

        #region Methods
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Only 8 bits are read here. The intermediate int is cast to the enum below, so any
            // value from 0 to 255 is kept.
            int LStartSwitch_tmp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            //following is property assignment

            //all bit fields are decoded then assigned to package visible properties here
            this.StartSwitch = (StartSwitch8)LStartSwitch_tmp;
            // Skips the 24 bits after the switch so that Pci starts 32 bits after it. A switch
            // starting at bit p occupies bits p to p+7, and this move lands on p+32. Without the
            // move, Pci would be read 24 bits early.
            cursor.Move(24);

            uint LPci = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Pci = LPci;
        }
        #endregion
    }
}
