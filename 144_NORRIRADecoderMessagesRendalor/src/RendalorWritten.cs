using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

// Members of the Rendalor messages that stood nowhere: the other halves of partial classes, written from their callers.
namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>
    /// Measurement sizes the Rendalor responses count in.
    /// </summary>
    internal static class MeasurementConstants
    {
        internal const int BitsInByte = 8;
    }
}

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    public partial class RendalorCurrentLocationRequestResponse
    {
        protected RendalorCurrentLocationRequestResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
    public partial class RendalorSDataRequestFingerQuery
    {
        protected RendalorSDataRequestFingerQuery(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    public partial class RendalorWcdmaDemodulationResponse
    {
        // The text around the downlink frequency in Information2 ("... DL Frequency:2112400000Hz ..."). Guess: the
        // texts stand nowhere; the frequency between them is read in hertz.
        private const string DLFrequencyText = "DL Frequency:";
        private const string HzText = "Hz";
    }

    public partial class LogDataResponseMeasurementData
    {
        // Ends the warnings of the fields this decoder does not read. Guess: the text stands nowhere.
        private const string usageOfIncompleteImplementation = " - usage of an incomplete implementation";
    }

    public partial class LogDataResponseDataPerFinger
    {
        // Ends the warning of an unknown measurement method. Guess: the text stands nowhere.
        private const string usageOfIncompleteImplementation = ") - usage of an incomplete implementation";
    }
}
