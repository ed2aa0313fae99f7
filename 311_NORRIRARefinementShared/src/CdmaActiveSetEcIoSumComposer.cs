/*
 * Combines the per-pilot Ec/Io readings of a CDMA active set into one total Ec/Io by summing them
 * as linear power ratios and converting the total back to decibels. OnActivate registers one
 * receiver per dependency, and each receiver checks the element's identity before passing it to
 * its handler. An out-of-context value is emitted at the input's time for any disconnect, a radio
 * technology other than WCDMA or EV-DO, an undefined EV-DO revision, or an Ec/Io list with no
 * valid entry. Each handler also records its input in a Latest property, but the sum reads only
 * the incoming Ec/Io element.
 */
using System;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Notification;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The four dependency identities here are the same four that the identity checks in OnActivate
    /// test, so keep both lists in step when adding an input.
    /// </summary>
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EvdoComposer)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.CdmaActiveSetEcio)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EvdoRevision)]
    public sealed class CdmaActiveSetEcIoSumComposer : NORRIRA.InformationElement.CdmaActiveSetEcIoSumComposer
    {
        /// <summary>
        /// Each field holds the most recent element of its kind, including one judged out of
        /// context, and is exposed read-only through the properties below.
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;
        private NORRIRA.InformationElement.EvdoRevision latestEvdoRevision;
        private NORRIRA.InformationElement.CdmaActiveSetEcIo latestCdmaActiveSetEcIo;

        public CdmaActiveSetEcIoSumComposer()
		{
		}

        public NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get { return this.latestRadioTechnology; }
            private set { this.latestRadioTechnology = value; }
        }

        public NORRIRA.InformationElement.EvdoRevision LatestEvdoRevision
        {
            get { return this.latestEvdoRevision; }
            private set { this.latestEvdoRevision = value; }
        }

        public NORRIRA.InformationElement.CdmaActiveSetEcIo LatestCdmaActiveSetEcIo
        {
            get { return this.latestCdmaActiveSetEcIo; }
            private set { this.latestCdmaActiveSetEcIo = value; }
        }

        /// <summary>
        /// Builds a choice over four receivers, each typed to one element class and guarded by an
        /// identity test, so an element of the right type but another identity never reaches the
        /// handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        (ie) =>
                        {
                            return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
                        },
                        this.OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        (ie) =>
                        {
                            return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology);
                        },
                        this.OnRadioTechnology
                    ),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EvdoRevision>(
                        (ie) =>
                        {
                            return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EvdoRevision);
                        },
                        this.OnEvdoRevision
                    ),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaActiveSetEcIo>(
                        (ie) =>
                        {
                            return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.CdmaActiveSetEcio);
                        },
                        this.OnCdmaActiveSetEcIo
                    )
                );
        }

        /// <summary>
        /// Returns a fresh instance with all three latest elements unset.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetEcIoSumComposer();
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// A wrong radio technology emits only an out-of-context value; the element is stored
        /// either way and does not stop later Ec/Io sums.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (!CdmaActiveSetEcIoSumComposer.IsRadioTechnologyCorrect(ie))
                this.CreateOutOfContext(ie.UtcTime);

            this.LatestRadioTechnology = ie;
        }

        /// <summary>
        /// True only for an element that is not null, is in context and reports WCDMA or EV-DO.
        /// </summary>
        private static bool IsRadioTechnologyCorrect(NORRIRA.InformationElement.RadioTechnology ie)
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && (ie.Value == IdentityRepository.RadioTechnology.Wcdma ||
                                                  ie.Value == IdentityRepository.RadioTechnology.Evdo);
        }

        private void OnEvdoRevision(NORRIRA.InformationElement.EvdoRevision ie)
        {
            if (!CdmaActiveSetEcIoSumComposer.IsEvdoRevisionCorrect(ie))
                this.CreateOutOfContext(ie.UtcTime);

            this.LatestEvdoRevision = ie;
        }

        /// <summary>
        /// Any in-context revision passes unless its value is Undefined.
        /// </summary>
        private static bool IsEvdoRevisionCorrect(NORRIRA.InformationElement.EvdoRevision ie)
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value != Business.EvdoRevisionValue.Undefined;
        }

        /// <summary>
        /// Emits a sum only when the element is in context, its list is non-empty and at least one
        /// entry is valid.
        /// </summary>
        private void OnCdmaActiveSetEcIo(NORRIRA.InformationElement.CdmaActiveSetEcIo ie)
        {
            bool informationElementIsValid = false;

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value.Count > 0)
            {
                var sumOfRatios = 0.0;

                foreach (var ecIo in ie.Value)
                {
                    if (ecIo.IsValid)
                    {
                        informationElementIsValid = true;
                        // Converts each valid dB value to a linear ratio, 10^(dB/10), so -6 dB
                        // adds about 0.251; invalid entries are skipped rather than counted as
                        // zero.
                        sumOfRatios += Math.Pow(10, ecIo.ToDouble(DataModel.Unit.CompensatedDecibel).Value / 10);
                    }
                }

                if (informationElementIsValid)
                {
                    // Turns the linear total back into dB: two -6 dB entries give 0.251 + 0.251 =
                    // 0.502, and 10·log10(0.502) is about -3.0 dB, so the result is never below
                    // the strongest valid entry.
                    var value = 10 * Math.Log10(sumOfRatios);
                    this.Create(ie.UtcTime, new Business.EcIo(value, DataModel.Unit.CompensatedDecibel));
                }
            }

            // Reached for an out-of-context element, an empty list, or a list whose entries are
            // all invalid.
            if (!informationElementIsValid)
                this.CreateOutOfContext(ie.UtcTime);

            // Stored after the output is decided, even when the input produced an out-of-context
            // value.
            this.LatestCdmaActiveSetEcIo = ie;
        }
    }
}
