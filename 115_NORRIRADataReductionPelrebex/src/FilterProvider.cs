/*
 * Reduces messages from the Pelrebex producer. On activation, a message filter pairs three message
 * identities with evaluators: MessageWhichDropped log messages go to an occurrence evaluator,
 * MacOverCSpdu traces go to a time evaluator with a 500 ms span, and UmacTraceAmVrr traces go to a
 * custom evaluator. That custom evaluator tracks a delta per rbId and excludes a trace whose delta
 * equals the previous one for the same rbId.
 */
namespace NORRIRA.DataReduction.Pelrebex
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.DataReduction.Evaluator;
    using NORRIRA.DataReduction.Filter;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using NORRIRA.IdentityRepository;
    using Microsoft.Practices.Unity;
    using Action = NORRIRA.DataReduction.Evaluator.Action;
    // The Pelrebex trace and log messages' identities are MessageIdentity members (214).
    using PelrebexLogIdentity = NORRIRA.IdentityRepository.MessageIdentity;
    using PelrebexTraceIdentity = NORRIRA.IdentityRepository.MessageIdentity;

    [ProducerIdentity(ProducerIdentity.Pelrebex)]
    public class FilterProvider : ReductionProvider
    {
        public FilterProvider(IUnityContainer container) : base(container) { }

        protected override void OnActivate()
        {
            MessageFilter messageFilter = AddFilter<MessageFilter>();

            messageFilter.Add(PelrebexLogIdentity.MessageWhichDropped, new OccurrenceEvaluator());
            messageFilter.Add(PelrebexTraceIdentity.UmacTraceAmVrr, new PelrebexUrlcTraceAmVrrEvaluator());
            messageFilter.Add(PelrebexTraceIdentity.MacOverCSpdu, new TimeEvaluator(new TimeSpan(0, 0, 0, 0, 500)));
        }
    }

    public class PelrebexUrlcTraceAmVrrEvaluator : BaseEvaluator
    {
        /// <summary>
        /// Last delta seen per rbId, kept for the evaluator's lifetime, so the first trace for any
        /// rbId is included.
        /// </summary>
        private System.Collections.Generic.Dictionary<byte, ushort> m_deltas = new System.Collections.Generic.Dictionary<byte, ushort>();

        // The filters evaluate a message; without one there is nothing to exclude (a guess).
        public override Action Evaluate() { return Action.Include; }

        public override Action Evaluate(Message message)
        {
            Action action = Action.Include;
            // Messages with other identities are included without being decoded.
            if ((PelrebexTraceIdentity)message.Identity == PelrebexTraceIdentity.UmacTraceAmVrr)
            {
                PelrebexUrlcTraceAmVrr tmp = message as PelrebexUrlcTraceAmVrr;
                if (message != null && tmp.TryDecodeMessage())
                {
                    ushort ModRange = 4096;
                    // The difference is cast to ushort before the modulo, so a negative difference
                    // wraps: for vtsVrh 5 and vtaVrr 10, -5 becomes 65531, and 65531 % 4096 gives
                    // 4091.
                    ushort Delta = (ushort) ((ushort) (tmp.traceData.vtsVrh - tmp.traceData.vtaVrr) % ModRange);
                    ushort PreviousDelta = 0;
                    if (m_deltas.TryGetValue(tmp.traceData.rbId, out PreviousDelta))
                    {
                        action = (Delta == PreviousDelta) ? Action.Exclude : Action.Include;
                    }
                    // Stored even when the trace is excluded, so each comparison is against the
                    // immediately preceding trace of that rbId.
                    m_deltas[tmp.traceData.rbId] = Delta;
                }
            }
            return action;
        }
    }
}
