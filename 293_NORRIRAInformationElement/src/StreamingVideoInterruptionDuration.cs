/*
 * Carries how long streaming video was interrupted as a Duration information element. It converts
 * the duration to a number or text in the caller's unit, and returns null or empty text when
 * IsValid rejects the key and unit. The descriptor derives from DataDurationDescriptor and passes
 * a name constant to its SinglePropertyAccessor attribute. It keeps one instance, created in the
 * static constructor.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVideoInterruptionDuration : Refinement.InformationElement.InformationElement<StreamingVideoInterruptionDuration, Duration>
    {
        #region Overrides of Refinement<Duration>

        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.ToString(unit, 1);
            }

            return string.Empty;
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingVideoInterruptionDuration)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.getRaw)]
    public sealed partial class StreamingVideoInterruptionDurationDescriptor : DataDurationDescriptor
    {
        /// <summary>
        /// Declared const because attribute arguments must be compile-time constants; the
        /// SinglePropertyAccessor attribute above reads it.
        /// </summary>
        const string InformationElementName = "StreamingVideoInterruptionDuration";

        #region Constructor

        static StreamingVideoInterruptionDurationDescriptor()
        {
            // Runs before Instance is first read, so the getter always sees this object.
            m_instance = new StreamingVideoInterruptionDurationDescriptor();
        }

        #endregion

        #region Properties

        public static StreamingVideoInterruptionDurationDescriptor Instance
        {
            get { return m_instance; }
        }

        #endregion

        #region Fields

        private static readonly StreamingVideoInterruptionDurationDescriptor m_instance;

        #endregion
    }
}
