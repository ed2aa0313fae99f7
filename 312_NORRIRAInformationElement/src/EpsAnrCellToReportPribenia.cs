/*
 * Composes a string-valued element and describes it through a descriptor singleton. Composer
 * subclasses call CreateIfChanged with each new string and CreateOutOfContext when the value no
 * longer applies. Both methods read LatestEpsAnrCellToReportPribenia, the composer's only state,
 * and replace it before calling Send.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsAnrCellToReportPribenia : InformationElement<EpsAnrCellToReportPribenia, string>
    {
        public override string ToString( int key, Unit unit )
        {
            // Validity here is judged with the key and unit passed in, unlike the int elements
            // that call the parameterless IsValid. An invalid element renders as an empty string.
            return IsValid( key, unit ) ? Value.ToString( CultureInfo.InvariantCulture ) : String.Empty;
        }
    }
    [ComposesInformationElement( InformationElementIdentity.EpsAnrCellToReportPribenia )]
    public abstract class EpsAnrCellToReportPribeniaComposer : Composer
    {
        protected EpsAnrCellToReportPribeniaComposer()
        {
        }

        protected void CreateIfChanged( UtcTime utcTime, string value )
        {
            // The comparison is ordinal and case-sensitive, so a latest value of "Cell" followed
            // by "cell" sends a new element. String.Compare treats two nulls as equal, so a
            // repeated null is suppressed as well.
            if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestEpsAnrCellToReportPribenia ) && ( String.Compare( LatestEpsAnrCellToReportPribenia.Value, value, StringComparison.Ordinal ) == 0 ) )
            {
                return;
            }
            LatestEpsAnrCellToReportPribenia = new EpsAnrCellToReportPribenia( utcTime, ProviderInstanceIdentity, value );
            Send( LatestEpsAnrCellToReportPribenia );
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // Nothing is sent when no element exists yet or the latest one already fails the
            // check. Repeated calls therefore emit at most one valueless element until a new value
            // arrives.
            if ( !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestEpsAnrCellToReportPribenia ) )
            {
                return;
            }
            LatestEpsAnrCellToReportPribenia = new EpsAnrCellToReportPribenia( utcTime, ProviderInstanceIdentity );
            Send( LatestEpsAnrCellToReportPribenia );
        }

        protected EpsAnrCellToReportPribenia LatestEpsAnrCellToReportPribenia { get; private set; }
    }

    [RadioTechnology( RadioTechnology.Eps )]
    [MiscCategory( MiscCategory.Both )]
    [Description( InformationElementIdentity.EpsAnrCellToReportPribenia )]
    [SinglePropertyAccessor( PropertyAccessorType.SecondaryOnly )]
    [MeasurementCategory( MeasurementCategory.Handover )]
    [Group( GroupCategory.RachOverview )]
    public sealed partial class EpsAnrCellToReportPribeniaDescriptor
        :ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsAnrCellToReportPribeniaDescriptor OneAndOnlyInstance;

        static EpsAnrCellToReportPribeniaDescriptor()
        {
            OneAndOnlyInstance = new EpsAnrCellToReportPribeniaDescriptor();
        }

        public static EpsAnrCellToReportPribeniaDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
