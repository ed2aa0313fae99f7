/*
 * Base for composers that build FTP upload setup-time and service-not-accessible events, each in
 * plain, method A and method B variants. Every Create method wraps the given timestamp and value
 * in a new event, stamps it with the composer's provider instance identity, stores it in the
 * matching Latest property and then sends it. Derived composers call these methods and can read
 * the Latest properties for the most recent event of each kind; a property keeps its default value
 * until its Create method has run.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// One attribute per element identity this composer produces; each is paired with one of the
    /// six Create methods below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.FtpUploadSetupTime)]
    [ComposesInformationElement(InformationElementIdentity.FtpUploadSetupTimeMethodA)]
    [ComposesInformationElement(InformationElementIdentity.FtpUploadSetupTimeMethodB)]
    [ComposesInformationElement(InformationElementIdentity.FtpUploadServiceNotAccessible)]
    [ComposesInformationElement(InformationElementIdentity.FtpUploadServiceNotAccessibleMethodA)]
    [ComposesInformationElement(InformationElementIdentity.FtpUploadServiceNotAccessibleMethodB)]
    public abstract class FtpUploadSetupInformationComposer : Composer
    {
        protected void CreateFtpUploadSetupTime(UtcTime utcTime, MultiMethodDurationValue value)
        {
            // The property is assigned before sending, so it already refers to the new event while
            // Send runs.
            LatestFtpUploadSetupTime = new FtpUploadSetupTime(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadSetupTime);
        }

        /// <summary>
        /// The setter is private, so within this hierarchy only CreateFtpUploadSetupTime replaces
        /// it; each call overwrites the previous event.
        /// </summary>
        protected FtpUploadSetupTime LatestFtpUploadSetupTime { get; private set; }


        protected void CreateFtpUploadSetupTimeMethodA(UtcTime utcTime, MultiMethodDurationValue value)
        {
            LatestFtpUploadSetupTimeMethodA = new FtpUploadSetupTimeMethodA(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadSetupTimeMethodA);
        }

        protected FtpUploadSetupTimeMethodA LatestFtpUploadSetupTimeMethodA { get; private set; }


        protected void CreateFtpUploadSetupTimeMethodB(UtcTime utcTime, MultiMethodDurationValue value)
        {
            LatestFtpUploadSetupTimeMethodB = new FtpUploadSetupTimeMethodB(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadSetupTimeMethodB);
        }

        protected FtpUploadSetupTimeMethodB LatestFtpUploadSetupTimeMethodB { get; private set; }


        /// <summary>
        /// Same pattern as the setup-time methods, but these not-accessible events carry a
        /// NotReceivedTriggerAndSessionIdentity value instead of a duration.
        /// </summary>
        protected void CreateFtpUploadServiceNotAccessible(UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpUploadServiceNotAccessible = new FtpUploadServiceNotAccessible(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadServiceNotAccessible);
        }

        protected FtpUploadServiceNotAccessible LatestFtpUploadServiceNotAccessible { get; private set; }


        protected void CreateFtpUploadServiceNotAccessibleMethodA(UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpUploadServiceNotAccessibleMethodA = new FtpUploadServiceNotAccessibleMethodA(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadServiceNotAccessibleMethodA);
        }

        protected FtpUploadServiceNotAccessibleMethodA LatestFtpUploadServiceNotAccessibleMethodA { get; private set; }


        protected void CreateFtpUploadServiceNotAccessibleMethodB(UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpUploadServiceNotAccessibleMethodB = new FtpUploadServiceNotAccessibleMethodB(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadServiceNotAccessibleMethodB);
        }

        protected FtpUploadServiceNotAccessibleMethodB LatestFtpUploadServiceNotAccessibleMethodB { get; private set; }
    }
}
