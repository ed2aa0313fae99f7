/*
 * Turns each received CdmaFdcchRadioConfiguration information element into a two-state text value
 * for the Qualcomm producer. OnActivate registers one receive task that filters on the element
 * identity and sends matches to OnCdmaFdcchRadioConfiguration. That handler passes the element's
 * UtcTime and the chosen text to the inherited CreateIfChanged. A value of zero gives "Not Used"
 * and any other value gives "Used". An element that fails IsNotNullAndInContext leads to no call
 * at all.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using InformationElements = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// The dependency declared here is the same identity that the receive filter in OnActivate
    /// tests for, so the two must be changed together.
    /// </summary>
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependencyAttribute(InformationElementIdentity.CdmaFdcchRadioConfiguration)]
    public class CdmaFdcchEnabledComposer : Shared.CdmaFdcchEnabledComposer
    {
        /// <summary>
        /// Not Used String
        /// </summary>
        private const string NotUsed = "Not Used";

        /// <summary>
        /// Used String
        /// </summary>
        private const string Used = "Used";

        /// <summary>
        /// CdmaFdcchEnabledComposer Constructor.
        /// </summary>
        public CdmaFdcchEnabledComposer()
            : base()
        {

        }

        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>
        /// IComposerTask
        /// </returns>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // The Choice holds only this one receive task, and BaseComposerTask is not added to
            // it, so this composer reacts to nothing but the radio configuration element.
            return ComposerTaskBuilder.Choice(new IComposerTask[] {
                                                 
                ComposerTaskBuilder.Receive<InformationElements.CdmaFdcchRadioConfiguration>
                    (delegate(IIdentifiable ie) {
                        return ie.IsInformationElement(InformationElementIdentity.CdmaFdcchRadioConfiguration); },
                    delegate(InformationElements.CdmaFdcchRadioConfiguration ie) {
                        OnCdmaFdcchRadioConfiguration(ie); })
            ,});
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // The class holds only constants, so a new instance carries no state over from this
            // one.
            return new CdmaFdcchEnabledComposer();
        }

        /// <summary>
        /// OnCdmaFdcchRadioConfiguration
        /// </summary>
        /// <param name="ie">
        /// ie
        /// </param>
        private void OnCdmaFdcchRadioConfiguration(InformationElements.CdmaFdcchRadioConfiguration ie)
        {
            // A null or out-of-context element is ignored, and nothing is passed on for it.
            if (ie.IsNotNullAndInContext())
            {
                // Only the exact value 0 maps to "Not Used". For example, a configuration of 1 or
                // 9 both give "Used", so the numeric value itself is not kept.
                if (ie.Value == 0)
                {
                    this.CreateIfChanged(ie.UtcTime, NotUsed);
                }
                else
                {
                    this.CreateIfChanged(ie.UtcTime, Used);
                }
            }
        }
    }
}
