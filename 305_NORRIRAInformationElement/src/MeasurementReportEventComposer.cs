/*
 * Gives derived composers one helper for each measurement report variant, one through seven. Each
 * helper wraps the time and a typed value in the matching event, adds this composer's
 * ProviderInstanceIdentity, and passes the event to Send. The ComposesInformationElement
 * attributes name the same seven identities that the helpers create. The base class only builds
 * and sends events. Derived classes decide which helper to call and when.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// There are seven identities, one for each Create helper below, in the same order from
    /// MeasurementReport1 to MeasurementReport7.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.MeasurementReport1)]
    [ComposesInformationElement(InformationElementIdentity.MeasurementReport2)]
    [ComposesInformationElement(InformationElementIdentity.MeasurementReport3)]
    [ComposesInformationElement(InformationElementIdentity.MeasurementReport4)]
    [ComposesInformationElement(InformationElementIdentity.MeasurementReport5)]
    [ComposesInformationElement(InformationElementIdentity.MeasurementReport6)]
    [ComposesInformationElement(InformationElementIdentity.MeasurementReport7)]
    public abstract class MeasurementReportEventComposer : Composer
    {
    
        /// <summary>
        /// The helpers differ only in the value type and the event class they build. The caller
        /// does not pass a provider identity; it always comes from the Composer base through
        /// ProviderInstanceIdentity.
        /// </summary>
        protected void CreateMeasurementReport1(UtcTime utcTime, EventIDIntraFreq value)
        {
            Send(new MeasurementReport1(utcTime, ProviderInstanceIdentity, value));
        }
    
        protected void CreateMeasurementReport2(UtcTime utcTime, EventIDInterFreq value)
        {
            Send(new MeasurementReport2(utcTime, ProviderInstanceIdentity, value));
        }
    
        protected void CreateMeasurementReport3(UtcTime utcTime, EventIDInterRAT value)
        {
            Send(new MeasurementReport3(utcTime, ProviderInstanceIdentity, value));
        }
    
        protected void CreateMeasurementReport4(UtcTime utcTime, TrafficVolumeEventType value)
        {
            Send(new MeasurementReport4(utcTime, ProviderInstanceIdentity, value));
        }
    
        protected void CreateMeasurementReport5(UtcTime utcTime, MeasurementReportType5 value)
        {
            Send(new MeasurementReport5(utcTime, ProviderInstanceIdentity, value));
        }
    
        protected void CreateMeasurementReport6(UtcTime utcTime, MeasurementReportType6 value)
        {
            Send(new MeasurementReport6(utcTime, ProviderInstanceIdentity, value));
        }
    
        protected void CreateMeasurementReport7(UtcTime utcTime, MeasurementReportType7 value)
        {
            Send(new MeasurementReport7(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
