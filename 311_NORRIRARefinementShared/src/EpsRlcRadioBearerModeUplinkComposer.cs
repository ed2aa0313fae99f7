/*
 * Acts as a base for uplink EPS RLC radio bearer mode composers. It keeps the latest uplink bearer
 * id element, and subclasses turn a map from bearer id to mode into a mode list that follows those
 * ids in order. Until an in-context id element has been received, CreateIfChangedFromDictionary
 * only calls CreateOutOfContext. Radio technology and disconnect elements lead to
 * CreateOutOfContext unless the technology is an in-context Lte.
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
    [ComposerDependency(InformationElementIdentity.EpsRlcRadioBearerIdUplink)]
    public abstract class EpsRlcRadioBearerModeUplinkComposer : NORRIRA.InformationElement.EpsRlcRadioBearerModeUplinkComposer
    {
        /// <summary>
        /// Starts null and is overwritten by every uplink bearer id element, whether or not that
        /// element is in context.
        /// </summary>
        private EpsRlcRadioBearerIdUplink latestEpsRlcRadioBearerIdUplink;

        /// <summary>
        /// Choice of three Receive tasks; the bearer id receiver only records the element, while
        /// the other two may call CreateOutOfContext.
        /// </summary>
        protected IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<EpsRlcRadioBearerIdUplink>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRlcRadioBearerIdUplink), new ComposerHandler<EpsRlcRadioBearerIdUplink>(OnEpsRlcRadioBearerIdUplink)), ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), new ComposerHandler<RadioTechnology>(OnRadioTechnologyChange)), ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)) });

        /// <summary>
        /// Read by subclasses; the private setter limits writes to the bearer id handler.
        /// </summary>
        protected EpsRlcRadioBearerIdUplink LatestEpsRlcRadioBearerIdUplink
        {
            get
            {
                return latestEpsRlcRadioBearerIdUplink;
            }
            private set
            {
                latestEpsRlcRadioBearerIdUplink = value;
            }
        }

        /// <summary>
        /// The output always has as many entries as the latest id list, with Unknown for ids the
        /// dictionary lacks; for example, ids [2, 5, 7] with entries for 5 and 7 give [Unknown,
        /// mode of 5, mode of 7].
        /// </summary>
        protected void CreateIfChangedFromDictionary(UtcTime utcTime, IDictionary<EpsRlcRadioBearerId, EpsRlcRadioBearerMode> dictionary)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsRlcRadioBearerIdUplink))
            {
                List<EpsRlcRadioBearerMode> list = new List<EpsRlcRadioBearerMode>();
                foreach (var epsRlcRadioBearerId in LatestEpsRlcRadioBearerIdUplink.Value)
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

                // No ids means no modes, so the composer goes out of context instead of creating
                // an empty list.
                if (list.Count > 0)
                {
                    // Going through base. reaches the inherited CreateIfChanged and skips any
                    // subclass override.
                    base.CreateIfChanged(utcTime, list as IEnumerable<EpsRlcRadioBearerMode>);
                }
                else
                {
                    CreateOutOfContext(utcTime);
                }
            }
            else
            {
                // No id element has been stored yet, or the stored one failed the in-context
                // check.
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// An in-context Lte value leaves things unchanged; a non-Lte value, or an element failing
        /// the check, triggers CreateOutOfContext.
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

        /// <summary>
        /// Every disconnect leads to CreateOutOfContext at the element's UtcTime.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Only records the element; the mode list is rebuilt when a subclass next calls
        /// CreateIfChangedFromDictionary.
        /// </summary>
        private void OnEpsRlcRadioBearerIdUplink(EpsRlcRadioBearerIdUplink ie)
        {
            LatestEpsRlcRadioBearerIdUplink = ie;
        }
    }
}
