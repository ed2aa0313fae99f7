/*
 * Turns received signal strengths into CdmaServingIo elements and hands each one to Send, keeping
 * the last one sent in LatestCdmaServingIo. Create sends every value it is given, even one equal
 * to the previous value. CreateOutOfContext reads the stored element to decide whether an
 * out-of-context element is needed.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary> Represents the signal value detected for a CDMA channel by the protocol layer (dB). </summary>
    /// <hidden />
    [ComposesInformationElement(InformationElementIdentity.CdmaServingIo)]
    public abstract class CdmaServingIoComposer : Composer
    {
        /// <summary />
        private CdmaServingIo _latestCdmaServingIo;

        /// <summary />
        /// <param name="utcTime" />
        /// <param name="value" />
        protected void Create(UtcTime utcTime, ReceivedSignalStrength value)
        {
            LatestCdmaServingIo = new CdmaServingIo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaServingIo);
        }
        
        /// <summary />
        /// <param name="utcTime" />
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Does nothing when nothing has been sent yet or the last element is already out of
            // context, so consecutive calls send at most one out-of-context element.
            if ((null != LatestCdmaServingIo) && LatestCdmaServingIo.InContext)
            {
                LatestCdmaServingIo = new CdmaServingIo(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaServingIo);
            }
        }

        /// <summary />
        protected CdmaServingIo LatestCdmaServingIo
        {
            get
            {
                return _latestCdmaServingIo;
            }
            private set
            {
                _latestCdmaServingIo = value;
            }
        }
    }
}
