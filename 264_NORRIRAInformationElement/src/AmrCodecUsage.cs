/*
 * Presents a dictionary of AMR codec records as a keyed information element. Each integer key maps
 * to one AmrCodec, and reads return either its usage percentage or its formatted text. Every
 * accessor checks InContext first, so an out-of-context element reports no keys, rejects every
 * key, and yields null or an empty string.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public abstract class AmrCodecUsage<TIE> : InformationElement<TIE, IDictionary<Int32, AmrCodec>>
        where TIE : Domain.Refinement.InformationElement
    {
        public override IEnumerable<Int32> PossibleKeys
        {
            get
            {
                return InContext ? Value.Keys : new List<Int32>();
            }
        }

        public override Boolean IsKeyValid(Int32 key)
        {
            return InContext && Value.ContainsKey(key);
        }

        /// <summary>
        /// The unit argument is not consulted: the value is always UsageInPercent, whichever unit
        /// is requested.
        /// </summary>
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            AmrCodec value;

            if (!InContext || !Value.TryGetValue(key, out value))
            {
                return null;
            }

            return value.UsageInPercent;
        }

        public override string ToString(Int32 key, Unit unit)
        {
            AmrCodec value;

            if (!InContext || !Value.TryGetValue(key, out value))
            {
                return string.Empty;
            }

            // Formatting is delegated to the codec record, which receives the requested unit.
            return value.ToString(unit);
        }

        protected AmrCodecUsage(
            IDictionary<Int32, AmrCodec> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity,
            Boolean isinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, isinContext) { }
    }
}
