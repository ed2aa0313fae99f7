#region Using Directives

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.InformationElement.Internal;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EpsBearerType information element.
    /// </summary>
    public sealed partial class EpsBearerType : InformationElementIReadOnlyListNullableEnum<EpsBearerType, EpsBearerTypeValue>
    {
        #region InformationElementIReadOnlyListNullableEnum overrides

        /// <summary>
        /// Override of ToString(Enum, Unit), to show text instead of enum value on map.
        /// </summary>
        /// <param name="value">Enum value.</param>
        /// <param name="unit">Unit of value (not applicable in this case).</param>
        /// <returns>Text.</returns>
        protected override String ToString(EpsBearerTypeValue value, Unit unit)
        {
            // The map shows the text from StringValue instead of the numeric enum value. The unit
            // is not used, since it does not apply to a bearer type.
            return value.StringValue();
        }
        #endregion
    }
}
