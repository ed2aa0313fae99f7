/*
 * Picks the comparer handler that matches a decoded Qualcomm message identity. GetComparerHandler
 * switches on the identity and builds a new handler object on each call. Each supported LTE
 * low-level, MAC or PLMN-information message has its own handler type. Any other identity gives
 * null, so a caller must check the result before using it. The factory keeps no state, so its
 * calls may come in any order.
 */
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Implements IComparerHandlerFactory for Qualcomm messages; callers reach handlers through the
    /// interface, never through the concrete handler types.
    /// </summary>
    internal class CompareHandlerFactory : IComparerHandlerFactory
    {
        /// <summary>
        /// Get Comparer Handler
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <returns>Comparer Handler</returns>
        public IComparerHandler GetComparerHandler(MessageIdentity identity)
        {
            // Each case returns at once, so no case falls through. Supporting a new message
            // identity means adding a case here, or it falls to the null default.
            switch (identity)
            {
                case MessageIdentity.QualcommLteLlPdcpRlcBlerMeasurementReport:
                    {
                        return new PdcpRlcBlerMeasurementComparerHandler();
                    }
                case MessageIdentity.QualcommLteLlPdschSupportedModCodeSch:
                    {
                        return new PdschSupportedModulationCodeSchemeComparerHandler();
                    }
                case  MessageIdentity.QualcommLteLlPuschTxReport:
                    {
                        return new PuschTransmissionComparerHandler();
                    }
                case MessageIdentity.QualcommLteLlPdcchSchedulingGrant:
                    {
                        return new PdcchSchedulingGrantComparerHandler();
                    }
                // This is the only case outside the low-level and MAC groups; it maps PLMN
                // information for the other radio technologies.
                case MessageIdentity.QualcommLte3gppGsmWcdmaNetworkPlmnInformation:
                    {
                        return new GsmWcdmaNetworkPlmnInformationComparerHandler();
                    }
                case MessageIdentity.QualcommLteLlPuschTxParameters:
                    {
                        return new PuschTransmissionParameterComparerHandler();
                    }
                case MessageIdentity.QualcommLteMacConfiguration:
                    {
                        return new MacConfigurationComparerHandler();
                    }
                case MessageIdentity.QualcommLteMacSiRnti:
                    {
                        return new MacSiRntiComparerHandler();
                    }
                case MessageIdentity.QualcommLteMacRaRnti:
                    {
                        return new MacRaRntiComparerHandler();
                    }
                case MessageIdentity.QualcommLteMacTpc:
                    {
                        return new MacTpcComparerHandler();
                    }
                case MessageIdentity.QualcommLteLlPucchPower:
                    {
                        return new PucchPowerComparerHandler();
                    }
                case MessageIdentity.QualcommLteLlPuschPower:
                    {
                        return new PuschPowerComparerHandler();
                    }
                // Any identity not listed above, including ones from other vendors, gets no
                // comparer.
                default:
                    {
                        return null;
                    }
            }
        }
    }
}
