// Written: element classes that stood nowhere while their composers and descriptors did (with constructors in the
// common form): the value type is the one the composer hands and the consumers read; the contract is the
// descriptor's. Guesses where a comment says so.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.Refinement.Utility.TdscdmaScanning;
using NORRIRA.Refinement.Utility.Tdscdma;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.InformationElement
{
    public sealed partial class FtpDownloadFirstPacket : InternalEvent<FtpDownloadFirstPacket, int>
    {
        public FtpDownloadFirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadFirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadFirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, FtpDownloadFirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class FtpUploadFirstPacket : InternalEvent<FtpUploadFirstPacket, int>
    {
        public FtpUploadFirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadFirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadFirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, FtpUploadFirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HttpGetFirstPacket : InternalEvent<HttpGetFirstPacket, int>
    {
        public HttpGetFirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpGetFirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpGetFirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, HttpGetFirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HttpPostFirstPacket : InternalEvent<HttpPostFirstPacket, int>
    {
        public HttpPostFirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostFirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostFirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, HttpPostFirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class StreamingFirstPacket : InternalEvent<StreamingFirstPacket, int>
    {
        public StreamingFirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingFirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingFirstPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, StreamingFirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class FtpDownloadLastPacket : InternalEvent<FtpDownloadLastPacket, LastPacketValue>
    {
        public FtpDownloadLastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadLastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadLastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, LastPacketValue value)
            : base(value, FtpDownloadLastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class FtpUploadLastPacket : InternalEvent<FtpUploadLastPacket, LastPacketValue>
    {
        public FtpUploadLastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadLastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadLastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, LastPacketValue value)
            : base(value, FtpUploadLastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HttpGetLastPacket : InternalEvent<HttpGetLastPacket, LastPacketValue>
    {
        public HttpGetLastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpGetLastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpGetLastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, LastPacketValue value)
            : base(value, HttpGetLastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HttpPostLastPacket : InternalEvent<HttpPostLastPacket, LastPacketValue>
    {
        public HttpPostLastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostLastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostLastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, LastPacketValue value)
            : base(value, HttpPostLastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class StreamingLastPacket : InternalEvent<StreamingLastPacket, LastPacketValue>
    {
        public StreamingLastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingLastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingLastPacket(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, LastPacketValue value)
            : base(value, StreamingLastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
