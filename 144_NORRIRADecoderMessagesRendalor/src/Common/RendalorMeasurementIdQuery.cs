using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// The Message Id query.
    /// </summary>
    [Serializable]
    [DisplayName("Measurement ID Query")]
    // Match the ID for MS-Rendalor Messages
    // as specified by PRITATRO.
    [ParentMessage(new byte[] { 0x55, 0x4e, 0x49, 0x54, 0x49, 0x44, 0x3f }, typeof(RendalorRequest))]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)38465)]
    public class RendalorMeasurementIdQuery : RendalorRequest
    {
        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.Rendalor.Common.RendalorMeasurementIdQuery class.
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        protected RendalorMeasurementIdQuery(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the RendalorMeasurementIdQuery.
        /// </summary>
        /// <param name="manager">The hierarchy manager for the decoder.</param>
        /// <param name="cursor">A Cursor for the frame.</param>
        /// <param name="data">A Frame containing the frame data.</param>
        /// <param name="context">A MessageIdentificationContext for the decoder.</param>
        /// <returns>The identified message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {            
            // The query carries no fields, so only the type is chosen here. Cursor and context are
            // not consulted, and typeof must name this class or the wrong message is created.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorMeasurementIdQuery));
        }

        /// <summary>
        /// Creates a RendalorMeasurementIdQuery
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        /// <returns>A RendalorMeasurementIdQuery.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {            
            // The constructor is protected, so instances are built through this factory. There is
            // no OnDecodeMessage override, so any bytes after the identifier are never parsed into
            // fields.
            return new RendalorMeasurementIdQuery(identity, data);
        }
    }
}
