// Written: the one unit (UnitOneAndOnly) that three descriptors of this part add, which stood nowhere. Their values
// (URA identity, UARFCN, scrambling code) are plain numbers: no unit (guess).

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;

    partial class UtranServingCellUraIdentityDescriptor
    {
        private const Unit UnitOneAndOnly = Unit.None;
    }

    partial class UtranServingCellUarfcnDescriptor
    {
        private const Unit UnitOneAndOnly = Unit.None;
    }

    partial class WcdmaServingCellScramblingCodeDescriptor
    {
        private const Unit UnitOneAndOnly = Unit.None;
    }
}
