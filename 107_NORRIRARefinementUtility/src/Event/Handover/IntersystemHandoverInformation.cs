using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Handover
{
    /// <summary>
    /// This is a complex event type that holds data on a protocol handover.
    /// </summary>
    [Serializable]
    public class IntersystemHandoverInformation : BusinessEntity<IntersystemHandoverInformation>
    {
        private const string SourceRadioTechnologyKey        = "SourceRadioTechnology";
        private const string TargetRadioTechnologyKey        = "TargetRadioTechnology";
        private const string DurationKey                     = "Duration";
        private const string TargetArfcnKey                  = "TargetArfcn";
        private const string TargetUarfcnKey                 = "TargetUarfcn";
        private const string TargetScramblingCodeKey         = "TargetScramblingCode";
        private const string TargetEarfcnKey                 = "TargetEarfcn";
        private const string TargetPhysicalCellIdKey         = "TargetPhysicalCellId";
        private const string HandoverTypeKey                 = "HandoverType";

        /// <summary>
        /// Type of handover.
        /// </summary>
        public IntersystemHandoverType HandoverType { get; private set; }

        /// <summary>
        /// Gets the source radio technology.
        /// </summary>
        public RadioTechnology SourceRadioTechnology { get; private set; }

        /// <summary>
        /// Gets the target radio technology.
        /// </summary>
        public RadioTechnology TargetRadioTechnology { get; private set; }

        /// <summary>
        /// Gets the duration of the handover.
        /// </summary>
        public Duration Duration { get; private set; }

        /// <summary>
        /// Gets the textual representation of target GSM, WCDMA or LTE cell.
        /// </summary>
        public string TargetCellText
        {
            get { return BuildTargetCellText(); }
        }

        /// <summary>
        /// Gets the target E-UTRA ARFCN.
        /// </summary>
        public Earfcn TargetEarfcn { get; private set; }

        /// <summary>
        /// Gets the target E-UTRA physical cell identifier.
        /// </summary>
        public int? TargetPhysicalCellId { get; private set; }

        /// <summary>
        /// Gets the target WCDMA UTRA ARFCN.
        /// </summary>
        public Uarfcn TargetUarfcn { get; private set; }

        /// <summary>
        /// Gets the target WCDMA scrambling code.
        /// </summary>
        public ScramblingCode TargetScramblingCode { get; private set; }

        /// <summary>
        /// Gets the target GSM ARFCN.
        /// </summary>
        public GsmArfcn TargetArfcn { get; private set; }

        /// <summary>
        /// Creates an inter-system handover information to LTE.
        /// </summary>
        /// <param name="sourceTechnology">The source technology.</param>
        /// <param name="duration">The handover duration.</param>
        /// <param name="targetEarfcn">The target earfcn.</param>
        /// <param name="targetPhysicalCellId">The target physical cell identifier.</param>
        /// <returns>The inter-system handover information.</returns>
        public static IntersystemHandoverInformation CreateHandoverToEutran(RadioTechnology sourceTechnology,
                                                                            Duration duration, Earfcn targetEarfcn,
                                                                            int? targetPhysicalCellId)
        {
            var handover = new IntersystemHandoverInformation
            {
                Duration               = duration,
                SourceRadioTechnology  = sourceTechnology,
                TargetRadioTechnology  = RadioTechnology.Lte,
                TargetEarfcn           = targetEarfcn,
                TargetPhysicalCellId   = targetPhysicalCellId
            };

            return handover;
        }

        /// <summary>
        /// Creates an inter-system handover information to WCDMA.
        /// </summary>
        /// <param name="sourceTechnology">The source technology.</param>
        /// <param name="duration">The handover duration.</param>
        /// <param name="targetUarfcn">The target UARFCN.</param>
        /// <param name="targetScramblingCode">The target scrambling code.</param>
        /// <returns>The inter-system handover information.</returns>
        public static IntersystemHandoverInformation CreateHandoverToWcdma(RadioTechnology sourceTechnology, 
                                                                           Duration duration, Uarfcn targetUarfcn, 
                                                                           ScramblingCode targetScramblingCode)
        {
            var handover = new IntersystemHandoverInformation
            {
                Duration               = duration,
                SourceRadioTechnology  = sourceTechnology,
                TargetRadioTechnology  = RadioTechnology.Wcdma,
                TargetUarfcn           = targetUarfcn,
                TargetScramblingCode   = targetScramblingCode
            };

            return handover;
        }

        /// <summary>
        /// Creates an inter-system SRVCC handover information to WCDMA.
        /// </summary>
        /// <param name="sourceTechnology">The source technology.</param>
        /// <param name="duration">The SRVCC duration.</param>
        /// <param name="targetUarfcn">The target UARFCN.</param>
        /// <param name="targetScramblingCode">The target scrambling code.</param>
        /// <returns>The inter-system handover information.</returns>
        public static IntersystemHandoverInformation CreateSrvccHandoverToWcdma(RadioTechnology sourceTechnology, 
                                                                                Duration duration, 
                                                                                Uarfcn targetUarfcn, 
                                                                                ScramblingCode targetScramblingCode)
        {
            var handover = new IntersystemHandoverInformation();

            handover.HandoverType         = IntersystemHandoverType.SrvccHandover;
            handover.Duration             = duration;
            handover.SourceRadioTechnology = sourceTechnology;
            handover.TargetRadioTechnology = RadioTechnology.Wcdma;
            handover.TargetUarfcn          = targetUarfcn;
            handover.TargetScramblingCode  = targetScramblingCode;

            return handover;
        }

        /// <summary>
        /// Creates an inter-system handover information to GSM.
        /// </summary>
        /// <param name="sourceTechnology">The source technology.</param>
        /// <param name="duration">The handover duration.</param>
        /// <param name="targetArfcn">The target ARFCN.</param>
        /// <returns>The inter-system handover information.</returns>
        public static IntersystemHandoverInformation CreateHandoverToGsm(RadioTechnology sourceTechnology, 
                                                                         Duration duration,
                                                                         GsmArfcn targetArfcn)
        {
            var handover = new IntersystemHandoverInformation();

            handover.Duration               = duration;
            handover.SourceRadioTechnology  = sourceTechnology;
            handover.TargetRadioTechnology  = RadioTechnology.Gsm;
            handover.TargetArfcn            = targetArfcn;

            return handover;
        }

        /// <summary>
        /// Creates an inter-system SRVCC handover information to GSM.
        /// </summary>
        /// <param name="sourceTechnology">The source technology.</param>
        /// <param name="duration">The SRVCC duration.</param>
        /// <param name="targetArfcn">The target ARFCN.</param>
        /// <returns>The inter-system handover information.</returns>
        public static IntersystemHandoverInformation CreateSrvccHandoverToGsm(RadioTechnology sourceTechnology, 
                                                                              Duration duration,
                                                                              GsmArfcn targetArfcn)
        {
            var handover = new IntersystemHandoverInformation();

            handover.HandoverType          = IntersystemHandoverType.SrvccHandover;
            handover.Duration              = duration;
            handover.SourceRadioTechnology = sourceTechnology;
            handover.TargetRadioTechnology = RadioTechnology.Gsm;
            handover.TargetArfcn           = targetArfcn;
            
            return handover;
        }

        /// <summary>
        /// Creates this instance from a complex event data.
        /// </summary>
        /// <param name="data">The data.</param>
        public IntersystemHandoverInformation(ComplexEventData data) // public: 305's handover events are made from their contract data
        {
            HandoverType           = data.GetEnumValue(HandoverTypeKey, IntersystemHandoverType.Unspecified);
            SourceRadioTechnology  = data.GetEnumValue(SourceRadioTechnologyKey, RadioTechnology.Unknown);
            TargetRadioTechnology  = data.GetEnumValue(TargetRadioTechnologyKey, RadioTechnology.Unknown);
            TargetArfcn            = data.GetGsmArfcn(TargetArfcnKey);
            TargetUarfcn           = data.GetUarfcn(TargetUarfcnKey);
            TargetScramblingCode   = data.GetScramblingCode(TargetScramblingCodeKey);
            TargetEarfcn           = data.GetEarfcn(TargetEarfcnKey);
            TargetPhysicalCellId   = data.GetNullableInt32(TargetPhysicalCellIdKey);
            Duration               = data.GetDuration(DurationKey);
        }

        /// <summary>
        /// Creates a new instance for <see cref="IntersystemHandoverInformation"/>.
        /// This will result in an invalid object.
        /// </summary>
        private IntersystemHandoverInformation()
        {
            HandoverType           = IntersystemHandoverType.Unspecified;
            SourceRadioTechnology  = RadioTechnology.Unknown;
            TargetRadioTechnology  = RadioTechnology.Unknown;
            Duration               = Duration.InvalidValue;
            TargetArfcn            = GsmArfcn.InvalidValue;
            TargetEarfcn           = Earfcn.InvalidValue;
            TargetPhysicalCellId   = null;
            TargetUarfcn           = Uarfcn.InvalidValue;
            TargetScramblingCode   = ScramblingCode.InvalidValue;
        }

        /// <summary>
        /// Exports this complex event data.
        /// </summary>
        /// <returns>The complex event data.</returns>
        public ComplexEventData Data
        {
            get 
            { 
                var data = new ComplexEventData();
                data.Add(HandoverTypeKey, HandoverType);
                data.Add(SourceRadioTechnologyKey, SourceRadioTechnology);
                data.Add(TargetRadioTechnologyKey, TargetRadioTechnology);
                data.Add(DurationKey, Duration);
                data.Add(TargetArfcnKey, TargetArfcn);
                data.Add(TargetUarfcnKey, TargetUarfcn);
                data.Add(TargetScramblingCodeKey, TargetScramblingCode);
                data.Add(TargetEarfcnKey, TargetEarfcn);
                data.Add(TargetPhysicalCellIdKey, TargetPhysicalCellId);

                return data;
            }
        }

        /// <summary>
        /// This method needs to be overridden by inheritors to implement the logic to determine if this instance
        /// is less than, equal, or greater than the specified other instance.
        /// </summary>
        /// <param name="other">The other instance.</param>
        /// <returns>Zero - if this instance is equal to <paramref name="other"/>, <br/>
        /// less than zero - if this instance is less then <paramref name="other"/>, <br/>
        /// greater than zero - if this instance is greater than <paramref name="other"/>.</returns>
        protected override int OnCompareTo(IntersystemHandoverInformation other)
        {
            return BusinessEntity.ChainedCompareTo(() => HandoverType.CompareTo(other.HandoverType),
                                    () => Duration.CompareTo(other.Duration),
                                    () => SourceRadioTechnology.CompareTo(other.SourceRadioTechnology),
                                    () => TargetRadioTechnology.CompareTo(other.TargetRadioTechnology),
                                    () => TargetArfcn.CompareTo(other.TargetArfcn),
                                    () => TargetUarfcn.CompareTo(other.TargetUarfcn),
                                    () => TargetScramblingCode.CompareTo(other.TargetScramblingCode),
                                    () => TargetEarfcn.CompareTo(other.TargetEarfcn),
                                    () => string.Compare(TargetPhysicalCellId.ToString(), 
                                                         other.TargetPhysicalCellId.ToString(), 
                                                         StringComparison.Ordinal));
        }

        /// <summary>
        /// Returns a representation of the current object for diagnosing purposes.
        /// </summary>
        /// <returns>A string that identifies this instance.</returns>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();

            if (HandoverType != IntersystemHandoverType.Unspecified)
            {
                stringBuilder.AppendLine(@"Handover Type: " + ExtendsIntersystemHandoverType.StringValue(HandoverType));
            }

            if (SourceRadioTechnology != RadioTechnology.Unknown)
            {
                stringBuilder.AppendLine(@"Source technology: " + SourceRadioTechnology.Name());
            }

            if (TargetRadioTechnology != RadioTechnology.Unknown)
            {
                stringBuilder.AppendLine(@"Target technology: " + TargetRadioTechnology.Name());
            }

            var targetCellText = TargetCellText;
            if (!string.IsNullOrEmpty(targetCellText))
            {
                stringBuilder.AppendLine(targetCellText);
            }

            if (Duration.IsValid)
            {
                stringBuilder.AppendLine(@"Duration: " + Duration.ToString(Unit.MilliSecond, 1) + @" seconds");
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return HandoverType.GetHashCode() ^ SourceRadioTechnology.GetHashCode() ^ TargetRadioTechnology.GetHashCode()
                   ^ Duration.GetHashCode() ^ TargetArfcn.GetHashCode() ^ TargetScramblingCode.GetHashCode()
                   ^ TargetUarfcn.GetHashCode() ^ TargetEarfcn.GetHashCode() ^ TargetPhysicalCellId.GetHashCode();
        }

        /// <summary>
        /// Builds target cell text.
        /// </summary>
        /// <returns>The target cell text.</returns>
        private string BuildTargetCellText()
        {
            switch (TargetRadioTechnology)
            {
                case RadioTechnology.Gsm:
                    return BuildGsmTargetCellText(TargetArfcn);
                    
                case RadioTechnology.Wcdma:
                    return BuildWcdmaTargetCellText(TargetUarfcn, TargetScramblingCode);

                case RadioTechnology.Lte:
                    return BuildLteTargetCellText(TargetEarfcn, TargetPhysicalCellId);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds LTE target cell text from target ARFCN and target physical cell ID.
        /// </summary>
        /// <param name="targetEarfcn">The target E-UTRA ARFCN.</param>
        /// <param name="targetPhysicalCellId">The target physical cell ID.</param>
        /// <returns>The target cell text.</returns>
        private static string BuildLteTargetCellText(Earfcn targetEarfcn, int? targetPhysicalCellId)
        {
            if (targetEarfcn.IsValid && targetPhysicalCellId != null)
            {
                return string.Format(CultureInfo.InvariantCulture, @"Target cell: {0}:{1}",
                                     targetEarfcn, targetPhysicalCellId);
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds WCDMA target cell text from a specified UARFCN and a specified scrambling code.
        /// </summary>
        /// <param name="targetUarfcn">The target UARFCN.</param>
        /// <param name="targetScramblingCode">The target WCDMA scrambling code.</param>
        /// <returns>The target cell text.</returns>
        private static string BuildWcdmaTargetCellText(Uarfcn targetUarfcn, ScramblingCode targetScramblingCode)
        {
            if (targetUarfcn.IsValid && targetScramblingCode.IsValid)
            {
                return string.Format(CultureInfo.InvariantCulture, @"Target cell: {0}:{1}",
                                     targetUarfcn, targetScramblingCode);
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds GSM target cell text from a specified target ARFCN.
        /// </summary>
        /// <param name="targetArfcn">The target GSM ARFCN.</param>
        /// <returns>The target cell text.</returns>
        private static string BuildGsmTargetCellText(GsmArfcn targetArfcn)
        {
            if (!targetArfcn.IsValid)
            {
                return string.Empty;
            }

            return string.Format(CultureInfo.InvariantCulture, @"Target cell: {0}", targetArfcn);
        }
    }
}
