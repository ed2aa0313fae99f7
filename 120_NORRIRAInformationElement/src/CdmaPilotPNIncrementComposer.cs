using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// A PN_OFFSET_INCR in CDMA
    /// </summary>
    /// <hidden />
    [ComposesInformationElement(InformationElementIdentity.CdmaPilotPNIncrement)]
    public abstract class CdmaPilotPNIncrementComposer : Composer
    {
        /// <summary />
        private CdmaPilotPNIncrement _latest;

        /// <summary />
        /// <param name="utcTime" />
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (_latest != null && _latest.InContext) // If the latest is not out of context then create a new one
            {
                LatestCdmaPilotPNIncrement = new CdmaPilotPNIncrement(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaPilotPNIncrement);
            }
        }

        /// <summary>
        /// Used to create a new instance of CdmaPilotPNIncrement if the value provided is different from latest
        /// or latest was null or out of context.
        /// </summary>
        /// <param name="utcTime">The time the change occurred.</param>
        /// <param name="value">This is the PN value</param> 
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if (_latest == null || !_latest.InContext)
            {
                LatestCdmaPilotPNIncrement = new CdmaPilotPNIncrement(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaPilotPNIncrement);
                return;
            }
            
            byte latestValue = LatestCdmaPilotPNIncrement.Value;
            
            if (latestValue.CompareTo(value) == 0)
            {
                return;
            }
            
            LatestCdmaPilotPNIncrement = new CdmaPilotPNIncrement(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaPilotPNIncrement);
        }

        /// <summary />
        protected CdmaPilotPNIncrement LatestCdmaPilotPNIncrement
        {
            get
            {
                return _latest;
            }
            private set
            {
                _latest = value;
            }
        }
    }
}
