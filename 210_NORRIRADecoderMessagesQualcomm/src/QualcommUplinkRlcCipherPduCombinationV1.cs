using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// RLC UL Cipher PDU Combination
    /// </summary>
    /// <description>
    /// This message called as RLC_UL_CIPHER_PDU_COMBINATION provides the ciphering input parameters 
    /// of a RLC PDU.
    /// </description>
    [Serializable]
    [ParentMessage(16745, typeof(QualcommWcdmaLogrecordMessage))]
    [Message((MessageIdentity)16745)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 	
    [DisplayName("RLC UL Cipher PDU Combination")]
    [MessagePath("Debug;Qualcomm")]
    public class QualcommUplinkRlcCipherPduCombinationV1 : QualcommWcdmaLogrecordMessage
    {
        #region Member Variables
        private byte logicalChannelIdValue;
        private uint cipheringKeyIdValue;
        private byte cipheringAlgorithmValue;
        private uint countCValue;
        #endregion
        /// <summary>
        /// internal Message
        /// </summary>
        public override bool Internal => true;

        #region IMessageIdentifier
        /// <summary>
        /// Identifies message found in bundled log packet.
        /// </summary>
        /// <param name="manager">
        /// When overriden, calls identification methods on other messages in the hierarchy.
        /// </param>
        /// <param name="cursor">
        /// The DataCursor arguments support to shift a bit or byte position through addResult and shiftCursor methods, enable method chaining.
        /// </param>
        /// <param name="data">
        /// The data that should be identified.
        /// </param>
        /// <param name="context">
        /// the DataFrame being decoded.
        /// </param>
        /// <returns>
        /// A Message object. Returns null if not able to identify any message.
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUplinkRlcCipherPduCombinationV1));
        }
        #endregion
        #region IMessageInstantiator
        /// <summary>
        /// The CreateMessage provides means for creating Message instances.
        /// </summary>
        /// <param name="identity">
        /// The message identity of the message required.
        /// </param>
        /// <param name="data">
        /// The DataFrame instance from which a Message is created.
        /// </param>
        /// <returns>
        /// Message instance matching the supplied identity.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommUplinkRlcCipherPduCombinationV1(identity, data);
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the QualcommUplinkRlcCipherPduCombinationV1 class.
        /// </summary>
        /// <param name="identity">
        /// The Message identity.
        /// </param>
        /// <param name="data">
        /// The DataFrame.
        /// </param>
        protected QualcommUplinkRlcCipherPduCombinationV1(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
            //Simple Constructor
        }
        #endregion
        #region Properties
        /// <summary>
        /// Logical channel id.
        /// </summary>
        public byte logicalChannelId
        {
            get => logicalChannelIdValue;

            internal set => logicalChannelIdValue = value;
        }

        /// <summary>
        /// cipheringKeyId
        /// </summary>
        public uint cipheringKeyId
        {
            get => cipheringKeyIdValue;

            internal set => cipheringKeyIdValue = value;
        }

        /// <summary>
        /// ciphering Algorithm
        /// </summary>
        public byte cipheringAlgorithm
        {
            get => cipheringAlgorithmValue;

            internal set => cipheringAlgorithmValue = value;
        }

        /// <summary>
        /// Count C
        /// </summary>
        public uint countC
        {
            get => countCValue;

            internal set => countCValue = value;
        }
        #endregion

        #region Decode
        /// <summary>
        /// Decodes the QualcommUplinkRlcCipherPduCombinationV1 message elements and fields from its binary format.
        /// </summary>
        /// <param name="frame">
        /// Data frame source.
        /// </param>
        /// <param name="cursor">
        /// Pointer to the current byte and bit being decoded in the a Data frame.
        /// </param>
        protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);


            logicalChannelId = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cipheringKeyId = DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cipheringAlgorithm = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            countC = DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
}
