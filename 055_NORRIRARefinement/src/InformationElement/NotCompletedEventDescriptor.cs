/*
 * Describes the not-completed event for one specific event identity rather than a fixed one. The
 * Identity is supplied at construction and the Name is derived from it. The constructor accepts
 * only identities whose numeric value lies inside an inclusive event range and throws
 * ArgumentException for anything else, so every instance carries an identity from that range.
 */
using System;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.InformationElement
{
    [Description(InformationElementIdentity.System_Event_NotComplete)]
    [SinglePropertyAccessor(int.MaxValue, "NotCompletedEvent", PropertyAccessorType.None)]
    public sealed partial class NotCompletedEventDescriptor : EventDescriptor<NotApplicable>
    {
        #region Constants

        private const string InformationElementName = "NotCompletedEvent";

        private const int FirstEventIdentity = 114688;
        private const int LastEventIdentity = 118782;

        #endregion

        /// <summary>
        /// Identity of the information element.
        /// </summary>
        public override InformationElementIdentity Identity
        {
            get
            {
                return m_identity;
            }
        }

        /// <summary>
        /// Name of the information element.
        /// </summary>
        public override string Name
        {
            get
            {
                return Identity.Name();
            }
        }

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="identity">Identity of the event for which this is a descriptor.</param>
        /// <exception cref="System.ArgumentException">The <paramref name="identity"/> does not represent a event.</exception>
        public NotCompletedEventDescriptor(InformationElementIdentity identity)
            : this()
        {
            // Both bounds are inclusive: 114688 and 118782 pass, while 114687 or 118783 throw with
            // a message naming the identity and both bounds.
            if ((int)identity < FirstEventIdentity ||
                (int)identity > LastEventIdentity)
            {
                throw new ArgumentException(
                    string.Format(CultureInfo.InvariantCulture,
                                  "{0} must be an event identity between {1} and {2}",
                                  identity, FirstEventIdentity,
                                  LastEventIdentity));
            }

            // Assigned only after the range check, once the chained parameterless constructor has
            // run.
            m_identity = identity;
        }

        #endregion

        #region Member Variables

        private InformationElementIdentity m_identity;

        #endregion
    }
}
