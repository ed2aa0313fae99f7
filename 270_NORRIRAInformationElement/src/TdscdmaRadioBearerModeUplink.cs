/*
 * Gives the display text for each per-transport-channel uplink bearer mode. The generic base
 * handles the dictionary, and this class supplies only the text for one item.
 */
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
    /// Information element that represents UTRAN Radio Bearer per transport
    /// channel in Uplink.
    /// </summary>
    public sealed partial class TdscdmaRadioBearerModeUplink : InformationElementIReadOnlyDictionaryEnum<TdscdmaRadioBearerModeUplink, TdscdmaRadioBearerModeValue>
    {
        /// <inheritdoc/>
        protected override string ItemToString(TdscdmaRadioBearerModeValue value, Unit unit)
        {
            // The unit argument is ignored, so the text depends only on the enum value's
            // StringValue result.
            return value.StringValue();
        }
    }
}
