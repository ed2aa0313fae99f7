/*
 * Tracks the latest RRC state and TDD uplink/downlink configuration elements so derived composers
 * can query connection state and look up a per-subframe offset. SharedComposerTask routes each
 * element to its handler. An RRC state update stores the element and also ends the current context
 * at its time, while a configuration update is only stored. CalculatePhichSubframeOffset falls
 * back to a fixed value when no configuration is in context; otherwise it indexes a static
 * per-configuration table built once by the static constructor.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EpsTddUlDlConfiguration)]
    public abstract class EpsPuschTransmissionDistributionCurrentComposer : NORRIRA.InformationElement.EpsPuschTransmissionDistributionCurrentComposer
    {
        /// <summary>
        /// Last received RRC state element; it stays null until the first one arrives.
        /// </summary>
        private EpsRrcState currentEpsRrcState;

        /// <summary>
        /// Keyed by configuration value, each row holding ten per-subframe entries; a null entry
        /// makes the lookup return null.
        /// </summary>
        private static readonly Dictionary<byte, byte?[]> PhichSubframeDictionary;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsTddUlDlConfiguration>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsTddUlDlConfiguration), OnEpsTddUlDlConfiguration)
                );
            }
        }

        /// <summary>
        /// Both state checks return false rather than throwing when no state has arrived or the
        /// stored one is out of context.
        /// </summary>
        protected bool IsRrcStateConnected
        {
            get
            {
                if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(currentEpsRrcState))
                    return currentEpsRrcState.Value == EpsRrcStateValue.Connected;
                return false;
            }
        }

        protected bool IsRrcStateIdle
        {
            get
            {
                if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(currentEpsRrcState))
                    return currentEpsRrcState.Value == EpsRrcStateValue.Idle;
                return false;
            }
        }

        private EpsTddUlDlConfiguration currentEpsTddUlDlConfiguration;
        protected EpsTddUlDlConfiguration CurrentEpsTddUlDlConfiguration
        {
            get
            {
                return currentEpsTddUlDlConfiguration;
            }
            private set
            {
                currentEpsTddUlDlConfiguration = value;
            }
        }

        protected int? CalculatePhichSubframeOffset(int subframe)
        {
            // With no configuration in context, the fixed value 4 is returned for any subframe and
            // the table is not consulted.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(CurrentEpsTddUlDlConfiguration))
                return 4;

            return LookupTddPhichSubframeOffset(CurrentEpsTddUlDlConfiguration.Value, subframe);
        }

        private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
        {
            currentEpsRrcState = ie;

            // Every RRC state update ends the current context at the element's time, whether the
            // new state is connected or idle.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsTddUlDlConfiguration(NORRIRA.InformationElement.EpsTddUlDlConfiguration ie)
        {
            // Only stored; unlike an RRC state update, a configuration change does not end the
            // current context.
            CurrentEpsTddUlDlConfiguration = ie;
        }

        /// <summary>
        /// The subframe is reduced modulo 10 before indexing, so subframe 13 reads index 3 of the
        /// row. An unknown configuration value, or a null entry at that index, yields null:
        /// configuration 2 with subframe 13 gives null, because only indices 2 and 7 of that row
        /// hold values.
        /// </summary>
        private static int? LookupTddPhichSubframeOffset(byte tddUlDlConfiguration, int subframe)
        {
            byte?[] offsets;
            if (PhichSubframeDictionary.TryGetValue(tddUlDlConfiguration, out offsets) && (subframe % 10) < offsets.Length)
            {
                var value = offsets[subframe % 10];
                return value.HasValue ? value.Value : (int?)null;
            }

            return null;
        }

        /// <summary>
        /// Runs once before first use of the type, so all instances and derived types share the
        /// same table. Every row has ten entries to match the modulo 10 index.
        /// </summary>
        static EpsPuschTransmissionDistributionCurrentComposer()
        {
            var phich = new Dictionary<byte, byte?[]>();
            phich.Add(0, new byte?[] { null, null, 4, 7, 6, null, null, 4, 7, 6 });
            phich.Add(1, new byte?[] { null, null, 4, 6, null, null, null, 4, 6, null });
            phich.Add(2, new byte?[] { null, null, 6, null, null, null, null, 6, null, null });
            phich.Add(3, new byte?[] { null, null, 6, 6, 6, null, null, null, null, null });
            phich.Add(4, new byte?[] { null, null, 6, 6, null, null, null, null, null, null });
            phich.Add(5, new byte?[] { null, null, 6, null, null, null, null, null, null, null });
            phich.Add(6, new byte?[] { null, null, 4, 6, 6, null, null, 4, 7, null });
            PhichSubframeDictionary = phich;
        }
    }
}
