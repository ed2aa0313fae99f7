using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.IO;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Data;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Settings used by <see cref="NORRIRA.Services.Controllers.FtpDownloadController"/>.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class FtpDownloadSettings : FtpSettingsBase
    {
        /// <summary>
        /// Creates <see cref="FtpDownloadSettings"/> with the full name of this type.
        /// </summary>
        public FtpDownloadSettings()
            :
            base(ServiceIdentity.FtpDownload)
        {
        }

        /// <summary>
        /// Gets the URL of the source file to download.
        /// </summary>
        /// <remarks>
        /// <para>Because this method refers a FTP server, the resulting URL will be invalid after any changes on <see cref="ServerAddress"/> or <see cref="SourceFile"/>.</para>
        /// </remarks>
        /// <exception cref="ArgumentNullException">A required setting is improper.</exception>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Uri Source
        {
            get
            {
                Uri uri = new UriBuilder(NORRIRA.Services.Properties.Resources.SpecifiedProtocolName, ServerAddress.Address, ServerPort.Port, SourceFile).Uri;
                return new UriWithPath(uri, SourceFile);
            }
        }

        /// <summary>
        /// Returns the <see cref="FileInfo"/> representing the target of download.
        /// </summary>
        /// <param name="sessionIdentity">The name of current session.</param>
        /// <returns>The <see cref="FileInfo"/>. If <see cref="TargetFile"/> is <see langword="null"/> or an empty string, then <see langword="null"/>.</returns>
        public FileInfo GetTarget(int sessionIdentity)
        {
            if (!string.IsNullOrEmpty(this.TargetFile))
            {
                return new FileInfo(FileNameUtility.AddPrefix(this.TargetFile, sessionIdentity));
            }

            return null;
        }

        /// <summary>
        /// Gets or sets the name of source file to download.
        /// </summary>
        [UserScopedSetting]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "InvalidSourceFileDownload")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("FtpDownloadSourceFileDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("FtpDownloadSourceFileDisplayName", typeof(Properties.Resources))]
        public string SourceFile
        {
            get { return (string)this["SourceFile"]; }
            set
            {
                this["SourceFile"] = value;
            }
        }

        /// <summary>
        /// Gets the name of target file to store what was downloaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting]
        [Browsable(true)]
        [Editor(typeof(SaveFileEditor), typeof(UITypeEditor))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("FtpDownloadTargetFileDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("FtpDownloadTargetFileDisplayName", typeof(Properties.Resources))]
        [DirectoryExistValidator]
        [BrowsableDependency("IsRunOnUe", true, typeof(EqualityDependencyEvaluator))]
        public string TargetFile
        {
            get
            {
                return (string)this["TargetFile"];
            }
            set
            {
                this["TargetFile"] = value;
            }
        }

        #region Internal Methods

        /// <summary>
        /// Creates <see cref="FtpDownloadSettings"/> with the specified identity.
        /// </summary>
        /// <param name="instanceIdentity">The identity of instance of <see cref="NORRIRA.Services.Settings.FtpDownloadSettings"/>.</param>
        protected FtpDownloadSettings(Guid instanceIdentity)
            :
            base(instanceIdentity, ServiceIdentity.FtpDownload)
        {
        }

        /// <summary>
        /// Builds <see cref="FtpDownloadSettings"/> with a serialized data.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected FtpDownloadSettings(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }

        /// <summary>
        /// When overridden in a derived class, creates <see cref="NORRIRA.Services.Settings.FtpDownloadSettings"/> with the specified identity.
        /// </summary>
        /// <param name="identity">The identity of instance of <see cref="NORRIRA.Services.Settings.FtpDownloadSettings"/>.</param>
        /// <returns>The <see cref="NORRIRA.Services.Settings.FtpDownloadSettings"/>.</returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new FtpDownloadSettings(identity);
        }

        #endregion
    }
}
