// Written: the HS-SICH sibling of HspaHsScchChannelizationCodes.cs, made from that file with HsScch read as HsSich; the element, its descriptor
// and its composer stood nowhere (311 RefinementShared's HspaHsSichChannelizationCodesComposer derives from the composer; 183 HiSilicon's
// composer composes it).
using System.Collections.ObjectModel;
using System.Globalization;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaHsSichChannelizationCodes
        : InformationElement
        <
            HspaHsSichChannelizationCodes,
            ReadOnlyCollection<byte>
        >
    {
        public override bool IsKeyValid(int key)
        {
            return
                base.IsKeyValid(key) &&
                this.IsKeyInRange(key) &&
                key > 0 &&
                IsElementValid(this.Value[key - 1]);
        }

        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit) || key < 1)
            {
                return null;
            }

            return this.Value[key - 1];
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            return this.IsValid(key, unit) && key > 0 ? this.Value[key - 1].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        private static bool IsElementValid(byte channelizationCode)
        {
            return channelizationCode >= 0 && channelizationCode < 32;
        }

        private bool IsKeyInRange(int key)
        {
            return key > 0 && key <= this.Value.Count;
        }
    }
}
