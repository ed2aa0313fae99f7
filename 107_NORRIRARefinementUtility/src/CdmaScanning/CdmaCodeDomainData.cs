/*
 * Holds CDMA code-domain scan results as a three-level tree. A CdmaCodeDomainData lists pilots,
 * and each CdmaCodeDomainPilotData carries one pilot's channel, band class, PN, Io, delay and
 * Walsh-code entries. Each CdmaCodeDomainWalshCodeData pairs a Walsh code with its Ec/Io. Values
 * are set only through constructors and read through getters with private setters, and the lists
 * are exposed only as read-only wrappers.
 */
namespace NORRIRA.Refinement.Utility.CdmaScanning
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;

    public class CdmaCodeDomainData
    {
        /// <summary>
        /// The list belongs to this object, and outside code can reach it only through PilotData.
        /// </summary>
        private readonly List<CdmaCodeDomainPilotData> pilotData;

        public CdmaCodeDomainData()
        {
            pilotData = new List<CdmaCodeDomainPilotData>();
        }

        public CdmaCodeDomainData(CdmaCodeDomainPilotData singlePilotData)
        {
            pilotData = new List<CdmaCodeDomainPilotData>();
            // The argument is added as given, so passing null puts a null entry in the list.
            pilotData.Add(singlePilotData);
        }

        public CdmaCodeDomainData(IEnumerable<CdmaCodeDomainPilotData> multiplePilotData)
        {
            pilotData = new List<CdmaCodeDomainPilotData>();
            // AddRange throws ArgumentNullException for a null sequence; otherwise it copies the
            // elements into this list, so later changes to the source sequence are not seen here.
            pilotData.AddRange(multiplePilotData);
        }

        public ReadOnlyCollection<CdmaCodeDomainPilotData> PilotData
        {
            get
            {
                // AsReadOnly wraps the live list rather than copying it, so callers cannot add or
                // remove entries but do see the current contents.
                return pilotData.AsReadOnly();
            }
        }
    }

    public class CdmaCodeDomainPilotData
    {
        private readonly List<CdmaCodeDomainWalshCodeData> codeData;

        private short pilotPn;

        private CdmaBandClass bandClass;

        private CdmaChannelNumber channelNumber;

        private double delay;

        private ReceivedSignalStrength io;

        public CdmaCodeDomainPilotData(CdmaChannelNumber channelNumber, CdmaBandClass bandClass,
                                       short pilotPn, ReceivedSignalStrength io, IEnumerable<CdmaCodeDomainWalshCodeData>
                                       codeData)
        {
            this.codeData = new List<CdmaCodeDomainWalshCodeData>();

            ChannelNumber = channelNumber;
            BandClass = bandClass;
            // double.MinValue is the delay when none is supplied; the six-argument constructor
            // overwrites it after this constructor finishes.
            Delay = double.MinValue;
            PilotPn = pilotPn;
            Io = io;
            this.codeData.AddRange(codeData);
        }

        public CdmaCodeDomainPilotData(CdmaChannelNumber channelNumber, CdmaBandClass bandClass,
                                       short pilotPn, ReceivedSignalStrength io,
                                       double delay, IEnumerable<CdmaCodeDomainWalshCodeData> codeData)
            : this(channelNumber, bandClass, pilotPn, io, codeData)
        {
            // This runs after the chained constructor, so the supplied delay replaces the
            // double.MinValue placeholder.
            this.delay = delay;
        }

        public short PilotPn
        {
            get
            {
                return pilotPn;
            }

            private set
            {
                pilotPn = value;
            }
        }

        public CdmaBandClass BandClass
        {
            get
            {
                return this.bandClass;
            }

            private set
            {
                this.bandClass = value;
            }
        }

        public CdmaChannelNumber ChannelNumber
        {
            get
            {
                return channelNumber;
            }

            private set
            {
                this.channelNumber = value;
            }
        }

        public ReadOnlyCollection<CdmaCodeDomainWalshCodeData> CodeData
        {
            get
            {
                // A read-only view over the owned list; the Walsh-code entries are copied in once
                // by the constructor.
                return this.codeData.AsReadOnly();
            }
        }

        public double Delay
        {
            get
            {
                return delay;
            }

            private set
            {
                delay = value;
            }
        }

        public ReceivedSignalStrength Io
        {
            get
            {
                return io;
            }

            private set
            {
                this.io = value;
            }
        }
    }

    public class CdmaCodeDomainWalshCodeData
    {
        private byte walshCode;

        private EcIo ecIo;

        public CdmaCodeDomainWalshCodeData(byte walshCode, EcIo value)
        {
            EcIo = value;

            WalshCode = walshCode;
        }

        public byte WalshCode
        {
            get
            {
                return walshCode;
            }

            private set
            {
                walshCode = value;
            }
        }

        public EcIo EcIo
        {
            get
            {
                return ecIo;
            }

            private set
            {
                this.ecIo = value;
            }
        }
    }
}
