using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    // The constructors of the Pelrebex AT frames, which stood nowhere: each sends the whole command line that its own
    // static string (and argument builder) gives, closed by CR. (CommandFrame(string) of 236 would put "AT" before the
    // text, and these strings hold it already.)

    internal static class PelrebexCommandLine
    {
        internal static byte[] Bytes(string commandLine)
        {
            return Encoding.ASCII.GetBytes(commandLine + "\r");
        }
    }

    public partial class AttachFrame
    {
        public AttachFrame()
            : base(PelrebexCommandLine.Bytes(AtAttach), AtAttach.Length + 1)
        {
        }
    }

    public partial class DetachFrame
    {
        public DetachFrame()
            : base(PelrebexCommandLine.Bytes(AtDetach), AtDetach.Length + 1)
        {
        }
    }

    public partial class GetBandLockGsmFrame
    {
        public GetBandLockGsmFrame()
            : base(PelrebexCommandLine.Bytes(GetBandLockGsmString), GetBandLockGsmString.Length + 1)
        {
        }
    }

    public partial class GetBandLockWcdmaFrame
    {
        public GetBandLockWcdmaFrame()
            : base(PelrebexCommandLine.Bytes(GetBandLockWcdmaString), GetBandLockWcdmaString.Length + 1)
        {
        }
    }

    public partial class GetImeiFrame
    {
        public GetImeiFrame()
            : base(PelrebexCommandLine.Bytes(GetImeiString), GetImeiString.Length + 1)
        {
        }
    }

    public partial class GetModemVersionFrame
    {
        public GetModemVersionFrame()
            : base(PelrebexCommandLine.Bytes(GetModemVersionString), GetModemVersionString.Length + 1)
        {
        }
    }

    public partial class GetRatLockFrame
    {
        public GetRatLockFrame()
            : base(PelrebexCommandLine.Bytes(GetRatLockString), GetRatLockString.Length + 1)
        {
        }
    }

    public partial class SetBandLockGsmFrame
    {
        public SetBandLockGsmFrame(IEnumerable<BandDescriptor> bands)
            : this(BuildBandLockCommand(bands))
        {
        }

        private SetBandLockGsmFrame(string commandLine)
            : base(PelrebexCommandLine.Bytes(commandLine), commandLine.Length + 1)
        {
        }
    }

    public partial class SetBandLockWcdmaFrame
    {
        public SetBandLockWcdmaFrame(IEnumerable<BandDescriptor> bands)
            : this(BuildBandLockCommand(bands))
        {
        }

        private SetBandLockWcdmaFrame(string commandLine)
            : base(PelrebexCommandLine.Bytes(commandLine), commandLine.Length + 1)
        {
        }
    }

    public partial class SetRatLockFrame
    {
        public SetRatLockFrame(TechnologyDescriptor rat)
            : this(BuildRatLockString(rat))
        {
        }

        private SetRatLockFrame(string commandLine)
            : base(PelrebexCommandLine.Bytes(commandLine), commandLine.Length + 1)
        {
        }

        // Guess: the RAT values of at+krat, in the order that the RAT lock names them (GSM only, GSM preferred, WCDMA
        // only, WCDMA preferred); the same values that GetRatLockResponse reads back.
        private static class stRatLockGsmOnly { internal const string Gsm = "0"; }
        private static class stRatLockAutoGsmPreferred { internal const string AutoGsmPreferred = "1"; }
        private static class stRatLockWcdmaOnly { internal const string Wcdma = "2"; }
        private static class stRatLockAutoWcdmaPreferred { internal const string AutoWcdmaPreferred = "3"; }
    }

    public partial class GetRatLockResponse
    {
        public GetRatLockResponse(byte[] value, int size)
            : base(value, size)
        {
        }

        // Guess: the RAT values that +KRAT answers, as SetRatLockFrame sends them.
        private static class stLookupRatGsm { internal const string Gsm = "0"; }
        private static class stLookupRatAutoGsmPreferred { internal const string AutoGsmPreferred = "1"; }
        private static class stLookupRatWcdma { internal const string Wcdma = "2"; }
        private static class stLookupRatAutoWcdmaPreferred { internal const string AutoWcdmaPreferred = "3"; }
    }

    public partial class PelrebexAtHandler
    {
        /// <summary>
        /// A handler of the Pelrebex AT commands on the AT port (the supervisor makes it of the port layer).
        /// </summary>
        public PelrebexAtHandler(IPortLayer portLayer)
            : base(portLayer, new PelrebexAtFrameFactory())
        {
            m_atPortLayer = portLayer;
        }
    }
}
