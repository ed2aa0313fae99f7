/*
 * Acts as a base for downlink EPS RLC radio bearer mode composers. It keeps the latest downlink
 * bearer id element, and subclasses turn a map from bearer id to mode into a mode list that
 * follows those ids in order. A bearer id element must arrive before CreateIfChangedFromDictionary
 * can produce a value; otherwise the call ends in CreateOutOfContext. Radio technology and
 * disconnect elements lead to CreateOutOfContext unless the technology is an in-context Lte.
 */
namespace NORRIRA.Refinement.Shared
{
    using Business;
    using Composer;
    using DataModel;
    using IdentityRepository;
    using System.Collections.Generic;
    using NORRIRA.InformationElement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsRlcRadioBearerIdDownlink)]
    public abstract class EpsRlcRadioBearerModeDownlinkComposer : NORRIRA.InformationElement.EpsRlcRadioBearerModeDownlinkComposer
    {
        /// <summary>
        /// Null until the first bearer id element arrives; each arrival replaces it, even one that
        /// later fails the in-context check.
        /// </summary>
        private EpsRlcRadioBearerIdDownlink latestEpsRlcRadioBearerIdDownlink;

        /// <summary>
        /// The third receiver only stores the bearer id element and emits nothing, so ids affect
        /// output only through the next CreateIfChangedFromDictionary call.
        /// </summary>
        protected IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), new ComposerHandler<RadioTechnology>(OnRadioTechnologyChange)), ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)), ComposerTaskBuilder.Receive<EpsRlcRadioBearerIdDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRlcRadioBearerIdDownlink), new ComposerHandler<EpsRlcRadioBearerIdDownlink>(OnEpsRlcRadioBearerIdDownlink)) });

        /// <summary>
        /// Subclasses can read it, and only the bearer id handler sets it.
        /// </summary>
        protected EpsRlcRadioBearerIdDownlink LatestEpsRlcRadioBearerIdDownlink
        {
            get
            {
                return latestEpsRlcRadioBearerIdDownlink;
            }
            private set
            {
                latestEpsRlcRadioBearerIdDownlink = value;
            }
        }

        /// <summary>
        /// Builds one mode for each id in the latest list, in list order, taking Unknown when the
        /// dictionary has no entry; for example, ids [1, 3] with a dictionary holding only id 1 as
        /// mode A give [A, Unknown]. Dictionary entries for ids not in the list are ignored.
        /// </summary>
        protected void CreateIfChangedFromDictionary(UtcTime utcTime, IDictionary<EpsRlcRadioBearerId, EpsRlcRadioBearerMode> dictionary)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsRlcRadioBearerIdDownlink))
            {
                List<EpsRlcRadioBearerMode> list = new List<EpsRlcRadioBearerMode>();
                foreach (var epsRlcRadioBearerId in LatestEpsRlcRadioBearerIdDownlink.Value)
                {
                    EpsRlcRadioBearerMode epsRlcRadioBearerMode;
                    if (dictionary.TryGetValue(epsRlcRadioBearerId, out epsRlcRadioBearerMode))
                    {
                        list.Add(epsRlcRadioBearerMode);
                    }
                    else
                    {
                        list.Add(EpsRlcRadioBearerMode.Unknown);
                    }
                }

                // An empty id list yields an empty mode list, which goes to CreateOutOfContext
                // rather than being created as a value.
                if (list.Count > 0)
                {
                    // The base. prefix calls the inherited CreateIfChanged, so any override of it
                    // in a subclass is skipped.
                    base.CreateIfChanged(utcTime, list as IEnumerable<EpsRlcRadioBearerMode>);
                }
                else
                {
                    CreateOutOfContext(utcTime);
                }
            }
            else
            {
                // Reached when no bearer id element has arrived yet or the latest one fails the
                // in-context check.
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Returns early only on an in-context Lte value; every other case calls
        /// CreateOutOfContext.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value == IdentityRepository.RadioTechnology.Lte)
                {
                    return;
                }
                CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Stores the element without producing output; the stored id list is used by the next
        /// dictionary call.
        /// </summary>
        private void OnEpsRlcRadioBearerIdDownlink(EpsRlcRadioBearerIdDownlink ie)
        {
            LatestEpsRlcRadioBearerIdDownlink = ie;
        }
    }
}
