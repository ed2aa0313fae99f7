/*
 * Element holding interferer types from a CDMA narrowband scan as a read-only dictionary from
 * integer keys to InterfererTypeValue. Only the text form of a single item is defined here.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.InformationElement
{
    /// <summary/>
    [SuppressMessage("Microsoft.Usage", "CA2231:OverloadOperatorEqualsOnOverridingValueTypeEquals", Justification = "Following NORRIRA Style."), 
    SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Following NORRIRA Style.")]
    public sealed partial class CdmaNarrowbandInterfererType : InformationElementIReadOnlyDictionaryEnum<CdmaNarrowbandInterfererType, InterfererTypeValue>
    {
        /// <summary />
        protected override string ItemToString(InterfererTypeValue value, Unit unit)
        {
            // The unit is ignored, because an interferer type has one fixed text form, taken from
            // StringValue.
            return value.StringValue();
        }
    }
}
