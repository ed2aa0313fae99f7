/*
 * Defines the byte-valued echo-power element and an abstract composer that creates and sends it.
 * Both conversions depend only on IsValid and ignore the key and unit arguments. The composer
 * keeps the last element it sent in LatestAqmEchoPower. Create always replaces it, while
 * CreateOutOfContext replaces it only when that element is still in context.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class AqmEchoPower : InformationElement<AqmEchoPower, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // The byte widens to int, so a stored 200 comes back as 200. The int? cast lets the
            // conditional mix the number with null.
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.AqmEchoPower)]
    public abstract class AqmEchoPowerComposer : Composer
    {
        private AqmEchoPower m_latestAqmEchoPower;

        protected void Create(UtcTime utcTime, byte value)
        {
            LatestAqmEchoPower = new AqmEchoPower(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAqmEchoPower);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestAqmEchoPower != null && LatestAqmEchoPower.InContext)
            {
                LatestAqmEchoPower = new AqmEchoPower(utcTime, ProviderInstanceIdentity);
                Send(LatestAqmEchoPower);
            }
        }

        protected AqmEchoPower LatestAqmEchoPower
        {
            get { return m_latestAqmEchoPower; }
            private set { m_latestAqmEchoPower = value; }
        }
    }
}
