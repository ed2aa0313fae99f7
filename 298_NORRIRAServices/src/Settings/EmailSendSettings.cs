using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms.Design;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Represents the email send service settings.
    /// </summary>
    [Serializable()]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class EmailSendSettings : ServiceSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailSendSettings"/> class.
        /// </summary>
        public EmailSendSettings() : base(ServiceIdentity.EmailSend)
        {
        }

        /// <summary>
        /// Gets or sets the email address of the sender.
        /// </summary>
        /// <value>An <see cref="EmailAddress"/> representing the email address of the sender.</value>
        [BusinessObjectValidator()]
        [LocalizedDisplayName("EmailSendFromDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("EmailSendFromDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public EmailAddress From
        {
            get
            {
                return (EmailAddress)this["From"];
            }
            set
            {
                this["From"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the email address of the recipient.
        /// </summary>
        /// <value>An <see cref="EmailAddress"/> representing the email address of the recipient.</value>
        [BusinessObjectValidator()]
        [LocalizedDisplayName("EmailSendToDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("EmailSendToDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public EmailAddress To
        {
            get
            {
                return (EmailAddress)this["To"];
            }
            set
            {
                this["To"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the email subject.
        /// </summary>
        /// <value>An <see cref="System.String"/> representing the email subject.</value>
        [LocalizedDisplayName("EmailSendSubjectDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("EmailSendSubjectDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        [UserScopedSetting()]
        public string Subject
        {
            get
            {
                return (string)this["Subject"];
            }
            set
            {
                this["Subject"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the email body as absolute path to a text file.
        /// </summary>
        /// <value>An <see cref="System.String"/> representing the email body as absolute path to a text file.</value>
        [FileExistValidator(true)]
        [LocalizedDisplayName("EmailSendBodyTextFileDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("EmailSendBodyTextFileDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting()]
        public string BodyTextFile
        {
            get
            {
                return (string)this["BodyTextFile"];
            }
            set
            {
                this["BodyTextFile"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the email attachment as absolute path to a file to be attached.
        /// </summary>
        /// <value>An <see cref="System.String"/> representing the email attachment as absolute path to a file to be attached.</value>
        [FileExistValidator(true)]
        [LocalizedDisplayName("EmailSendAttachmentDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("EmailSendAttachmentDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting()]
        public string Attachment
        {
            get
            {
                return (string)this["Attachment"];
            }
            set
            {
                this["Attachment"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the network address of the server that is responsible for the email sender and receiver.
        /// </summary>
        /// <value>An <see cref="NetworkAddress"/> representing the network address of the server that is responsible for the email sender and receiver.</value>
        [BusinessObjectValidator()]
        [LocalizedDisplayName("EmailSendServerAddressDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("EmailSendServerAddressDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public NetworkAddress ServerAddress
        {
            get
            {
                return (NetworkAddress)this["ServerAddress"];
            }
            set
            {
                this["ServerAddress"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the network port of the server that is responsible for the email sender and receiver.
        /// </summary>
        /// <value>An <see cref="IPPort"/> representing the network port of the server that is responsible for the email sender and receiver.</value>
        [BusinessObjectValidator()]
        [LocalizedDisplayName("EmailSendServerPortDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("EmailSendServerPortDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        [UserScopedSetting()]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public IPPort ServerPort
        {
            get
            {
                return (IPPort)this["ServerPort"];
            }
            set
            {
                this["ServerPort"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of a user that has the permission to log on to the server that is responsible for the email sender and receiver.
        /// </summary>
        /// <value>A <see cref="System.String"/> representing the name of a user that has the permission to log on to the server that is responsible for the email sender and receiver.</value>
        [LocalizedDisplayName("EmailSendUserDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("EmailSendUserDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        [UserScopedSetting()]
        public string User
        {
            get
            {
                return (string)this["User"];
            }
            set
            {
                this["User"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the password to log on to the server that is responsible for the email sender and receiver.
        /// </summary>
        /// <value>A <see cref="System.String"/> representing the password to log on to the server that is responsible for the email sender and receiver.</value>
        [EncryptString(true)]
        [LocalizedDisplayName("EmailSendPasswordDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("EmailSendPasswordDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [PasswordPropertyText(true)]
        [Browsable(true)]
        [UserScopedSetting()]
        public string Password
        {
            get
            {
                return (string)this["Password"];
            }
            set
            {
                this["Password"] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a channel should be secured between the email sender and the recipient; and the type of security that should be used.
        /// </summary>
        /// <value>An <see cref="EmailSecurityMode"/> value indicating whether a channel should be secured between the email sender and the recipient; and the type of security that should be used.</value>
        [LocalizedDisplayName("EmailSecurityDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("EmailSecurityDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        public EmailSecurityMode Security
        {
            get
            {
                return (EmailSecurityMode)this["Security"];
            }
            set
            {
                this["Security"] = value;
            }
        }

        /// <summary>
        /// Gets a <see cref="FileInfo"/> object representing the value of the <see cref="EmailSendSettings.Attachment"/> property. This property is read-only.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public FileInfo InternalAttachment
        {
            get
            {
                if (!String.IsNullOrEmpty(this.Attachment))
                {
                    return new FileInfo(this.Attachment);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets a <see cref="FileInfo"/> object representing the value of the <see cref="EmailSendSettings.BodyTextFile"/> property. This property is read-only.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)] 
        public FileInfo InternalBodyTextFile
        {
            get
            {
                if (!String.IsNullOrEmpty(this.BodyTextFile))
                {
                    return new FileInfo(this.BodyTextFile);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailSendSettings"/> class with a specified Guid.
        /// </summary>
        /// <param name="identity">A <see cref="Guid"/> that is used for the settings.</param>
        protected EmailSendSettings(Guid identity) : base(identity, ServiceIdentity.EmailSend)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailSendSettings"/> class with serialized data.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> object that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext"/> structure that contains the source and destination of the serialized stream associated with the object.</param>
        protected EmailSendSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <inheritdoc/>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new EmailSendSettings(identity);
        }
    }
}
