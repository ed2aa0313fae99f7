using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TcpDownloadAverageThroughput : Refinement.InformationElement.InformationElement<TcpDownloadAverageThroughput, Throughput>
    {
        #region Properties

        public Throughput AverageThroughput
        {
            // Returns Value without running IsValid, so callers check validity themselves.
            get { return Value; }
        }

        #endregion

        #region Overrides of Refinement<Rate>

        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return false;    
            }

            // Reached only after the base check passes; the Throughput can still report itself
            // invalid.
            if (!Value.IsValid)
            {
                return false;
            }

            return true;
        }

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
                return Value.ToString(unit);
            }

            return string.Empty;
        }

        #endregion
    }

    [Description(InformationElementIdentity.TcpDownloadAverageThroughput)]
    [SinglePropertyAccessor(PropertyAccessorType.getRaw)]
    public sealed partial class TcpDownloadAverageThroughputDescriptor : DataThroughputDescriptor
    {
        #region Constructor

        static TcpDownloadAverageThroughputDescriptor()
        {
            m_instance = new TcpDownloadAverageThroughputDescriptor();
        }

        #endregion

        #region Properties

        public static TcpDownloadAverageThroughputDescriptor Instance
        {
            get { return m_instance; }
        }

        #endregion

        #region Fields

        private static readonly TcpDownloadAverageThroughputDescriptor m_instance;

        #endregion
    }
}
