/*
 * Presents the GSM downlink AMR active codec set as a read-only list of integer codec codes,
 * indexed by key.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmAmrActiveSetCodecDownlink : InformationElement<GsmAmrActiveSetCodecDownlink, ReadOnlyCollection<Int32>>
    {
        public override Boolean IsKeyValid(Int32 key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            // A key is valid only below the list length. For example, with three codecs, keys 0 to
            // 2 pass and key 3 fails.
            return Value.Count > key;
        }

        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return IsValid(key, unit) ? Value[key] : (int?)null;
        }

        public override string ToString(Int32 key, Unit unit)
        {
            // The stored integer is cast to AmrCodecValue to obtain its display text.
            return IsValid(key, unit) ? ((AmrCodecValue)Value[key]).StringValue() : string.Empty;
        }
    }
}
