/*
 * Turns decoded paging-channel system parameters into a CDMA comparison-threshold value, passing
 * T_COMP through unchanged. It marks the value out of context on equipment disconnect or when the
 * radio technology is valid but not CDMA. BaseComposerTask builds a choice of four receive steps
 * routing each input to its handler, for use in a derived composer task. Radio technology and
 * phone state are kept in fields that derived classes read through the protected properties.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Cdma Threshold TComp
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.PChSystemParameters)]
    [ComposerDependency(InformationElementIdentity.EquipmentOperationalState)]
    public abstract class CdmaThresholdComparisonComposer : NORRIRA.InformationElement.CdmaThresholdComparisonComposer
    {
        #region Members

        /// <summary>
        /// Last radio technology element, stored even when null or invalid.
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology radioTechnology;
        /// <summary>
        /// Updated only from valid phone state elements.
        /// </summary>
        private CdmaPhoneState cdmaPhoneState;

        #endregion

        #region Properties

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new task is built on each read. Elements with the EquipmentOperationalState
                // identity are handled as EquipmentDisconnect.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.PChSystemParameters),
                        new ComposerHandler < PchSystemParameters >(OnPchSystemParameters)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        new ComposerHandler < NORRIRA.InformationElement.CdmaPhoneState >(OnCdmaPhoneState)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentOperationalState),
                        new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        new ComposerHandler < NORRIRA.InformationElement.RadioTechnology >(OnRadioTechnology)));
            }
        }

        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get { return radioTechnology; }
            // Only OnRadioTechnology can set this; derived classes read it.
            private set { radioTechnology = value; }
        }

        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get { return cdmaPhoneState; }
            // Derived classes may also overwrite the stored phone state through this setter.
            set { cdmaPhoneState = value; }
        }

        #endregion

        #region Private methods

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Marks the output out of context at the element's time without changing the stored
            // fields.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only a valid element whose value is neither CDMA nor 256 ends the context; null or
            // invalid elements are still stored below.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA && (int)ie.Value != 256)
                CreateOutOfContext(ie.UtcTime);

            LatestRadioTechnology = ie;
        }

        private void OnPchSystemParameters(PchSystemParameters msg)
        {
            // An undecodable message produces nothing and leaves the previous output as it was.
            if (!msg.TryDecodeMessage())
                return;

            // Unlike the add threshold, T_COMP is passed without sign change or conversion.
            CreateIfChanged(msg.UtcTime, msg.T_COMP);
        }

        private void OnCdmaPhoneState(NORRIRA.InformationElement.CdmaPhoneState ie)
        {
            // Invalid or null elements are dropped so the earlier phone state stays available.
            if (!Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                return;

            LatestCdmaPhoneState = ie;

        }

        #endregion        

    }

}
