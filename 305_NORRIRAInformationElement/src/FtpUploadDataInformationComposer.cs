using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Provider that supplies information about Ftp Upload Throughput.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.FtpUploadMeanDataRate)]
    [ComposesInformationElement(InformationElementIdentity.FtpUploadMeanDataRateMethodA)]
    [ComposesInformationElement(InformationElementIdentity.FtpUploadMeanDataRateMethodB)]
    public abstract class FtpUploadDataInformationComposer : Composer
    {
        /// <summary>create FtpUploadMeanDataRate</summary>
        /// <param name="utcTime">UTC timestamp of when the information was observed</param>
        /// <param name="value">MultiMethodThroughputValue value</param>
        protected void CreateFtpUploadMeanDataRate(
            UtcTime utcTime,
            MultiMethodThroughputValue value)
        {
            // Stored before sending, so the property already holds this event while Send runs. If
            // Send throws, the property still holds the unsent event. Until the first call, the
            // property keeps its default value.
            LatestFtpUploadMeanDataRate = new FtpUploadMeanDataRate(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestFtpUploadMeanDataRate);
        }

        /// <summary>create FtpUploadMeanDataRateMethodA</summary>
        /// <param name="utcTime">UTC timestamp of when the information was observed</param>
        /// <param name="value">MultiMethodThroughputValue value</param>
        protected void CreateFtpUploadMeanDataRateMethodA(
            UtcTime utcTime,
            MultiMethodThroughputValue value)
        {
            // Assigned before Send for the same reason as the combined rate. Only these methods
            // can change it, because the setter is private.
            LatestFtpUploadMeanDataRateMethodA = new FtpUploadMeanDataRateMethodA(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestFtpUploadMeanDataRateMethodA);
        }

        /// <summary>create FtpUploadMeanDataRateMethodB</summary>
        /// <param name="utcTime">UTC timestamp of when the information was observed</param>
        /// <param name="value">MultiMethodThroughputValue value</param>
        protected void CreateFtpUploadMeanDataRateMethodB(
            UtcTime utcTime,
            MultiMethodThroughputValue value)
        {
            // Each call replaces the previous method B event; only the latest is kept.
            LatestFtpUploadMeanDataRateMethodB = new FtpUploadMeanDataRateMethodB(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestFtpUploadMeanDataRateMethodB);
        }

        /// <summary>
        /// create InsufficientMeasurementSampling
        /// </summary>
        /// <param name="utcTime">The observation time</param>
        /// <param name="sessionIdentity">The session identity</param>
        /// <param name="dataServiceType">The data service type</param>
        /// <param name="rootCause">The root cause for insufficient measurement sampling</param>
        protected void CreateInsufficientMeasurementSampling(
            UtcTime utcTime,
            Int32 sessionIdentity,
            DataServiceType dataServiceType,
            InsufficientMeasurementSamplingRootCause rootCause)
        {
            // This event is sent but never stored, unlike the mean data rates. It takes the
            // session identity and service type directly rather than a value object.
            var informationElement = new InsufficientMeasurementSampling(utcTime, this.ProviderInstanceIdentity, sessionIdentity, dataServiceType, rootCause);
            Send(informationElement);
        }

        /// <summary>Latest received FtpUploadMeanDataRate information</summary>
        protected FtpUploadMeanDataRate LatestFtpUploadMeanDataRate { get; private set; }

        /// <summary>Latest received FtpUploadMeanDataRateMethodA information</summary>
        protected FtpUploadMeanDataRateMethodA LatestFtpUploadMeanDataRateMethodA { get; private set; }

        /// <summary>Latest received FtpUploadMeanDataRateMethodB information</summary>
        protected FtpUploadMeanDataRateMethodB LatestFtpUploadMeanDataRateMethodB { get; private set; }
    }
}
