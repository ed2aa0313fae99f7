/*
 * Base for composers that emit CdmaTxPilotPower elements through Send and keep the last in
 * LatestCdmaTxPilotPower. Create sends every reading. CreateOutOfContext emits a valueless element
 * only after an in-context one.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    [ComposesInformationElement(InformationElementIdentity.CdmaTxPilotPower)]
    public abstract class CdmaTxPilotPowerComposer : Composer
    {

        /// <summary>
        /// No duplicate check, so two equal readings produce two sends.
        /// </summary>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestCdmaTxPilotPower = new CdmaTxPilotPower(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaTxPilotPower);
        }

        /// <summary>
        /// Nothing is sent if no element exists yet or the latest reports InContext as false.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaTxPilotPower != null && LatestCdmaTxPilotPower.InContext)
            {
                LatestCdmaTxPilotPower = new CdmaTxPilotPower(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaTxPilotPower);
            }
        }

        /// <summary>
        /// Null until the first create call; only this class writes it.
        /// </summary>
        protected CdmaTxPilotPower LatestCdmaTxPilotPower { get; private set; }
    }
}
