/*
 * Holds streaming packet loss as a plain double information element, exposed through PacketLoss.
 * Its descriptor registers it as a text property. ToString ignores the key and unit it receives
 * and checks only the parameterless IsValid. When that check passes, it returns the number
 * formatted with the invariant culture.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using InformationElementBaseType = NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.StreamingPacketLoss, double>;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingPacketLoss : InformationElementBaseType
    {

        #region Information<StreamingPacketLoss> methods

        public override string ToString(int key, Unit unit)
        {
            // The invariant culture keeps a period as the decimal separator whatever the machine's
            // locale, so 0.25 gives "0.25" rather than "0,25". If IsValid() is false, the result
            // is string.Empty.
            return IsValid() ? string.Concat(PacketLoss.ToString(CultureInfo.InvariantCulture))
                                : string.Empty;
        }

        #endregion

        #region Public members

        /// <summary>
        /// Read-only name for the stored double.
        /// </summary>
        public double PacketLoss
        {
            get
            {
                return Value;
            }
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingPacketLoss)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Text)]
    public sealed partial class StreamingPacketLossDescriptor : DataFailureRatioDescriptor
    {
        public static StreamingPacketLossDescriptor Instance
        {
            get { return m_instance; }
        }

        #region Private constructs

        /// <summary>
        /// Name handed to the SinglePropertyAccessor attribute together with int.MaxValue and the
        /// Text accessor type.
        /// </summary>
        private const string InformationElementName = "StreamingPacketLoss";
        private static readonly StreamingPacketLossDescriptor m_instance = new StreamingPacketLossDescriptor();

        #endregion //Private constructs
    }
}
