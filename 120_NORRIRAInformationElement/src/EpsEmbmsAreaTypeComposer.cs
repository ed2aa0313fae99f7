/*
 * Creates EpsEmbmsAreaType elements only when the value changes and hands them to Send, keeping
 * the last one in LatestEpsEmbmsAreaType. CreateIfChanged and CreateOutOfContext both read that
 * stored element. After an out-of-context element has been sent, CreateIfChanged sends any value
 * again, while CreateOutOfContext stays silent.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary />
    [ComposesInformationElement(InformationElementIdentity.EpsEmbmsAreaType)]
    public abstract class EpsEmbmsAreaTypeComposer : Composer
    {
        /// <summary />
        private EpsEmbmsAreaType _latestEpsEmbmsAreaType;

        /// <summary />
        /// <param name="utcTime" />
        /// <param name="value" />
        protected void CreateIfChanged(UtcTime utcTime, EpsEmbmsAreaTypeValue value)
        {
            // Suppresses only exact repeats of an in-context value. If the last element is null or
            // out of context, even an equal value is sent, so updates resume after an
            // out-of-context element.
            if (InformationElement.IsNotNullAndInContext(LatestEpsEmbmsAreaType) && LatestEpsEmbmsAreaType.Value.CompareTo(value) == 0)
            {
                return;
            }
            else
            {
                LatestEpsEmbmsAreaType = new EpsEmbmsAreaType(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsEmbmsAreaType);
            }
        }

        /// <summary />
        /// <param name="utcTime" />
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends an out-of-context element only once after in-context data.
            if (InformationElement.IsNotNullAndInContext(LatestEpsEmbmsAreaType))
            {
                LatestEpsEmbmsAreaType = new EpsEmbmsAreaType(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsEmbmsAreaType);
            }
        }

        /// <summary />
        protected EpsEmbmsAreaType LatestEpsEmbmsAreaType
        {
            get
            {
                return _latestEpsEmbmsAreaType;
            }
            private set
            {
                _latestEpsEmbmsAreaType = value;
            }
        }
    }
}
