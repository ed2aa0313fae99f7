/*
 * Adds a Qualcomm message source to the shared EPS random access period composer. Decoded PRACH
 * configuration messages pass their response window size and UTC time to the base class's
 * CreateIfChanged. That receive task and the inherited shared task are combined with Choice when
 * the composer activates.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLLOTAPrachConfiguration)]
    public class EpsRandomAccessPeriodComposer : Shared.EpsRandomAccessPeriodComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = ComposerTaskBuilder.Receive<QualcommLtePrachConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommLTEPrachConfiguration), OnQualcommLtePrachConfiguration);
            tasks[1] = SharedComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Returns a new instance of this Qualcomm subclass rather than the shared type, so a
        /// composer made this way keeps the Qualcomm receive task.
        /// </summary>
        protected override IComposer OnCreateDefault() { return new Qualcomm.EpsRandomAccessPeriodComposer(); }

        /// <summary>
        /// Versions 1, 2 and 3 are checked in that order, and the first non-null one supplies the
        /// value. The returns keep a later version from also being reported for the same message.
        /// If decoding fails or no version is present, nothing is created.
        /// </summary>
        private void OnQualcommLtePrachConfiguration(QualcommLtePrachConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalVersion1 != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.OptionalVersion1.RaResponseWindowSize);
                    return;
                }
                if (msg.OptionalVersion2 != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.OptionalVersion2.RaResponseWindowSize);
                    return;
                }
                if (msg.OptionalVersion3 != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.OptionalVersion3.RaResponseWindowSize);
                    return;
                }
            }
        }
    }
}
