/*
 * Shared base for the quality-measurement messages; their getters read values straight from the
 * typed Frame, so decoding only needs to set the state.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.QualityMeasurement
{
    /// <summary>
    /// Message Class for Message representing QualityMeasurement.
    /// </summary>
    [Serializable]
    [Message((MessageIdentity)0)]
    [ParentMessage(0, typeof (DecodedMessage))]
    [MessagePath("Mode Reports;Quality Measurement")]
    public class QualityMeasurementObjectMessage : DecodedMessage
    {
        /// <summary>
        /// Returns null for a DataFrame, so no message is identified from it; any other frame type
        /// throws NotSupportedException.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            if (frame is DataFrame)
                return null;
            throw new NotSupportedException();
        }

        protected QualityMeasurementObjectMessage(MessageIdentity identity, Frame frame)
          : base(identity, frame)
        {
        }

        protected override void DecodeMessage()
        {
            // No fields are parsed here, because each getter reads Frame when called.
            this.MessageState = NORRIRA.DataModel.MessageState.Decoded;
        }
    }
}
