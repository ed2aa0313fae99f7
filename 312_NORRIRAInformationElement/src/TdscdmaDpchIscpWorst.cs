/*
 * Defines the TdscdmaDpchIscpWorst element, which holds a ReceivedSignalCodePower, and an abstract
 * composer that derived classes use to emit it. The element yields a number or text only while it
 * is in context and its power value is valid. The composer keeps the last sent element and uses it
 * to send new values only when they change and to mark the end of context only once.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using System.Globalization;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaDpchIscpWorst : InformationElement<TdscdmaDpchIscpWorst, ReceivedSignalCodePower>
    {
        /// <summary>
        /// Key and unit do not affect the result; only the context flag and the power value's own
        /// validity do.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return InContext && Value.IsValid;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit)) return string.Empty;

            double? value = Value.ToDouble(unit);
            return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    [ComposesInformationElement((InformationElementIdentity)InformationElementIdentity.TdscdmaDpchIscpWorst)]
    public abstract class TdscdmaDpchIscpWorstComposer : Composer
    {
        protected TdscdmaDpchIscpWorstComposer()
        {

        }

        protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            LatestTdscdmaDpchIscpWorst =
                new TdscdmaDpchIscpWorst(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaDpchIscpWorst);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Both early returns leave the stored element untouched, so a later CreateIfChanged
            // still compares against it.
            if (LatestTdscdmaDpchIscpWorst == null) return;

            if (!LatestTdscdmaDpchIscpWorst.InContext) return;
           
            LatestTdscdmaDpchIscpWorst = new TdscdmaDpchIscpWorst(utcTime, ProviderInstanceIdentity);
            Send(LatestTdscdmaDpchIscpWorst);
        }

        protected void CreateIfChanged(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            // Any one of these three conditions causes a send; a same-value update while in
            // context is dropped.
            if (LatestTdscdmaDpchIscpWorst == null ||
                !LatestTdscdmaDpchIscpWorst.InContext ||
                LatestTdscdmaDpchIscpWorst.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected TdscdmaDpchIscpWorst LatestTdscdmaDpchIscpWorst
        {
            get;
            private set;
        }
    }
}
