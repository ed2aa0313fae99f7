/*
 * Exposes the downlink transport channel count as a number only when the key and unit pass
 * IsValid, and as text built from that number.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaTransportChannelCountDownlink : InformationElement<TdscdmaTransportChannelCountDownlink, Int32>
    {
        #region InformationElement Overrides
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return (IsValid(key, unit)) ? new Int32?(Value) : null;
        }
        
        public override string ToString(int key, Unit unit)
        {
            Int32? value = ToInt32(key, unit);
            // ToString on a null Int32? yields an empty string; otherwise the text follows the
            // current culture.
            return value.ToString();
        }
        #endregion
    }
}
