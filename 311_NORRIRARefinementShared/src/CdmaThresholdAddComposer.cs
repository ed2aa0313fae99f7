/*
 * Turns decoded paging-channel system parameters into a CDMA add-threshold value, and marks it out
 * of context on equipment disconnect or when the radio technology is valid but not CDMA.
 * BaseComposerTask builds a choice of four receive steps routing each input to its handler, for
 * derived classes to use in their composer task. Radio technology and phone state are kept in
 * fields that derived classes read through the protected properties.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Cdma Threshold Add
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentOperationalState)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(MessageIdentity.PChSystemParameters)]
    public abstract class CdmaThresholdAddComposer : NORRIRA.InformationElement.CdmaThresholdAddComposer
    {
        #region Members

        /// <summary>
        /// Last radio technology element received, stored even when it is null or invalid.
        /// </summary>
        NORRIRA.InformationElement.RadioTechnology radioTechnology;
        /// <summary>
        /// Replaced only by a valid phone state element, so an invalid one leaves the previous
        /// value in place.
        /// </summary>
        CdmaPhoneState cdmaPhoneState;

        #endregion

        protected CdmaThresholdAddComposer()
            : base()
        { }

        #region Properties

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Builds a new task on every read. Elements with the EquipmentOperationalState
                // identity are handed to OnEquipmentDisconnect as EquipmentDisconnect.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.PChSystemParameters),
                        new ComposerHandler<Decoder.Messages.Cdma.PchSystemParameters>(OnPchSystemParameters)),
                        ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        new ComposerHandler<CdmaPhoneState>(OnCdmaPhoneState)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentOperationalState),
                        new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        new ComposerHandler<NORRIRA.InformationElement.RadioTechnology>(OnRadioTechnology)));
            }
        }

        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get { return radioTechnology; }
            // Private setter, so only OnRadioTechnology changes it, while derived classes can read
            // it.
            private set { radioTechnology = value; }
        }

        #endregion

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No state is kept; the output is set out of context at the element's time.
            CreateOutOfContext(ie.UtcTime);
        }

        #region Private methods

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {         
            // Goes out of context only for a valid element whose value is neither CDMA nor 256; a
            // null or invalid element triggers nothing here.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA && (int)ie.Value != 256)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // Stored whatever the check above decided.
            LatestRadioTechnology = ie;
        }

        private void OnPchSystemParameters(Decoder.Messages.Cdma.PchSystemParameters msg)
        {
            // Messages that fail to decode are ignored. T_ADD is negated as a double before
            // CreateIfChanged, e.g. T_ADD 14 gives -14.0.
            if (msg.TryDecodeMessage())
                CreateIfChanged(msg.UtcTime, Convert.ToDouble(msg.T_ADD) * -1.0d);
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // An invalid element is dropped and the earlier phone state kept.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                LatestCdmaPhoneState = ie;
        }

        #endregion        

        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get { return cdmaPhoneState; }
            // The setter has no modifier of its own, so derived classes can replace the stored
            // phone state.
            set { cdmaPhoneState = value; }
        }
    }

}
