/*
 * Turns HiSilicon ciphering reports into the shared ciphering-algorithm value. Two kinds of
 * message feed it: the GSM channel-parameter indication and the packet-switched ciphering
 * indication. Each has its own decoder enum, so each has its own converter into the common enum.
 * After decoding, either the converted value is handed to CreateIfChanged as a byte, or
 * CreateOutOfContext is called with the message time. The out-of-context path is taken when
 * decoding fails or when the converter falls through to its unknown value.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

using InformationElements = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.HiSilicon
{
    using HiSilicon = NORRIRA.Decoder.Messages.HiSilicon;

    /// <summary>
    /// The dependency attributes name the same two message identities that the receive filters in
    /// OnActivate test, so each filter matches one of the declared inputs.
    /// </summary>
    [ComposerProducerIdentityAttribute( ProducerIdentity.HiSilicon )]
    [ComposerDependencyAttribute( MessageIdentity.HiSilicon_ChannelParameterIndGsm )]
    [ComposerDependencyAttribute( MessageIdentity.HiSiliconChannelParameterPSCipheringInd )]
    public class CipheringAlgorithmComposer : NORRIRA.Refinement.Shared.CipheringAlgorithmComposer
    {
        /// <summary>
        /// Offers three alternatives: the GSM channel-parameter handler, the packet-switched
        /// ciphering handler, and the base class's task for anything the base itself handles.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconChannelParameterInd>(
                    (msg) => msg.IsMessage(MessageIdentity.HiSilicon_ChannelParameterIndGsm),
                    OnHiSiliconChannelParameterInd ),
                ComposerTaskBuilder.Receive<HiSiliconChannelParameterPSCipheringInd>(
                    (msg) => msg.IsMessage(MessageIdentity.HiSiliconChannelParameterPSCipheringInd),
                    OnHiSiliconChannelParameterPSCipheringInd ),
                BaseComposerTask );
        }

        /// <summary>
        /// Supplies a fresh instance of this HiSilicon subclass, not the shared base type, so its
        /// overrides stay in effect.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CipheringAlgorithmComposer();
        }

        /// <summary>
        /// The packet-switched path uses ConvertPsCipheringAlgorithmToEnum, whose fallback is
        /// CIPH_UNKNOWN. That is why the check below compares against CIPH_UNKNOWN and not UNKNOWN.
        /// </summary>
        private void OnHiSiliconChannelParameterPSCipheringInd(HiSiliconChannelParameterPSCipheringInd msg)
        {
            if( msg.TryDecodeMessage() )
            {
                var cipheringAlgorithm = ConvertPsCipheringAlgorithmToEnum(msg.PsCipheringAlgorithm);

                // An unmapped algorithm is treated like a decode failure, so it never reaches
                // CreateIfChanged as a byte value.
                if( InformationElements.CipheringAlgorithmValue.CIPH_UNKNOWN == cipheringAlgorithm )
                {
                    CreateOutOfContext( msg.UtcTime );
                }
                else
                {
                    // The cast passes the enum's underlying numeric value, so both converters must
                    // return members of the same shared enum.
                    CreateIfChanged( msg.UtcTime, (byte)cipheringAlgorithm );
                }
            }
            else
            {
                // A message that fails to decode still closes the current value at its timestamp
                // instead of being silently dropped.
                CreateOutOfContext( msg.UtcTime );
            }
        }

        /// <summary>
        /// The GSM path mirrors the packet-switched one but pairs with
        /// ConvertCipheringAlgorithmToEnum, whose fallback is UNKNOWN.
        /// </summary>
        private void OnHiSiliconChannelParameterInd(HiSiliconChannelParameterInd msg)
        {
            if( msg.TryDecodeMessage() )
            {
                var cipheringAlgorithm = ConvertCipheringAlgorithmToEnum(msg.CipheringAlgorithm);

                // This must stay UNKNOWN to match the default branch of
                // ConvertCipheringAlgorithmToEnum. Checking CIPH_UNKNOWN here would let unmapped
                // values through.
                if( InformationElements.CipheringAlgorithmValue.UNKNOWN == cipheringAlgorithm )
                {
                    CreateOutOfContext( msg.UtcTime );
                }
                else
                {
                    CreateIfChanged( msg.UtcTime, (byte)cipheringAlgorithm );
                }
            }
            else
            {
                CreateOutOfContext( msg.UtcTime );
            }
        }

        /// <summary>
        /// Maps the GSM decoder's enum one case at a time onto the shared enum. For example,
        /// CIPH_ALGO_CIPH_A50 becomes INACTIVE and CIPH_ALGO_CIPH_EEA2 becomes
        /// AllowCipheringEEA1_EEA2.
        /// </summary>
        private static InformationElements.CipheringAlgorithmValue ConvertCipheringAlgorithmToEnum(HiSilicon.CipheringAlgorithm ca)
        {
            InformationElements.CipheringAlgorithmValue ret;

            switch( ca )
            {
                case HiSilicon.CipheringAlgorithm.CIPH_ALGO_CIPH_A50:
                        ret = InformationElements.CipheringAlgorithmValue.INACTIVE;
                        break;
                case HiSilicon.CipheringAlgorithm.CIPH_ALGO_CIPH_A51:
                        ret = InformationElements.CipheringAlgorithmValue.A50A51;
                        break;
                case HiSilicon.CipheringAlgorithm.CIPH_ALGO_CIPH_A52:
                        ret = InformationElements.CipheringAlgorithmValue.A50A52;
                        break;
                case HiSilicon.CipheringAlgorithm.CIPH_ALGO_CIPH_A53:
                        ret = InformationElements.CipheringAlgorithmValue.A50A5xC2;
                        break;
                case HiSilicon.CipheringAlgorithm.CIPH_ALGO_CIPH_A54:
                        ret = InformationElements.CipheringAlgorithmValue.A50A5xC5;
                        break;
                case HiSilicon.CipheringAlgorithm.CIPH_ALGO_CIPH_EEA1:
                        ret = InformationElements.CipheringAlgorithmValue.CipheringEEA1;
                        break;
                case HiSilicon.CipheringAlgorithm.CIPH_ALGO_CIPH_EEA2:
                        ret = InformationElements.CipheringAlgorithmValue.AllowCipheringEEA1_EEA2;
                        break;
                // Any decoder value without a case, including ones added to the decoder enum
                // later, ends up here and so takes the out-of-context path in the caller.
                default:
                        ret = InformationElements.CipheringAlgorithmValue.UNKNOWN;
                        break;
            }

            return ret;
        }

        /// <summary>
        /// Maps the packet-switched decoder enum onto the CIPH_-prefixed members of the shared
        /// enum; NONE maps to NONE.
        /// </summary>
        private static InformationElements.CipheringAlgorithmValue ConvertPsCipheringAlgorithmToEnum(HiSilicon.PsCipheringAlgorithm ca)
        {
            InformationElements.CipheringAlgorithmValue ret;

            switch( ca )
            {
                case HiSilicon.PsCipheringAlgorithm.CIPH_A51:
                        ret = InformationElements.CipheringAlgorithmValue.CIPH_A51;
                        break;
                case HiSilicon.PsCipheringAlgorithm.CIPH_A52:
                        ret = InformationElements.CipheringAlgorithmValue.CIPH_A52;
                        break;
                case HiSilicon.PsCipheringAlgorithm.CIPH_A53:
                        ret = InformationElements.CipheringAlgorithmValue.CIPH_A53;
                        break;
                case HiSilicon.PsCipheringAlgorithm.CIPH_A54:
                        ret = InformationElements.CipheringAlgorithmValue.CIPH_A54;
                        break;
                case HiSilicon.PsCipheringAlgorithm.CIPH_A5141:
                        ret = InformationElements.CipheringAlgorithmValue.CIPH_A5141;
                        break;
                case HiSilicon.PsCipheringAlgorithm.NONE:
                        ret = InformationElements.CipheringAlgorithmValue.NONE;
                        break;
                case HiSilicon.PsCipheringAlgorithm.CIPH_EEA1:
                        ret = InformationElements.CipheringAlgorithmValue.CIPH_EEA1;
                        break;
                case HiSilicon.PsCipheringAlgorithm.CIPH_EEA2:
                        ret = InformationElements.CipheringAlgorithmValue.CIPH_EEA2;
                        break;
                // CIPH_UNKNOWN is the sentinel the packet-switched handler tests for.
                default:
                        ret = InformationElements.CipheringAlgorithmValue.CIPH_UNKNOWN;
                        break;
            }


            return ret;
        }
    }
}
