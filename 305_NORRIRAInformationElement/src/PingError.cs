/*
 * Defines the ping error event, whose value is an ErrorCause, and its singleton descriptor, which
 * the static constructor creates before Instance is first read. The event exposes the cause
 * through an exported property and uses it as its text.
 */
#region Using Directives

using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(114762),
    SinglePropertyAccessor(int.MaxValue, "PingError", PropertyAccessorType.Value),
    MeasurementCategoryAttribute(MeasurementCategory.GPRS),
    MiscCategoryAttribute(MiscCategory.Data)]
    public sealed partial class PingErrorDescriptor : EventDescriptor<NotApplicable>
    {
        #region Members

        private const String InformationElementName = "PingError";
        /// <summary>
        /// Assigned only in the static constructor below.
        /// </summary>
        private static readonly PingErrorDescriptor OneAndOnlyInstance;
        #endregion

        static PingErrorDescriptor()
        {
            OneAndOnlyInstance = new PingErrorDescriptor();
        }

        #region Properties

        public static PingErrorDescriptor Instance { get { return OneAndOnlyInstance; } }

        #endregion
    }

    public sealed partial class PingError : Event<PingError, ErrorCause>
    {
        #region Properties & Constants
 
      /// <summary>
      /// Returns Value directly, so ErrorCause and Value are the same object.
      /// </summary>
      [ExportedProperty]
      public ErrorCause ErrorCause { get { return Value; } }
        
        #endregion
 
        #region Object overrides

        public override String ToString() 
        { 
            // The text is whatever ErrorCause.ToString produces.
            return ErrorCause.ToString(); 
        }

        #endregion
    }
}
