/*
 * Decodes an MBSFN area configuration carried on the MCCH by extending the MCCH message base: the
 * base part is decoded first, then this class reads its own fields from the same frame and cursor.
 * DecodeMessage reads a one-flag optional bitmap, the common subframe allocation pattern list, a
 * 3-bit allocation period and the PMCH info list, in that fixed order. It decodes the non-critical
 * extension only when the bitmap's flag 0 is set. The two static factories let the framework get
 * an instance either through identification or directly from a message identity. Setters are
 * internal, so values are filled only by decoding inside the assembly.
 */
using System;

namespace NORRIRA.Decoder.Messages.L3Eps
{

    /// <summary>
    /// The attributes bind the class to its message identity and to EpsRrcMcchMessage as its parent
    /// type, passing 0 with it, and the display name gives its readable label.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.DisplayNameAttribute("MBSFN Area Configuration (MCCH)")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.EpsMbsfnAreaConfiguration)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(EpsRrcMcchMessage))]
    public class EpsMbsfnAreaConfiguration : EpsRrcMcchMessage
    {

        /// <summary>
        /// Holds the presence flags for the optional elements; it is decoded with a width of 1, so
        /// it holds the single flag that gates the non-critical extension.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlags;

        private global::NORRIRA.Decoder.Messages.L3Eps.IeCommonSF_AllocPatternList_r9 _commonSF_Alloc_r9;

        /// <summary>
        /// Filled from a 3-bit big-endian read taken right after the allocation pattern list and
        /// cast to byte, so it ranges from 0 to 7; for example, bits 101 give 5.
        /// </summary>
        private global::System.Byte _commonSF_AllocPeriod_r9;

        private global::NORRIRA.Decoder.Messages.L3Eps.IePMCH_InfoList_r9 _pmch_InfoList_r9;

        /// <summary>
        /// Stays null unless flag 0 of the bitmap is valid and enabled, so callers must test it for
        /// null before use.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.L3Eps.IeMBSFNAreaConfiguration_v930_IEs _optionalnonCriticalExtension;

        // Factory (internal use)
        protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Cursor and context are not used here; the manager creates the instance from the
            // frame and this concrete type.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsMbsfnAreaConfiguration));
        }

        // Factory (internal use)
        protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            // Builds the instance without decoding anything, so every field stays unset until
            // DecodeMessage runs.
            return new EpsMbsfnAreaConfiguration(identity, data);
        }

        // Constructor (internal use)
        protected EpsMbsfnAreaConfiguration(global::NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _bitmapOfOptionalFlags; }
            internal set { _bitmapOfOptionalFlags = value; }
        }

        public global::NORRIRA.Decoder.Messages.L3Eps.IeCommonSF_AllocPatternList_r9 commonSF_Alloc_r9
        {
            get { return _commonSF_Alloc_r9; }
            internal set { _commonSF_Alloc_r9 = value; }
        }

        public global::System.Byte commonSF_AllocPeriod_r9
        {
            get { return _commonSF_AllocPeriod_r9; }
            internal set { _commonSF_AllocPeriod_r9 = value; }
        }

        public global::NORRIRA.Decoder.Messages.L3Eps.IePMCH_InfoList_r9 pmch_InfoList_r9
        {
            get { return _pmch_InfoList_r9; }
            internal set { _pmch_InfoList_r9 = value; }
        }

        public global::NORRIRA.Decoder.Messages.L3Eps.IeMBSFNAreaConfiguration_v930_IEs OptionalnonCriticalExtension
        {
            get { return _optionalnonCriticalExtension; }
            internal set { _optionalnonCriticalExtension = value; }
        }

        /// <summary>
        /// Each step reads from the shared cursor where the previous one stopped, so the order of
        /// steps must match the encoded layout; moving one step would misread every later field.
        /// </summary>
        protected override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode Base class
            base.DecodeMessage(frame, cursor, context);

            // Decode BitmapOfOptionalFlags
            global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap l_bitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            // Asks for one flag, matching the single optional element that is tested at the end of
            // this method.
            l_bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = l_bitmapOfOptionalFlags;

            // Decode commonSF-Alloc-r9
            global::NORRIRA.Decoder.Messages.L3Eps.IeCommonSF_AllocPatternList_r9 l_commonSF_Alloc_r9 = new global::NORRIRA.Decoder.Messages.L3Eps.IeCommonSF_AllocPatternList_r9();
            l_commonSF_Alloc_r9.Decode(frame, cursor, context);
            commonSF_Alloc_r9 = l_commonSF_Alloc_r9;

            // Decode commonSF-AllocPeriod-r9
            commonSF_AllocPeriod_r9 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            // Decode pmch-InfoList-r9
            global::NORRIRA.Decoder.Messages.L3Eps.IePMCH_InfoList_r9 l_pmch_InfoList_r9 = new global::NORRIRA.Decoder.Messages.L3Eps.IePMCH_InfoList_r9();
            l_pmch_InfoList_r9.Decode(frame, cursor, context);
            pmch_InfoList_r9 = l_pmch_InfoList_r9;

            // Decode nonCriticalExtension
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // Reached only when the flag is set; otherwise no bits are consumed for the
                // extension and its property is left unset.
                global::NORRIRA.Decoder.Messages.L3Eps.IeMBSFNAreaConfiguration_v930_IEs l_optionalnonCriticalExtension = new global::NORRIRA.Decoder.Messages.L3Eps.IeMBSFNAreaConfiguration_v930_IEs();
                l_optionalnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = l_optionalnonCriticalExtension;
            }
        }

    }
}
