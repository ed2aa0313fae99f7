namespace NORRIRA.Business
{
    // The parameterless constructors that the invalid values of these classes are made with
    // (InvalidValue and the like); each leaves the value unset, that is invalid.

    public sealed partial class Earfcn
    {
        private Earfcn()
        {
        }
    }

    public partial class EcNo
    {
        private EcNo()
        {
        }
    }

    public sealed partial class ReceivedSignalCodePower
    {
        private ReceivedSignalCodePower()
        {
        }
    }

    public partial class CdmaChannelNumber
    {
        private CdmaChannelNumber()
        {
        }
    }

    public partial class MimoComplexCoefficients
    {
        private MimoComplexCoefficients()
        {
        }
    }

    public partial class DataSize
    {
        private DataSize()
        {
            sizeInBits = long.MinValue;
        }
    }

    public partial class EpsPdnAddress
    {
        public EpsPdnAddress()
            : this(null)
        {
        }
    }

    public partial class TechnologyDescriptor
    {
        public TechnologyDescriptor()
        {
        }
    }
}
