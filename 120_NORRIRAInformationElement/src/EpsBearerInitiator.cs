/*
 * Element whose entries are EpsBearerInitiatorValue values, with its own text form for each entry.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsBearerInitiator : InformationElementIReadOnlyListNullableEnum<EpsBearerInitiator, EpsBearerInitiatorValue>
    {
        #region InformationElement
        /// <summary>
        /// Formats a single entry through StringValue(); the unit argument is not used.
        /// </summary>
        protected override String ToString(EpsBearerInitiatorValue value, Unit unit)
        {
            return
                value.StringValue();
        }
        #endregion
    }
}
