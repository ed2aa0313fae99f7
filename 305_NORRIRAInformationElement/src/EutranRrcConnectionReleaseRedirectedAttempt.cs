using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The event called LteRrcConnectionReleaseRedirectedAttempt.
    /// Is the event that indicates the LTE rrc connection release with redirect attempt.
    /// </summary>
    public sealed partial class EutranRrcConnectionReleaseRedirectedAttempt : Event<EutranRrcConnectionReleaseRedirectedAttempt, EutranRrcConnectionReleaseInformation>
    {        
        /// <summary>
        /// Gets the cause.
        /// </summary>
        [ExportedProperty]
        public EutranRrcConnectionReleaseCauseValue Cause
        {
            get { return Value.Cause; }
        }
        
        /// <summary>
        /// Gets flag indicating whether it has redirection.
        /// </summary>
        [ExportedProperty]
        public bool HasRedirection
        {
            get { return Value.RedirectInformation.HasRedirection; }
        }

        /// <summary>
        /// The redirect Geran ARFCN, it may contain multiple GsmArfcns for this instance.
        /// </summary>
        [ExportedProperty]
        public System.Collections.ObjectModel.ReadOnlyCollection<GsmArfcn> RedirectGeranArfcn
        {
            get
            {
                if (!HasRedirection)
                {
                    return new List<GsmArfcn>().AsReadOnly();
                }

                return Value.RedirectInformation.RedirectGeranArfcn;
            }
        }

        /// <summary>
        /// The redirect FDD UARFCN for this redirect.
        /// </summary>
        [ExportedProperty]
        public Uarfcn RedirectFddUarfcn
        {
            get
            {
                if (!HasRedirection)
                {
                    return Uarfcn.InvalidValue;
                }

                return Value.RedirectInformation.RedirectFddUarfcn;
            }
        }

        /// <summary>
        /// The redirect TDD UARFCN for this redirect.
        /// </summary>
        [ExportedProperty]
        public Uarfcn RedirectTddUarfcn
        {
            get
            {
                if (!HasRedirection)
                {
                    return Uarfcn.InvalidValue;
                }

                return Value.RedirectInformation.RedirectTddUarfcn;
            }
        }

        /// <summary>
        /// The redirect EARFCN for this redirect.
        /// </summary>
        [ExportedProperty]
        public Earfcn RedirectEarfcn
        {
            get
            {
                if (!HasRedirection)
                {
                    return Earfcn.InvalidValue;
                }

                return Value.RedirectInformation.RedirectEarfcn;
            }
        }

        /// <summary>
        /// The redirect channel for cdma2000 hrpd
        /// </summary>
        [ExportedProperty]
        public CdmaChannelNumber RedirectCdma2000HrpdChannelNumber
        {
            get
            {
                if (!HasRedirection)
                {
                    return CdmaChannelNumber.InvalidValue;
                }

                return Value.RedirectInformation.RedirectCdma2000HrpdChannelNumber;
            }
        }
        

        /// <summary>
        /// The redirect channel number for cdma2000 1xrtt system.
        /// </summary>
        [ExportedProperty]
        public CdmaChannelNumber RedirectCdma20001xRttChannelNumber
        {
            get
            {
                if (!HasRedirection)
                {
                    return CdmaChannelNumber.InvalidValue;
                }

                return Value.RedirectInformation.RedirectCdma20001xRttChannelNumber;
            }
        }

        /// <summary>
        /// This method is used to return a string.
        /// </summary>
        /// <returns>The string value.</returns>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();

            if (Value != null)
            {
                strBuilder.AppendFormat(CultureInfo.InvariantCulture, "Cause={0}", ExtendsEutranRrcReleaseCauseValue.StringValue(Value.Cause));

                if (Value.RedirectInformation.HasRedirection)
                {
                    strBuilder.AppendLine();
                    strBuilder.Append(Value.RedirectInformation);
                }                

            }

            return strBuilder.ToString();
        }

        /// <summary>
        /// This method is used to convert the information element instance to equivalent contract instance.
        /// </summary>
        /// <returns>The contract instance.</returns>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
