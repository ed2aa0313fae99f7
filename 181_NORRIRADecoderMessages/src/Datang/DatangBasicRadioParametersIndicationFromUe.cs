/*
 * Identifies and creates the basic radio parameters indication from the UE. IdentifyMessage reads
 * one big-endian byte at the cursor, then resets the cursor so the byte is not consumed. It maps
 * that byte through a static translation table and asks the framework to resolve a child message
 * type for the resulting index. If no child matches, it creates the generic variant instead. The
 * static constructor fills the table before any static method runs.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Basic radio parameters, indication from UE
    /// </summary>
    [MessageAttribute(MessageIdentity.DATANG_BASIC_RADIO_PARAMETERS_INDICATION_FROM_UE)]
    [ParentMessage(12125, typeof(DatangReport))]
    [Serializable]
    public class DatangBasicRadioParametersIndicationFromUe : DatangReport
    {
        #region Static

        /// <summary>
        /// Translate an IE index from the initial packed strucure to its input structure equivalent
        /// </summary>
        private static readonly Dictionary<int, int> initialIeIndexTranslation;
        /// <summary>
        /// Identify messages based on frame data.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801",
            Justification = "Parameter manager not needed but signature must be this way")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;
            // With no cursor supplied, a new one is created over the frame's full length.
            if (cursor == null)
                cursor = new NORRIRA.DataModel.Cursor<byte>(data.Length, false);
            int pos = cursor.BitPosition;
            int transferredLength = DataBitConverter.ToByteBigEndian(data.Data, cursor);
            NORRIRA.DataModel.Message ret;
            // The read advanced the cursor, so restoring it lets the child message decode from the
            // same byte.
            cursor.BitPosition = pos;
            // For example, 66 or 82 both become 64, while 96 passes through unchanged.
            int ieIndex = TranslateIeIndex(transferredLength);
            // Child classes declare their indices with ParentMessage, such as 96 on
            // DatangMmInformation.
            ret = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(DatangBasicRadioParametersIndicationFromUe), context, ieIndex);
            if (ret != null)
                return ret;
            // This is the fallback used when no child type claims the index.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(DatangBasicRadioParametersGeneric));
        }

        /// <summary>
        /// Create a new message.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
        {
        	return new DatangBasicRadioParametersIndicationFromUe(identity, frame);
        }

        /// <summary>
        /// Translate an IE index
        /// </summary>
        private static int TranslateIeIndex(int index)
        {
            int ret;
            // An index with no entry in the table is returned as is.
            if (!initialIeIndexTranslation.TryGetValue(index, out ret))
                return index;
            return ret;
        }
        /// <summary>
        /// Create the dictionary used for translating IE indices
        /// </summary>
        static DatangBasicRadioParametersIndicationFromUe()
        {
            Dictionary<int, int> tmp = new Dictionary<int, int>();
            tmp.Add(66, 64);
            tmp.Add(82, 64);
            // The field is assigned only after both entries are added.
            initialIeIndexTranslation = tmp;
        }
        #endregion // Static
        /// <summary>
        /// Constructor
        /// </summary>
        protected DatangBasicRadioParametersIndicationFromUe(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        /// <summary>
        /// Decode the message content
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // This class adds no fields, so subclasses decode their parameters after this call
            // returns.
            base.DecodeMessage(frame, cursor, context); 
        }
    }
}
