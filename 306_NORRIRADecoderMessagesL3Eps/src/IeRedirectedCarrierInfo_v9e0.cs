namespace NORRIRA.Decoder.Messages.L3Eps
{
 using System.CodeDom.Compiler;
                                                                                                                                                      using NORRIRA.DataModel;
                                                                                                                                                         using NORRIRA.Decoder.Framework;
                                                                                                                        using NORRIRA.Decoder.Messages.L3;
                                                                                                                                                       using NORRIRA.Decoder.Messages.SharedUtility;
    [System.Serializable()]
    [GeneratedCode("EMPSL" , "2.0 (C#.NET)")]
    public class IeRedirectedCarrierInfo_v9e0
    {
        private IeARFCN_ValueEUTRA_v9e0 m_eutra_v9e0;
        /// <summary>
        /// Gets the field: eutra_v9e0
        /// Model element:
        /// F:NORRIRA.Decoder.Messages.L3Eps.IeRedirectedCarrierInfo_v9e0.eutra_v9e0
        /// </summary>
        public IeARFCN_ValueEUTRA_v9e0 eutra_v9e0
        {
            get {
                return m_eutra_v9e0;
            }

            internal set
            {
                m_eutra_v9e0 = value;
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
            IeARFCN_ValueEUTRA_v9e0 carrierValue = new IeARFCN_ValueEUTRA_v9e0(
                        );

            carrierValue.Decode(frame, cursor, context);
            eutra_v9e0 = carrierValue;
        }

        public IeRedirectedCarrierInfo_v9e0()
        {
        }
    }
}
