/*
 * Qualcomm producer for the chipset family revision, fed by two responses that OnActivate offers
 * as a choice alongside the inherited base task. The extended build id response supplies
 * MsmRevision directly whenever it decodes. The general version number response is a fallback: its
 * packed hardware version is used only while no latest revision is present and in context. Both
 * handlers pass the message's UTC time to the inherited CreateIfChanged.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #region Attribute definitions

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm),
    ComposerDependency(MessageIdentity.QualcommGeneralVersionNumberResponse),
    ComposerDependency(MessageIdentity.QualcommExtendedBuildIdResponse)]

    #endregion

    public class ChipsetFamilyRevisionComposer : NORRIRA.Refinement.Shared.ChipsetFamilyRevisionComposer
    {
        #region Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommGeneralVersionNumberResponse>(msg => msg.IsMessage(MessageIdentity.QualcommGeneralVersionNumberResponse),
                    OnQualcommGeneralVersionNumberResponse),
                ComposerTaskBuilder.Receive<QualcommExtendedBuildIdResponse>(msg => msg.IsMessage(MessageIdentity.QualcommExtendedBuildIdResponse),
                    OnQualcommExtendedBuildIdResponse),
                 base.BaseComposerTask);                
        }

        protected override IComposer OnCreateDefault()
        {
            return new ChipsetFamilyRevisionComposer();
        }

        private void OnQualcommGeneralVersionNumberResponse(QualcommGeneralVersionNumberResponse msg)
        {
            // The version response is ignored while LatestChipsetFamilyRevision is set and in
            // context, so it cannot overwrite a value that is already current, such as one from
            // the build id response.
            if (msg.TryDecodeMessage() && !LatestChipsetFamilyRevision.IsNotNullAndInContext())
            {
                // The minor version goes in the upper byte and the major version in the lower
                // byte: HwMinVer 1 and HwMajVer 2 give 256 + 2 = 258. The inner parentheses matter
                // because in C# + binds tighter than <<.
                CreateIfChanged(msg.UtcTime, ((msg.HwMinVer << 8) + msg.HwMajVer));
            }
        }

        private void OnQualcommExtendedBuildIdResponse(QualcommExtendedBuildIdResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This value is applied after every successful decode, with no in-context check.
                CreateIfChanged(msg.UtcTime, (int)msg.MsmRevision);
            }
        }

        #endregion
    }
}
