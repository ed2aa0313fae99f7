/*
 * Turns echo correlation readings into information elements. Create builds and sends an element
 * with a value and keeps it as the latest. CreateOutOfContext sends a value-less element only
 * while the latest one is in context. The element formats its value with one optional decimal and
 * a literal Dim suffix.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class AqmEchoCorrelation : InformationElement<AqmEchoCorrelation, double>
	{
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid() ? Value : (double?)null;
        }

        public override string ToString(int key, Unit unit)
		{
			string s = string.Empty;

			if (IsValid())
			{
				// Letters in a custom format are copied literally, so 2.34 gives "2.3 Dim" and 2
				// gives "2 Dim", since # drops a zero decimal.
				s = string.Format(CultureInfo.InvariantCulture, "{0:0.# Dim}", Value);
			}

			return s;
		}
    }

	[ComposesInformationElement((uint)InformationElementIdentity.AqmEchoCorrelation)]
	public abstract class AqmEchoCorrelationComposer : Composer
	{
        #region Construction

		protected AqmEchoCorrelationComposer()
		{
		}

		protected void Create(UtcTime utcTime, double value)
		{
            LatestAqmEchoCorrelation = new AqmEchoCorrelation(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAqmEchoCorrelation);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
            // Generate information element when out of context?
			if (LatestAqmEchoCorrelation != null && LatestAqmEchoCorrelation.InContext)
			{
				// Reached only after at least one Create, and only while the latest element is in
				// context.
				LatestAqmEchoCorrelation = new AqmEchoCorrelation(utcTime, ProviderInstanceIdentity);
				Send(LatestAqmEchoCorrelation);
			}
		}

		#endregion

        #region Member Access Methods

		protected AqmEchoCorrelation LatestAqmEchoCorrelation
		{
			get { return _AqmEchoCorrelation; }
			private set { _AqmEchoCorrelation = value; }
        }

		#endregion
       
        #region Data Members
	    private AqmEchoCorrelation _AqmEchoCorrelation;
		#endregion
	}
}
