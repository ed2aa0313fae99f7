namespace NORRIRA.Decoder.Messages.Drt
{
    using System;

    /// <summary>
    /// Names the information element types whose values a property carries, for the maintenance log (written: it stood
    /// nowhere; the WiMAX scan messages mark their properties with it, nothing reads it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class MaintenanceLogAttribute : Attribute
    {
        public MaintenanceLogAttribute(string[] typeNames)
        {
            this.TypeNames = typeNames;
        }

        public string[] TypeNames { get; private set; }
    }

    /// <summary>
    /// The DRT opcodes that name a message (written: it stood nowhere). DRT: the chassis information. Guess: 0x103, where
    /// the opcodes of the 0x100 block stand to their identities as the error message's (0x102, DATA_NETWORK__DRT_ERROR_MESSAGE)
    /// does; DRT_CHASSIS_INFO follows that identity.
    /// </summary>
    internal static class InternalIdentity
    {
        public const int DRT = 0x103;
    }
}

namespace NORRIRA.Decoder.Messages.Drt
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // The constructors of two messages, the halves of whose partial classes stood nowhere (written from their
    // CreateMessage, as their siblings' constructors are).
    public partial class DrtDcdDataListVersion2
    {
        protected DrtDcdDataListVersion2(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class DrtSduScanData
    {
        protected DrtSduScanData(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.Drt.Properties
{
    /// <summary>
    /// The texts of the LTE start pilot scan's range faults (written: the part's resources stood nowhere; the texts are
    /// written from their names).
    /// </summary>
    internal static class Resources
    {
        internal const string DRT_START_SCAN = "DRT start scan";
        internal const string DRT_INVALID_TOP_N_VALUE = "Top N value (0 to 127)";
        internal const string DRT_START_SCAN_INVALID_NUM_AVG = "Number of averages";
        internal const string DRT_START_SCAN_NUM_TX_PORTS = "Number of transmit ports";
        internal const string DRT_START_SCAN_PSCH_THRESHOLD = "P-SCH threshold";
        internal const string DRT_START_SCAN_SSCH_THRESHOLD = "S-SCH threshold";
        internal const string DRT_START_SCAN_RS_THRESHOLD = "RS threshold";
    }
}

namespace NORRIRA.Decoder.Messages.Drt
{
    using System.Globalization;

    /// <summary>
    /// Reader of the part's hidden strings (the obfuscator's string table), which stands nowhere: a pass-through that
    /// decodes nothing; the hidden string read by number is its number.
    /// </summary>
    public static class egs4zmbhc
    {
        public static string qCxpwS(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
