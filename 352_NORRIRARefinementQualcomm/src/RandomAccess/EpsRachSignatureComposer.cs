/*
 * Adds Qualcomm random access request messages as a source for the shared EPS RACH signature
 * composer. The shared task and this receive task are combined with Choice. The preamble sequence
 * and UTC time from each usable message go to the base class's CreateIfChanged.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLLOTARandomAccessRequest)]
    public class EpsRachSignatureComposer : Shared.EpsRachSignatureComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteLlRandomAccessRequest>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlRandomAccessRequest), OnQualcommLteLlRandomAccessRequest));
        }

        protected override IComposer OnCreateDefault() { return new Qualcomm.RandomAccess.EpsRachSignatureComposer(); }

        /// <summary>
        /// Only the version 3 layout is read here. A message that decodes in another version
        /// produces nothing, and so does one that fails to decode, because of the short-circuiting
        /// &amp;&amp;.
        /// </summary>
        private void OnQualcommLteLlRandomAccessRequest(QualcommLteLlRandomAccessRequest msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalVersion3 != null)
            {
                CreateIfChanged(msg.UtcTime, msg.OptionalVersion3.PreambleSequence);
            }
        }
    }
}
