/*
 * Gives the text form of one band-class entry in this list-valued element by returning the enum
 * value's StringValue, without using the unit argument.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Utility.CdmaScanning;

    public sealed partial class CdmaEvdoPilotScanBandClass : InformationElementIReadOnlyListNullableEnum<CdmaEvdoPilotScanBandClass, CdmaBandClass>
    {
        protected override string ToString(CdmaBandClass value, Unit unit)
        {
            return value.StringValue();
        }
    }
}
