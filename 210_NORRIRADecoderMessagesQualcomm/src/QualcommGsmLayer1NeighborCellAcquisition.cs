namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel.Design;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    [MessageAttribute((MessageIdentity)33909)]
    [MessagePathAttribute("Debug;Qualcomm")]
    [ParentMessageAttribute(20597, typeof(QualcommGsmLogrecordMessage))]
    [DisplayName("GSM Layer 1 Neighbor Cell Acquisition")]
    public class QualcommGsmLayer1NeighborCellAcquisition : QualcommGsmLogrecordMessage
    {
        /// <summary>
        /// Indicates if this message is internal or not (internal messages do not appear in NORRIRA Message tree)
        /// </summary>
        /// <value>A value of type Boolean</value>
        /// <remarks>
        /// Internal messages are typically container classes such as extended messages which offer only
        /// little information, or are entry points for continued decoding based on some identifying factor
        /// other than the header information. For example, QCDM Log Packet is a container class and do not
        /// with itself showcase any QCDM information. The QCDM Log Packet copy serves as an identifying
        /// entity, since NORRIRA only identifies a QCDM Log Packet by its 0x10 header, but the internal
        /// QcLogPacket enables extended decoding based on dig factor.
        /// </remarks>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// This method instantiates the message if it should be available in the main decoder hierarchy
        /// </summary>
        /// <param name="manager">Reference to the hierarchy manager</param>
        /// <param name="cursor">Cursor which indicates start of message</param>
        /// <param name="data">Data frame for reference</param>
        /// <param name="context">Decoding context for additional information</param>
        /// <returns>Instance of message, or null if message is a sub message and will be instantiated by assembler base methods</returns>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellAcquisition));
        }

        /// <summary>
        /// Create a QualcommGsmLayer1NeighborCellAcquisition message instance
        /// </summary>
        /// <param name="identity">MessageIdentity object representing a message identity</param>
        /// <param name="data">Data frame to be assigned to the message</param>
        /// <returns>A new instance of QualcommGsmLayer1NeighborCellAcquisition</returns>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommGsmLayer1NeighborCellAcquisition(identity, data);
        }

        /// <summary>
        /// Message constructor
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame for finding raw data</param>
        protected QualcommGsmLayer1NeighborCellAcquisition(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// JP1.4 The following data is to do with "Optional"content in log packet the variables do not appear in the packet
        /// DecodeMessage function is responsible for decoding the received log packet into variables.
        /// </summary>
        /// <param name="frame">
        /// frame which is receiving from INX, Contains the data of received log packet.
        /// </param>
        /// <param name="cursor">Contains current position of the log packet.</param>
        /// <param name="context">Decoding context for additional information</param>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
