using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Provider that supplies information about Ftp Download Setup Time and Service Accessibility.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadSetupTime)]
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadSetupTimeMethodA)]
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadSetupTimeMethodB)]
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadServiceNotAccessible)]
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadServiceNotAccessibleMethodA)]
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadServiceNotAccessibleMethodB)]
    public abstract class FtpDownloadSetupInformationComposer : Composer
    {
        /// <summary>create FtpDownloadSetupTime</summary>
        /// <param name="utcTime">UTC timestamp of when the information was observed</param>
        /// <param name="value">MultiMethodDurationValue value</param>
        protected void CreateFtpDownloadSetupTime(
            UtcTime utcTime,
            MultiMethodDurationValue value)
        {
            // Each identity listed in the ComposesInformationElement attributes has one matching
            // Create method here. An added identity needs a new method beside it. Every event is
            // stamped with this composer's ProviderInstanceIdentity and sent at once. Unlike the
            // upload composer, nothing is kept after sending.
            Send(new FtpDownloadSetupTime(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>create FtpDownloadSetupTimeMethodA</summary>
        /// <param name="utcTime">UTC timestamp of when the information was observed</param>
        /// <param name="value">MultiMethodDurationValue value</param>
        protected void CreateFtpDownloadSetupTimeMethodA(
            UtcTime utcTime,
            MultiMethodDurationValue value)
        {
            // Method A takes the same MultiMethodDurationValue type as the combined event. Which
            // durations the value holds is up to the caller.
            Send(new FtpDownloadSetupTimeMethodA(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>create FtpDownloadSetupTimeMethodB</summary>
        /// <param name="utcTime">UTC timestamp of when the information was observed</param>
        /// <param name="value">MultiMethodDurationValue value</param>
        protected void CreateFtpDownloadSetupTimeMethodB(
            UtcTime utcTime,
            MultiMethodDurationValue value)
        {
            // Method B follows the same pattern as method A, with its own event type and identity.
            Send(new FtpDownloadSetupTimeMethodB(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>create FtpDownloadServiceNotAccessible</summary>
        /// <param name="utcTime">UTC timestamp of when the information was observed</param>
        /// <param name="value">NotReceivedTriggerAndSessionIdentity value</param>
        protected void CreateFtpDownloadServiceNotAccessible(
            UtcTime utcTime,
            NotReceivedTriggerAndSessionIdentity value)
        {
            // Not-accessible events carry a NotReceivedTriggerAndSessionIdentity. This is the
            // value FtpDownloadServiceNotAccessible exposes as NotReceivedTrigger and
            // SessionIdentity.
            Send(new FtpDownloadServiceNotAccessible(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>create FtpDownloadServiceNotAccessibleMethodA</summary>
        /// <param name="utcTime">UTC timestamp of when the information was observed</param>
        /// <param name="value">NotReceivedTriggerAndSessionIdentity value</param>
        protected void CreateFtpDownloadServiceNotAccessibleMethodA(
            UtcTime utcTime,
            NotReceivedTriggerAndSessionIdentity value)
        {
            // Same value type as the combined not-accessible event; only the event type and its
            // identity differ.
            Send(new FtpDownloadServiceNotAccessibleMethodA(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>create FtpDownloadServiceNotAccessibleMethodB</summary>
        /// <param name="utcTime">UTC timestamp of when the information was observed</param>
        /// <param name="value">NotReceivedTriggerAndSessionIdentity value</param>
        protected void CreateFtpDownloadServiceNotAccessibleMethodB(
            UtcTime utcTime,
            NotReceivedTriggerAndSessionIdentity value)
        {
            // Like the other Create methods, this sends on every call without checking for
            // duplicates.
            Send(new FtpDownloadServiceNotAccessibleMethodB(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
