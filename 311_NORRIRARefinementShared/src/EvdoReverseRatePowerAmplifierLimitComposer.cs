/*
 * Closes the inherited EV-DO reverse rate power amplifier limit with CreateOutOfContext when a
 * valid equipment disconnect arrives, stamped with that element's UTC time; the handler is wrapped
 * in a one-branch choice task that derived composers can use or override.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoReverseRatePowerAmplifierLimitComposer : NORRIRA.InformationElement.EvdoReverseRatePowerAmplifierLimitComposer
    {
        protected EvdoReverseRatePowerAmplifierLimitComposer()
            : base()
        { }

        #region IComposer Members

        /// <summary>
        /// Virtual so a derived composer can supply another task or add receives; here only
        /// equipment disconnect is matched.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get 
            { 
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnects that fail IsValid are skipped and the limit value stays in context.
            if (ie.IsValid())
                CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
