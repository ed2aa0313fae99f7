/*
 * Gives derived composers for the AnalysedQosMetrics information element a shared task. The task
 * waits for an equipment disconnect that is tied to that element and then calls Reset, so
 * subclasses clear their collected state by overriding Reset.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.AnalysedQosMetrics)]
    public abstract class AqmEventComposer : NORRIRA.InformationElement.AqmEventComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        (msg => msg.IsInformationElement(InformationElementIdentity.AnalysedQosMetrics)),
                        (msg =>
                        {
                            Reset();
                        })
                    )
                );
            }
        }

        /// <summary>
        /// Does nothing by default; an override runs each time the shared task receives a matching
        /// disconnect.
        /// </summary>
        protected virtual void Reset()
        {

        }
    }
}
