using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaRfchFrameLength : InformationElement<CdmaRfchFrameLength, DataSize>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // DataSize converts to the requested unit. Invalid elements give null here and empty
            // text below.
            return IsValid() ? Value.ToDouble(unit) : (double?)null;
        }
    
        public override String ToString(Int32 key, Unit unit)
        {
            return IsValid() ? Value.ToString(unit) : String.Empty;
        }
    }
}
