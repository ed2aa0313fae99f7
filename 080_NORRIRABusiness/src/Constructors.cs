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

        /// <summary>An Ec/No in its own unit (written: the Qualcomm refinement (352) makes it so; it stood nowhere).</summary>
        public EcNo(double ecNo)
            : this(ecNo, NORRIRA.DataModel.Unit.EcNo)
        {
        }

        /// <summary>The value in its own unit (written: the Rendalor refinement (135) reads it so; it stood nowhere).</summary>
        public double? ToDouble()
        {
            return this.ToDouble(NORRIRA.DataModel.Unit.EcNo);
        }
    }

    public sealed partial class ReceivedSignalStrength
    {
        /// <summary>A received signal strength in dBm (written: the Qualcomm refinement (352) makes it so; it stood
        /// nowhere).</summary>
        public ReceivedSignalStrength(double signalStrength)
            : this(signalStrength, NORRIRA.DataModel.Unit.dBm)
        {
        }
    }

    public sealed partial class ReceivedSignalCodePower
    {
        private ReceivedSignalCodePower()
        {
        }

        /// <summary>
        /// A received signal code power in dBm (written: the Datang and EMP refinements (134, 064) make it so; it stood
        /// nowhere).
        /// </summary>
        public ReceivedSignalCodePower(double rscp)
            : this(rscp, NORRIRA.DataModel.Unit.ReceivedSignalCodePower_dBm)
        {
        }

        /// <summary>The value in dBm (written: the Qualcomm refinement (352) reads it so; it stood nowhere).</summary>
        public double? ToDouble()
        {
            return this.ToDouble(NORRIRA.DataModel.Unit.ReceivedSignalCodePower_dBm);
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
