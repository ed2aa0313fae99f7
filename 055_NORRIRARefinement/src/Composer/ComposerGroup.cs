/*
 * Runs the composers of one generation against a container of producer output. Composers are
 * registered both in an ordered list and in a dependency index. For each container, the index
 * selects the composers that match each result element and those that match the producer input,
 * with timer-message composers added when the input is a message. Each selected set runs Compose,
 * and matching composers then run FinalCompose on the combined set. The output is buffered and
 * added to the container at the end. The timing helpers are marked Conditional and are compiled in
 * only when REFINEMENT_TIMER is defined.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Refinement.Composer
{
    public partial class ComposerGroup : IComposerGroup
    {
        #region Fields
        /// <summary>
        /// Registration order; Activate, Deactivate and the run-everything ProcessComposers
        /// overload follow it.
        /// </summary>
        private readonly List<IComposer> composers;
        /// <summary>
        /// Maps inputs and special messages to the composers that depend on them; this is what
        /// ProcessContainer uses to select composers.
        /// </summary>
        private readonly ComposerGroupDependencies dependencies;

        /// <summary>
        /// Shared sentinel keys for looking up timeout and final-compose composers in the
        /// dependency index.
        /// </summary>
        private static readonly TimerMessage TheTimerMessage = new TimerMessage();
        private static readonly FinalComposeMessage TheFinalComposeMessage = new FinalComposeMessage();

        private GenerationTimerTest timer;
        private int generation;
        #endregion

        #region Constructors
        internal ComposerGroup(int generation)
            : this(generation, null)
        {
        }

        /// <summary>
        /// A null composer sequence leaves an empty group, and composers can still be added later.
        /// </summary>
        internal ComposerGroup(int generation, IEnumerable<IComposer> composers)
        {
            this.composers = new List<IComposer>();
            dependencies = new ComposerGroupDependencies();
            Generation = generation;

            if(composers != null)
            {
                AddComposers(composers);
            }
        }
        #endregion

        #region IComposerGroup

        public void Activate(ProviderCompoundIdentity providerInstanceIdentity)
        {
            composers.ForEach(producer => producer.Activate(providerInstanceIdentity));
        }

        public void Deactivate()
        {
            composers.ForEach(composer => composer.Deactivate());
        }

        /// <summary>
        /// WriteTimerData runs only in builds that define REFINEMENT_TIMER; otherwise the call is
        /// removed.
        /// </summary>
        public void Compose(ComposerGroupContainer itemContainer)
        {
            ProcessContainer(itemContainer);

            WriteTimerData();
        }
        #endregion

        #region Public Members
        public int Generation
        {
            get { return generation; }
            private set { generation = value; }
        }
        #endregion

        #region Internal Members
        /// <summary>
        /// Adds the composer to the dependency index before the list, so both hold every composer
        /// added here.
        /// </summary>
        internal void AddComposer(IComposer composer)
        {
            dependencies.Add(composer);
            composers.Add(composer);
        }

        internal void AddComposers(IEnumerable<IComposer> composersToAdd)
        {
            foreach (var composer in composersToAdd)
            {
                AddComposer(composer);
            }
        }
        #endregion

        #region Protected Members
        protected virtual void ProcessContainer(ComposerGroupContainer container, Action<Domain.Refinement.InformationElement> handler)
        {
            List<IComposer> composersToRun = null;

            // Each result element runs its own matching composers immediately. The union only
            // gathers the distinct set used for FinalCompose; for example, {C1,C2} and {C2,C3}
            // give {C1,C2,C3}.
            foreach (var informationElement in container.ProducerResult)
            {
                // Where there is overlap between producer-based and input-based matches, we want to unify that into a
                // single set...
                var possibleComposers = ProcessIdentifiable(informationElement, container.ProviderInstanceIdentity, handler);
                if (possibleComposers != null)
                {
                    composersToRun = composersToRun != null ? composersToRun.Union(possibleComposers).ToList() : possibleComposers;
                }
            }

            List<IComposer> inputComposers;
            // The out value is null when no composer depends on the input.
            dependencies.TryGetComposers(container.ProducerInput, out inputComposers);

            if (dependencies.HasTimeoutComposers)
            {
                // Timeout composers are added only for message inputs; for any other input, only
                // direct dependents run.
                if (container.ProducerInput.IsMessage())
                {
                    List<IComposer> timerComposers;
                    if (dependencies.TryGetComposers(TheTimerMessage, out timerComposers))
                    {
                        inputComposers = inputComposers != null ? inputComposers.Union(timerComposers).ToList() : timerComposers;
                    }
                }
            }

            if (inputComposers != null && inputComposers.Any())
            {
                ProcessComposers(inputComposers, container.ProducerInput, container.ProviderInstanceIdentity, handler);

                // Merged after the input composers have run, so a composer that matched both an
                // element and the input joins the final-compose set once.
                composersToRun = composersToRun != null ? composersToRun.Union(inputComposers).ToList() : inputComposers;
            }

            // FinalCompose runs only if some composer actually ran and the group holds at least
            // one final-compose composer.
            if (composersToRun != null && composersToRun.Any() && dependencies.HasFinalComposeComposers)
            {
                ProcessFinalCompose(composersToRun, container.ProducerInput, container.ProviderInstanceIdentity, handler);
            }
        }

        /// <summary>
        /// Runs every composer in the group on the input, without consulting the dependency index.
        /// </summary>
        protected void ProcessComposers(IIdentifiable input, ProviderCompoundIdentity compoundIdentity, Action<Domain.Refinement.InformationElement> handler)
        {
            ProcessComposers(composers, input, compoundIdentity, handler);
        }
        #endregion

        #region Private Members
        private void ProcessContainer(ComposerGroupContainer container)
        {
            // Gathers handler output and adds it to the container in a single AddRange after all
            // composers have finished.
            var informationElementsToAdd = new List<Domain.Refinement.InformationElement>(25);
            ProcessContainer(container, (ie) => informationElementsToAdd.Add(ie));

            container.AddRange(informationElementsToAdd);
        }

        private List<IComposer> ProcessIdentifiable(IIdentifiable input, ProviderCompoundIdentity compoundIdentity,
            Action<Domain.Refinement.InformationElement> handler)
        {
            List<IComposer> composersToRun;
            // Returns the matched list, or null when nothing matched, so the caller can merge it.
            if (dependencies.TryGetComposers(input, out composersToRun))
            {
                ProcessComposers(composersToRun, input, compoundIdentity, handler);
            }

            return composersToRun;
        }

        private void ProcessComposers(List<IComposer> composersToRun, IIdentifiable input, ProviderCompoundIdentity compoundIdentity, Action<Domain.Refinement.InformationElement> handler)
        {
            try
            {
                // An exception from one composer ends the ForEach, so the composers after it in
                // this list skip this input. The exception is traced together with the route
                // identity.
                composersToRun.ForEach(
                    composer => composer.Compose(input, handler));
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.RefinementGeneral, TraceEventType.Error, "Generator compose failed for route {0}{1}", compoundIdentity != null ? compoundIdentity.RouteIdentity.ToString() : null, ex.ToString());
            }
        }

        private void ProcessFinalCompose(IEnumerable<IComposer> possibleComposers, IIdentifiable input, ProviderCompoundIdentity compoundIdentity, Action<Domain.Refinement.InformationElement> handler)
        {
            List<IComposer> composersToRun;

            Action<IComposer> action = (composer) => composer.FinalCompose(input, handler);

            // Keeps only the composers that both registered for final compose and ran in this
            // pass. The order follows the final-compose registration.
            if (dependencies.TryGetComposers(TheFinalComposeMessage, out composersToRun))
            {
                composersToRun = composersToRun.Intersect(possibleComposers).ToList();
            }

            // Covers a failed lookup (null) and an empty intersection.
            if (composersToRun == null || !composersToRun.Any())
                return;

            try
            {
                composersToRun.ForEach(action);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.RefinementGeneral, TraceEventType.Error, "Generator compose failed for route {0}{1}", compoundIdentity != null ? compoundIdentity.RouteIdentity.ToString() : null, ex.ToString());
            }
        }
        #endregion

        #region Generation Metrics
        [Conditional("REFINEMENT_TIMER")]
        void WriteTimerData()
        {
            // Opens in append mode, so each Compose adds another report to the generation's file.
            using (var writer = new StreamWriter(LocalDataStorePath
                + Generation.ToString(CultureInfo.InvariantCulture)
                + FilePostFix, true))
            {
                writer.WriteLine(timer.ToString());
            }
        }

        [Conditional("REFINEMENT_TIMER")]
        void CreateTimer(int generation)
        {
            timer = new GenerationTimerTest(generation);
        }

        [Conditional("REFINEMENT_TIMER")]
        void StartTimerInterval()
        {
            timer.StartMeasureInterval();
        }

        [Conditional("REFINEMENT_TIMER")]
        void EndTimerInterval()
        {
            timer.EndMeasureInterval();
        }

        [Conditional("REFINEMENT_TIMER")]
        void StartComposerTimer(IComposer composer)
        {
            timer.StartMeasureComposerTime(composer);
        }

        [Conditional("REFINEMENT_TIMER")]
        void EndComposerTimer(IComposer composer)
        {
            timer.EndMeasureComposerTime(composer);
        }
        #endregion
    }
}
