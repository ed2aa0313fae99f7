using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that represents TdScdma radio bearer mode in downlink for each transport channel.
    /// </summary>
    public sealed partial class TdscdmaRadioBearerModeDownlink : InformationElementIReadOnlyDictionaryEnum<TdscdmaRadioBearerModeDownlink, TdscdmaRadioBearerModeValue>
    {
        /// <inheritdoc/>
        protected override string ItemToString(TdscdmaRadioBearerModeValue value, Unit unit)
        {
            return value.StringValue();
        }
    }
}
