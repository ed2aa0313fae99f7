// Written: the constructors that the elements and descriptors of DataUtilization2.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    using IdentityRepository   = NORRIRA.IdentityRepository.InformationElementIdentity;

    partial class SocialNetworkWeiboFailureCountDescriptor
    {
        private SocialNetworkWeiboFailureCountDescriptor()
        {
            Initialize();
        }
    }

    partial class SocialNetworkWeiboTimeoutCount
    {
        public SocialNetworkWeiboTimeoutCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), SocialNetworkWeiboTimeoutCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SocialNetworkWeiboTimeoutCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, SocialNetworkWeiboTimeoutCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class SocialNetworkWeiboTimeoutCountDescriptor
    {
        private SocialNetworkWeiboTimeoutCountDescriptor()
        {
            Initialize();
        }
    }

    partial class SocialNetworkLogOnSuccessCount
    {
        public SocialNetworkLogOnSuccessCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), SocialNetworkLogOnSuccessCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SocialNetworkLogOnSuccessCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, SocialNetworkLogOnSuccessCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class SocialNetworkLogOnSuccessCountDescriptor
    {
        private SocialNetworkLogOnSuccessCountDescriptor()
        {
            Initialize();
        }
    }

    partial class TcpConnectionIdleTimeDescriptor
    {
        private TcpConnectionIdleTimeDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class TcpConnectionIdleTime
    {
        public TcpConnectionIdleTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), TcpConnectionIdleTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TcpConnectionIdleTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, TcpConnectionIdleTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
