/*
 * Decodes a diagnostics request under parent 0x73: after the base decode it skips 24 bits, reads a
 * 32-bit little-endian operation code, then decodes exactly one nested element picked by that
 * code. Each code from 0 to 4 has its own nested tag class, and any other value falls back to a
 * generic element stored as OptionalError. Only the property for the chosen branch is set; the
 * other optional properties keep their default null. Within the set-log-mask branch, the range
 * element must be decoded before the mask, since the mask's bit length and equipment id come from
 * it.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Operations Request.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("Operations Request")]
    [ParentMessage((byte)0x73, typeof(QualcommDiagnosticsRequestMessage))]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    [Message(MessageIdentity.QualcommOperationRequest)]
    public class QualcommOperationRequest : QualcommDiagnosticsRequestMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommOperationRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Raw operation code as read from the frame; it selects which one of the optional fields
        /// below gets filled during DecodeMessage.
        /// </summary>
        private uint operation_;
        /// <summary>
        /// At most one of these six optional fields is assigned per decode, so a consumer should
        /// test for null rather than assume any branch ran.
        /// </summary>
        private TagDisableLoggingService optionalDisableLoggingService_;
        private TagRetreiveLoggingId optionalRetreiveLoggingId_;
        private TagReserved optionalReserved_;
        private TagSetLogMask optionalSetLogMask_;
        private TagGetLogMask optionalGetLogMask_;
        private IeQualCommDummyIe optionalError_;

        /* Identify this message. */
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Identification creates the instance through the framework helper, passing this
            // concrete type rather than constructing it directly.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommOperationRequest));
        }

        /* Create this message (for construction by type) */
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Construction by type goes through the protected constructor, which only forwards
            // identity and frame to the base class.
            return new QualcommOperationRequest(identity, data);
        }

        /// <summary>
        /// The requested operation.
        /// </summary>
        public uint Operation
        {
            get { return operation_; }
            internal set { operation_ = value; }
        }
        /// <summary>
        /// Present when the operation is 0.
        /// </summary>
        public TagDisableLoggingService OptionalDisableLoggingService
        {
            get { return optionalDisableLoggingService_; }
            internal set { optionalDisableLoggingService_ = value; }
        }
        /// <summary>
        /// Present when the operation is 1.
        /// </summary>
        public TagRetreiveLoggingId OptionalRetreiveLoggingId
        {
            get { return optionalRetreiveLoggingId_; }
            internal set { optionalRetreiveLoggingId_ = value; }
        }
        /// <summary>
        /// Present when the operation is 2.
        /// </summary>
        public TagReserved OptionalReserved
        {
            get { return optionalReserved_; }
            internal set { optionalReserved_ = value; }
        }
        /// <summary>
        /// Present when the operation is 3.
        /// </summary>
        public TagSetLogMask OptionalSetLogMask
        {
            get { return optionalSetLogMask_; }
            internal set { optionalSetLogMask_ = value; }
        }
        /// <summary>
        /// Present when the operation is 4.
        /// </summary>
        public TagGetLogMask OptionalGetLogMask
        {
            get { return optionalGetLogMask_; }
            internal set { optionalGetLogMask_ = value; }
        }
        /// <summary>
        /// Present for any other operation.
        /// </summary>
        public IeQualCommDummyIe OptionalError
        {
            get { return optionalError_; }
            internal set { optionalError_ = value; }
        }
        /// <summary>
        /// Decodes the core elements of this message.
        /// </summary>
        /// <param name="frame">The frame to decode from.</param>
        /// <param name="cursor">The cursor to decoding from.</param>
        /// <param name="context">Decoding context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Skips 24 bits after the base fields so that the cursor sits on the operation field;
            // those skipped bits are not decoded into any property here.
            cursor.Move(24);
            // The read advances the cursor past the 32-bit field, which the warning below depends
            // on when it computes the field's bit span.
            Operation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Codes above 3 add a range-fault warning, but decoding still goes on into the switch
            // instead of stopping.
            if (Operation > 3u)
            {
                // The warning span runs from the cursor position minus 32 to minus 1, i.e. the 32
                // bits of the operation field that were just read.
                context.AddRangeFaultWarning("", Operation, "", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            switch (Operation)
            {
                // Codes 0, 1 and 2 map to tag classes whose Decode reads nothing, so for them the
                // cursor stays just after the operation field.
                case 0:
                    TagDisableLoggingService DISABLE = new TagDisableLoggingService();
                    DISABLE.Decode(frame, cursor, context);
                    OptionalDisableLoggingService = DISABLE;
                    break;
                case 1:
                    TagRetreiveLoggingId RETREIVE = new TagRetreiveLoggingId();
                    RETREIVE.Decode(frame, cursor, context);
                    OptionalRetreiveLoggingId = RETREIVE;
                    break;
                case 2:
                    TagReserved RESERVED = new TagReserved();
                    RESERVED.Decode(frame, cursor, context);
                    OptionalReserved = RESERVED;
                    break;
                // Code 3 is the only branch that decodes nested elements with a bit limit; see
                // TagSetLogMask.Decode.
                case 3:
                    TagSetLogMask SETMASK = new TagSetLogMask();
                    SETMASK.Decode(frame, cursor, context);
                    OptionalSetLogMask = SETMASK;
                    break;
                // Code 4 reads only a 32-bit equipment id.
                case 4:
                    TagGetLogMask GETMASK = new TagGetLogMask();
                    GETMASK.Decode(frame, cursor, context);
                    OptionalGetLogMask = GETMASK;
                    break;
                // Any code other than 0 to 4 lands here, including very large values, and the
                // result is exposed through OptionalError.
                default:
                    IeQualCommDummyIe ERROR = new IeQualCommDummyIe();
                    ERROR.Decode(frame, cursor, context);
                    OptionalError = ERROR;
                    break;
            }
        }

        /// <summary>
        /// Disable logging service.
        /// </summary>
        [Serializable()]
        public class TagDisableLoggingService
        {
            /// <summary>
            /// Decodes this element.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        /// <summary>
        /// Retrieve logging id.
        /// </summary>
        [Serializable()]
        public class TagRetreiveLoggingId
        {
            /// <summary>
            /// Decodes this element.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [Serializable()]
        public class TagReserved
        {
            /// <summary>
            /// Decodes this element.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        /// <summary>
        /// Set log mask.
        /// </summary>
        [Serializable()]
        public class TagSetLogMask
        {
            /// <summary>
            /// Filled first during Decode; its NumItems and EquipmentId drive how the mask is
            /// decoded.
            /// </summary>
            private IeLoggingRange range_;
            private IeLoggingMask mask_;

            /// <summary>
            /// Logging range.
            /// </summary>
            public IeLoggingRange Range
            {
                get { return range_; }
                internal set { range_ = value; }
            }
            /// <summary>
            /// Logging mask.
            /// </summary>
            public IeLoggingMask Mask
            {
                get { return mask_; }
                internal set { mask_ = value; }
            }
            /// <summary>
            /// Decodes this element.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Decoding the range first is required, because the limit and the mask arguments
                // below read Range.NumItems and Range.EquipmentId.
                IeLoggingRange RANGE = new IeLoggingRange();
                RANGE.Decode(frame, cursor, context);
                Range = RANGE;
                // Limits the mask decode to NumItems rounded up to whole bytes, counted in bits;
                // for example NumItems 10 gives (10+7)/8 = 2 bytes, so 16 bits, and NumItems 0
                // gives a limit of 0 bits.
                cursor.PushBitLimit((int)((Range.NumItems + 7u) / 8u) * 8);
                try
                {
                    IeLoggingMask MASK = new IeLoggingMask();
                    // The mask decoder gets the equipment id and item count from the range, so it
                    // is told how many items to read within the pushed limit.
                    MASK.Decode(frame, cursor, context, Range.EquipmentId, Range.NumItems);
                    Mask = MASK;
                }
                finally
                {
                    // Popping in finally keeps the push and pop balanced even when the mask decode
                    // throws, so the limit does not stay in force for the caller's later reads.
                    cursor.PopBitLimit();
                }
            }
        }

        /// <summary>
        /// Get log mask.
        /// </summary>
        [Serializable()]
        public class TagGetLogMask
        {
            /// <summary>
            /// Holds the single field this operation carries.
            /// </summary>
            private uint equipmentId_;

            /// <summary>
            /// Equipment id.
            /// </summary>
            public uint EquipmentId
            {
                get { return equipmentId_; }
                internal set { equipmentId_ = value; }
            }
            /// <summary>
            /// Decodes this element.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Reads a 32-bit little-endian value at the cursor; no limit is pushed and no
                // range check is made on it.
                EquipmentId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
