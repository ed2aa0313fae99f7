/*
 * Wraps an IpServiceSetupTimeValue as an event holding the measured setup duration, the KPI
 * method, the session identity and the time-based flag. Each of these is read straight from Value.
 * No ToContract override appears here, so serialization follows the base class.
 */
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    public sealed partial class FtpDownloadIPServiceSetupTime
        : Event<FtpDownloadIPServiceSetupTime, IpServiceSetupTimeValue>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public NORRIRA.Business.Duration ServiceSetupTime
        {
            get { return Value.ServiceSetupTime; }
        }

        /// <summary>
        /// Exposed as nullable, so consumers must handle a missing method, even though the
        /// composer's create methods take a non-nullable KpiMethodValue.
        /// </summary>
        [ExportedProperty]
        public KpiMethodValue? Method
        {
            get { return Value.Method; }
        }
        
        [ExportedProperty]
        public int SessionIdentity
        {
            get { return Value.SessionIdentity; }
        }
        
        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get { return Value.IsTimeBasedMeasurement; }
        }
    }
}
