using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// The basic measurement conditions clear.
    /// </summary>
    [Serializable]
    // Matches the ID of MS-Style GSM Remote Mobile Station Language
    // as specified by PRITATRO.
    [ParentMessage(new byte[] { 0x43, 0x4c, 0x42, 0x43 }, typeof(RendalorRequest))]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)38453)]
    [DisplayName("Basic Measurement Conditions Clear Command")]
    public class RendalorBasicMeasurementConditionsClearCommand : RendalorRequest
    {
        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.Rendalor.Common.RendalorBasicMeasurementConditionsClearCommand class.
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        protected RendalorBasicMeasurementConditionsClearCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the RendalorBasicMeasurementConditionsClearCommand.
        /// </summary>
        /// <param name="manager">The hierarchy manager for the decoder.</param>
        /// <param name="cursor">A Cursor for the frame.</param>
        /// <param name="data">A Frame containing the frame data.</param>
        /// <param name="context">A MessageIdentificationContext for the decoder.</param>
        /// <returns>The identified message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {            
            // The clear command carries no fields, so only the type is chosen here. Cursor and
            // context are not consulted, and typeof must name this class or a different message is
            // created.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorBasicMeasurementConditionsClearCommand));
        }

        /// <summary>
        /// Creates a RendalorBasicMeasurementConditionsClearCommand
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        /// <returns>A RendalorBasicMeasurementConditionsClearCommand.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so instances are built through this factory. With no
            // OnDecodeMessage override, any bytes after the identifier are left unparsed.
            return new RendalorBasicMeasurementConditionsClearCommand(identity, data);
        }
    }
}
