using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class LinkLayerReceived : InformationElement<LinkLayerReceived, FileSize>
    {

        #region InformationElement<LinkLayerReceived, FileSize> methods

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            // Calls FileSize.ToString with the unit only, unlike the Duration elements, which pass
            // an extra argument.
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }
        #endregion
    }

    [Description(InformationElementIdentity.LinkLayerReceived)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName)]
    public sealed partial class LinkLayerReceivedDescriptor : DataBytesDescriptor
    {
        public static LinkLayerReceivedDescriptor Instance
        {
            get { return m_instance; }
        }

        #region Private constructs

        /// <summary>
        /// Constant name passed to the SinglePropertyAccessor attribute with int.MaxValue.
        /// </summary>
        private const string InformationElementName = "LinkLayerReceived";
        /// <summary>
        /// Single instance created at type initialization and returned by Instance.
        /// </summary>
        private static readonly LinkLayerReceivedDescriptor m_instance = new LinkLayerReceivedDescriptor();

        #endregion //Private constructs
    }
}
