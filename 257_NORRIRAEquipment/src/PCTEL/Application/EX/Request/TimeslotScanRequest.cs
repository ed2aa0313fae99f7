/*
 * A timeslot scan request whose reuse factor, measurement mode, priority mode and time-offset flag
 * are all kept in the base class's single CorrelationTaps value. Each of those setters passes the
 * current CorrelationTaps to an EX.CorrelationTaps helper and stores the value it returns, so all
 * four settings are read from and written to that one shared value. TimeOffset maps straight onto
 * ProtectedTimeOffset instead.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
    [Serializable]
    public class TimeslotScanRequest : TimeslotScanRequestBase
    {
        public TimeslotScanRequest(short scanNumber)
            : base(scanNumber)
        {
            // Both defaults are written into CorrelationTaps after the base constructor has run.
            MeasurementMode = MeasurementMode.HighDynamic;
            this.PriorityMode = PriorityMode.Tracking;
        }

        public byte TimeOffset
        {
            get { return ProtectedTimeOffset; }
            set { ProtectedTimeOffset = value; }
        }

        public byte ReuseFactor
        {
            get { return EX.CorrelationTaps.GetCorrelationTaps(this.CorrelationTaps); }
            set { this.CorrelationTaps = EX.CorrelationTaps.SetCorrelationTaps(value, this.CorrelationTaps); }
        }

        public MeasurementMode MeasurementMode
        {
            get { return EX.CorrelationTaps.GetMeasurementMode(this.CorrelationTaps); }
            set { this.CorrelationTaps = EX.CorrelationTaps.SetMeasurmentMode(value, this.CorrelationTaps); }
        }

        public PriorityMode PriorityMode
        {
            get { return EX.CorrelationTaps.GetPriorityMode(this.CorrelationTaps); }
            set { this.CorrelationTaps = EX.CorrelationTaps.SetPriorityMode(value, this.CorrelationTaps); }
        }

        public bool TimeOffsetMode
        {
            get { return EX.CorrelationTaps.HasTimeOffsetMode(this.CorrelationTaps); }
            set { this.CorrelationTaps = EX.CorrelationTaps.SetTimeOffsetMode(value, this.CorrelationTaps); }
        }
    }
}
