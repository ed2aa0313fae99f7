/*
 * Renders a CdmaFsch0MuxPdu's ChannelType value with its default ToString when valid, and as an
 * empty string otherwise. Key and unit are ignored.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaFsch0MuxPdu : InformationElement<CdmaFsch0MuxPdu, ChannelType>
    {
        public override string ToString(int key, Unit unit)
        {
            return (IsValid()) ? Value.ToString() : string.Empty;
        }
    }
}
