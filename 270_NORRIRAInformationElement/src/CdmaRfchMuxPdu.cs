/*
 * Returns the default ToString text of the ChannelType value when the element is valid, and an
 * empty string otherwise; key and unit are ignored.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaRfchMuxPdu : InformationElement<CdmaRfchMuxPdu,ChannelType>
    {
        public override String ToString(Int32 key, Unit unit)
        {
            return IsValid() ? Value.ToString() : String.Empty;
        }
    }
}
