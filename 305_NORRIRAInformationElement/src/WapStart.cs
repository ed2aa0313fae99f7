/*
 * Defines the WAP start event, whose value pairs a resource Uri with a connection mode, and its
 * singleton descriptor. The event exposes the Uri and the mode as exported properties. ToString
 * turns them into up to two lines of text, and only when the event is in context.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Services;

    public sealed partial class WapStart :
        Event<WapStart, WapResourceAndConnectionMode>
    {
        #region Properties
        #region Read-only properties
        /// <summary>
        /// Gets the Uri.
        /// </summary>
        [ExportedProperty]
        public Uri UrlUri
        {
            get
            {
                return Value.UrlUri;
            }
        }

        /// <summary>
        /// Gets the connection type.
        /// </summary>
        [ExportedProperty]
        public WapConnectionMode ConnectionType
        {
            get
            {
                // The stored connection type is cast to WapConnectionMode; an enum cast performs
                // no range check, so values outside the defined members pass through unchanged.
                return (WapConnectionMode)Value.ConnectionType;
            }
        }
        #endregion //Read-only properties

        #region Overridden methods
        #region From System.Object
        public override string ToString()
        {
            var builder = new StringBuilder();
            // When InContext is false nothing is appended and the result is an empty string.
            if (InContext)
            {
                // Skips the Url line for a null Uri or an empty absolute form; AbsoluteUri throws
                // InvalidOperationException for a relative Uri.
                if (UrlUri != null && (!String.IsNullOrEmpty(UrlUri.AbsoluteUri)))
                {
                    builder.Append("Url: ");
                    builder.AppendLine(UrlUri.AbsoluteUri);
                }

                // A connection mode of Unknown adds no line, so an in-context event with neither
                // part yields an empty string.
                if (ConnectionType != WapConnectionMode.Unknown)
                {
                    builder.Append("Connection Type");
                    builder.AppendLine(ConnectionType.ToString());
                }
            }

            // Each appended line ends with AppendLine's newline, so a non-empty result ends in a
            // line break.
            return builder.ToString();
        }
        #endregion
        #endregion //Overridden methods
        #endregion Properties
    }

    [MiscCategory(MiscCategory.Wap)]
    [MeasurementCategory(MeasurementCategory.None)]
    [SinglePropertyAccessor]
    [Description(InformationElementIdentity.WapStart)]
    public sealed partial class WapStartDescriptor : EventDescriptor<NotApplicable>
    {
        #region Singleton
        /// <summary>
        /// Returns the singleton instance of the <see cref="WapStartDescriptor"/> class.
        /// </summary>
        public static WapStartDescriptor Instance
        {
            get
            {
                // Returns the instance built once by the static constructor.
                return OneAndOnlyInstance;
            }
        }

        #region Readonly and static fields
        /// <summary>
        /// Stores the one and only instance of the <see cref="WapStartDescriptor"/> class.
        /// </summary>
        private static readonly WapStartDescriptor OneAndOnlyInstance;
        #endregion

        #region Class constructor
        /// <summary>
        /// <see cref="WapStartDescriptor"/> class's default static constructor.
        /// </summary>
        static WapStartDescriptor()
        {
            //
            // Creates one and only instance of the class
            //
            OneAndOnlyInstance = new WapStartDescriptor();
        }
        #endregion
        #endregion

    }
}
