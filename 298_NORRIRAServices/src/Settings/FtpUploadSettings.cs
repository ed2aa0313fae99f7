using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms.Design;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Data;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Settings used by <see cref="NORRIRA.Services.Controllers.FtpUploadController"/>.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class FtpUploadSettings : FtpSettingsBase
    {
        /// <summary>
        /// Creates <see cref="FtpUploadSettings"/> with the full name of this type.
        /// </summary>
        public FtpUploadSettings()
            :
            base(ServiceIdentity.FtpUpload)
        {
        }

        /// <summary>
        /// Gets or sets the name of the target file to upload.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDescription("FtpUploadTargetFileDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("FtpUploadTargetFileDisplayName", typeof(Properties.Resources))]
        [StringLengthValidator(1, 255)]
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

        /// <summary>
        /// Gets or sets the name of source file to upload.
        /// </summary>
        [ReadOnlyDependency("UseTemporaryFile", true, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorDependency("UseTemporaryFile", false, typeof(EqualityDependencyEvaluator), typeof(FileNameEditor))]
        [Browsable(true)]
        [FileExistValidator(false)]
        [ValidatorComposition(CompositionType.Or)]
        [DependencyValidator]
        [LocalizedDescription("FtpUploadSourceFileDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("FtpUploadSourceFileDisplayName", typeof(Properties.Resources))]
        [UserScopedSetting]
        public string SourceFile
        {
            get
            {
                return (string)this["SourceFile"];
            }
            set
            {
                this["SourceFile"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the size of the target file to upload.
        /// </summary>
        [ReadOnlyDependency("UseTemporaryFile", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [ValidatorComposition(CompositionType.Or)]
        [DependencyValidator]
        [LocalizedDescription("FtpUploadSizeToPutDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("FtpUploadSizeToPutDisplayName", typeof(Properties.Resources))]
        [BusinessObjectValidator]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public FileSize SizeToPut
        {
            get
            {
                return (FileSize)this["SizeToPut"];
            }
            set
            {
                this["SizeToPut"] = value;
            }
        }

        /// <summary>
        /// Gets or sets whether create a temporary file in addition to be most suitable in size.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("FtpUploadUseTemporaryFileDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("FtpUploadUseTemporaryFileDescription", typeof(Properties.Resources))]
        [ReadOnlyDependency("IsRunOnUe", true, typeof(EqualityDependencyEvaluator))]
        public bool UseTemporaryFile
        {
            get
            {
                if (IsRunOnUe)
                {
                    return true;
                }

                return (bool)this["UseTemporaryFile"];
            }
            set
            {
                if (IsRunOnUe)
                {
                    this["UseTemporaryFile"] = true;

                }
                else
                {
                    this["UseTemporaryFile"] = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether to delete the original file after uploads it.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("FtpUploadDeleteAfterUploadDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("FtpUploadDeleteAfterUploadDescription", typeof(Properties.Resources))]
        public bool DeleteAfterUpload
        {
            get { return (bool)this["DeleteAfterUpload"]; }
            set
            {
                this["DeleteAfterUpload"] = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use a temporary extension.
        /// </summary>
        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]
        [UserScopedSetting]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("FtpUploadUseTemporaryExtensionDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("FtpUploadUseTemporaryExtensionDescription", typeof(Properties.Resources))]
        public bool UseTemporaryExtension
        {
            get { return (bool)this["UseTemporaryExtension"]; }
            set
            {
                this["UseTemporaryExtension"] = value;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.IO.Stream"/> representing the source of file to upload.
        /// </summary>
        /// <exception cref="ArgumentNullException">A required setting is improper.</exception>
        /// <remarks>
        /// <para>This method generates a <see cref="System.IO.Stream"/> newly each time it is called.</para>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Stream Source
        {
            get
            {
                Stream source = null;
                Stream stream = null;
                try
                {
                    if (this.UseTemporaryFile)
                    {
                        stream = new FtpRandomStream((long)this.SizeToPut.ToDouble(Unit.Byte).Value);
                    }
                    else
                    {
                        stream = new FileInfo(this.SourceFile).OpenRead();
                    }
                    source = stream;
                    stream = null;
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                }
                return source;
            }
        }

        /// <summary>
        /// Gets the URL of the target file to upload a specified file.
        /// </summary>
        /// <remarks>
        /// <para>Because this method refers a FTP server, the resulting URL will be invalid after any changes on <see cref="ServerAddress"/> or <see cref="TargetFile"/>.</para>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Uri Target
        {
            get
            {
                return new UriBuilder(Resources.SpecifiedProtocolName, ServerAddress.Address, ServerPort.Port, this.TargetFile).Uri;
            }
        }

        /// <summary>
        /// Returns an <see cref="Uri"/> representing the target of upload.
        /// </summary>
        /// <param name="sessionIdentity">The name of current session.</param>
        /// <returns>The <see cref="Uri"/>. If <see cref="TargetFile"/> is <see langword="null"/> or an empty string, then <see langword="null"/>.</returns>
        public Uri GetTarget(int sessionIdentity)
        {
            if (string.IsNullOrEmpty(this.TargetFile))
            {
                return null;
            }
            string name = FileNameUtility.AddPrefixWithMachineName(this.TargetFile, sessionIdentity).Replace(Resources.SpecifiedDirectorySeparator, Resources.SpecifiedProtocolOfHttpDirectorySeparator);
            Uri uri = new UriBuilder(Resources.SpecifiedProtocolName, ServerAddress.Address, ServerPort.Port, name).Uri;

            return new UriWithPath(uri, name);
        }

        #region Internal Methods

        /// <summary>
        /// Creates <see cref="FtpUploadSettings"/> with the specified identity.
        /// </summary>
        /// <param name="identity">The identity of instance of <see cref="NORRIRA.Services.Settings.FtpUploadSettings"/>.</param>
        protected FtpUploadSettings(Guid identity)
            :
            base(identity, ServiceIdentity.FtpUpload)
        {
        }

        /// <summary>
        /// Builds <see cref="FtpUploadSettings"/> with a serialized data.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected FtpUploadSettings(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {

        }

        /// <summary>
        /// When overridden in a derived class, creates <see cref="FtpUploadSettings"/> with the specified identity.
        /// </summary>
        /// <param name="identity">The identity of instance of <see cref="NORRIRA.Services.Settings.FtpUploadSettings"/>.</param>
        /// <returns>The <see cref="FtpUploadSettings"/>.</returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new FtpUploadSettings(identity);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Tries to create a temporary file of <see cref="FtpUploadSettings.SizeToPut"/>.
        /// </summary>
        /// <param name="size">The size of file to create.</param>
        /// <param name="file">The created file to determine the temporary name.</param>
        /// <returns><see langword="true"/> if a temporary file of <see cref="FtpUploadSettings.SizeToPut"/> was succeeded be created; otherwise, <see langword="false"/>.</returns>
        private static bool TryCreateTemporaryFile(long size, out FileInfo file)
        {
            file = null;
            bool result = true;
            try
            {
                file = new FileInfo(Path.GetTempFileName());
                using (var stream = file.Open(FileMode.Create, FileAccess.Write, FileShare.Read))
                {
                    int writtenRoughly = 0;
                    var bytes = new byte[1000];
                    for (int i = 0; i < bytes.Length; ++i)
                    {
                        bytes[i] = (byte)'A';
                    }
                    for (int i = 0; i + bytes.Length < size; i += bytes.Length)
                    {
                        stream.Write(bytes, 0, bytes.Length);
                        writtenRoughly += bytes.Length;
                    }
                    if (size - writtenRoughly > 0)
                    {
                        stream.Write(bytes, 0, (int)size - writtenRoughly);
                    }
                }
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.StatusAndExceptionsTrace, TraceEventType.Error, Resources.TryCreateTemporaryFileFailed, e.ToString());
                throw;
            }
            return result;
        }

        #endregion
    }
}
