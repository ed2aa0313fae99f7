/*
 * Decodes a report made of four consecutive 16-bit little-endian values and exposes them as Ta,
 * TxPower, Pcl and Rev. The attributes register it as a child of HiSiliconReportedDataMessage
 * under key 22340869. IdentifyMessage or CreateMessage builds an instance. DecodeMessage then runs
 * the base decode, reads the four values in a fixed order from the shared cursor, and records a
 * range warning for an out-of-range Ta or Pcl without rejecting the value.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.ScN11Hi_Gu_UeRadioParameterCsTxInd)]
    [ParentMessage(22340869, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("GSM Ue Radio Parameter CS TX Info")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    public partial class GuUeRadioParameterCsTxInd : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// DecodeMessage fills these backing fields through the internal setters, and each is 0
        /// until then.
        /// </summary>
        private ushort ta;
        private ushort tx_power;
        private ushort pcl;
        private ushort rev;

        /// <summary>
        /// Ignores cursor and context and passes the manager, the frame and this concrete type to
        /// DecodedMessage.InternalCreateMessage, which returns the message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GuUeRadioParameterCsTxInd));
        }

        /// <summary>
        /// Builds the instance directly, since the constructor is protected.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GuUeRadioParameterCsTxInd(identity, data);
        }

        protected GuUeRadioParameterCsTxInd(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public ushort Ta
        {
            get
            { return ta; }
            internal set
            { ta = value; }
        }

        public ushort TxPower
        {
            get
            { return tx_power; }
            internal set
            { tx_power = value;; }
        }
        public ushort Pcl
        {
            get
            { return pcl; }
            internal set
            { pcl = value; }
        }
        public ushort Rev
        {
            get
            { return rev; }
            internal set
            { rev = value;; }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode must run first so the cursor sits past the parent's fields,
            // otherwise every value below would be read from the wrong offset.
            base.DecodeMessage(frame, cursor, context);
            // Reads two bytes low byte first, so bytes 0x05 0x00 give Ta = 5.
            Ta = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Values 0 to 63 pass, and 64 or more only adds a warning while Ta keeps the value
            // read. The span BitPosition-16 to BitPosition-1 marks the 16 bits just read, so a
            // cursor at bit 48 flags bits 32 to 47.
            if (Ta > 63)
                { context.AddRangeFaultWarning(S1, Ta, S2, cursor.BitPosition - 16, cursor.BitPosition - 1); }
            // TxPower has no range check.
            TxPower = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Pcl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Pcl above 31 is flagged over the same 16-bit span, and decoding continues.
            if (Pcl < 0 || Pcl > 31)
            {
                context.AddRangeFaultWarning(S3, Pcl, S4, cursor.BitPosition - 16, cursor.BitPosition - 1); 
            }
            
            // Read last, so the cursor ends 64 bits past where the base decode left it.
            Rev = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        }
    }
}
