namespace NORRIRA.Decoder.Messages.L3Eps
{
 using System.CodeDom.Compiler;
                                                                                                                                                      using NORRIRA.DataModel;
                                                                                                                                                         using NORRIRA.Decoder.Framework;
                                                                                                                        using NORRIRA.Decoder.Messages.L3;
                                                                                                                                                       using NORRIRA.Decoder.Messages.SharedUtility;
    [System.Serializable()]
    [GeneratedCode("EMPSL" , "2.0 (C#.NET)")]
    public class IeUE_EUTRA_Capability_v9c0_IEs
    {
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private IeIRAT_ParametersUTRA_v9c0 m_OptionalinterRAT_ParametersUTRA_v9c0;
        private IeUE_EUTRA_Capability_v9d0_IEs m_OptionalnonCriticalExtension;
        /// <summary>
        /// Gets the field: BitmapOfOptionalFlags
        /// Model element:
        /// F:NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9c0_IEs.BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get {
                return m_BitmapOfOptionalFlags;
            }

            internal set
            {
                m_BitmapOfOptionalFlags = value;
            }
        }

        /// <summary>
        /// Gets the field: OptionalinterRAT_ParametersUTRA_v9c0
        /// Model element:
        /// F:NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9c0_IEs.OptionalinterRAT_ParametersUTRA_v9c0
        /// </summary>
        public IeIRAT_ParametersUTRA_v9c0 OptionalinterRAT_ParametersUTRA_v9c0
        {
            get {
                return m_OptionalinterRAT_ParametersUTRA_v9c0;
            }

            internal set
            {
                m_OptionalinterRAT_ParametersUTRA_v9c0 = value;
            }
        }

        /// <summary>
        /// Gets the field: OptionalnonCriticalExtension
        /// Model element:
        /// F:NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9c0_IEs.OptionalnonCriticalExtension
        /// </summary>
        public IeUE_EUTRA_Capability_v9d0_IEs OptionalnonCriticalExtension
        {
            get {
                return m_OptionalnonCriticalExtension;
            }

            internal set {
                m_OptionalnonCriticalExtension = value;
            }
        }

        /// <summary>Decode this encodeable from a DataFrame.</summary>
        /// <remarks>
        /// Parameters
        /// frame   : The data frame from which to decode.
        /// cursor  : The current position within the frame. This cursor will be
        /// updated to point to the next element after decoding this
        /// element.
        /// context : Contains context and session related variables which can be
        /// used during decoding.
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();

            optionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = optionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIRAT_ParametersUTRA_v9c0 utraParameters = new IeIRAT_ParametersUTRA_v9c0(
                        );
                utraParameters.Decode(frame, cursor, context);
                OptionalinterRAT_ParametersUTRA_v9c0 = utraParameters;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_EUTRA_Capability_v9d0_IEs capabilityExtension = new IeUE_EUTRA_Capability_v9d0_IEs(
                        );
                capabilityExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = capabilityExtension;
            }
        }

        public IeUE_EUTRA_Capability_v9c0_IEs()
        {
        }
    }
}
