using System;
using System.ComponentModel;
using System.Configuration;
using System.Text.RegularExpressions;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Properties;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Describes the settings for the SMS receive device service.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SmsReceiveSettings : ServiceSettings
    {
        // The keys of the settings below: their property names.
        private const string _matchTypeProperty = "MatchType";
        private const string _matchPatternProperty = "MatchPattern";
        private const string _searchMessagesInMobileProperty = "SearchMessagesInMobile";
        private const string _searchMessagesModeProperty = "SearchMessagesMode";

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SmsReceiveSettings"/> class.
        /// </summary>
        public SmsReceiveSettings()
            : base(ServiceIdentity.SmsReceive)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets and sets the message matching type.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("SmsReceiveMatchTypeDescription", typeof(Resources))]
        [LocalizedDisplayName("SmsReceiveMatchTypeDisplayName", typeof(Resources))]
        public SmsMatchType MatchType
        {
            get { return (SmsMatchType)this[_matchTypeProperty]; }
            set { this[_matchTypeProperty] = value; }
        }

        /// <summary>
        /// Gets and sets the mach pattern.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("SmsReceiveMatchPatternDescription", typeof(Resources))]
        [LocalizedDisplayName("SmsReceiveMatchPatternDisplayName", typeof(Resources))]
        public string MatchPattern
        {
            get { return (string)this[_matchPatternProperty]; }
            set { this[_matchPatternProperty] = value; }
        }
        
        /// <summary>
        /// Gets and sets the mode to search the message in the mobile phone.
        /// </summary>
        [Browsable(false)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("SmsReceiveSearchMessagesInMobileDescription", typeof(Resources))]
        [LocalizedDisplayName("SmsReceiveSearchMessagesInMobileDisplayName", typeof(Resources))]
        public bool SearchMessagesInMobile
        {
            get { return (bool)this[_searchMessagesInMobileProperty]; }
            set { this[_searchMessagesInMobileProperty] = value; }
        }

        /// <summary>
        /// Gets and sets the mode to search the message in the mobile phone.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("SmsReceiveSearchMessagesInMobileDescription", typeof(Resources))]
        [LocalizedDisplayName("SmsReceiveSearchMessagesInMobileDisplayName", typeof(Resources))]
        public SmsReceiveMode SearchMessagesMode
        {
            get 
            {
                return (SearchMessagesInMobile ? SmsReceiveMode.DeviceAndRadio : (SmsReceiveMode)this[_searchMessagesModeProperty]);
            }
            set { this[_searchMessagesModeProperty] = value; }
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Determines whether the specified message matches the configured rule.
        /// </summary>
        /// <param name="message">
        /// The message to compare.
        /// </param>
        /// <returns><c>True</c> when the message matches the rule, otherwise <c>False</c>.</returns>
        public bool Match(String message)
        {
            bool result = true;

            switch (MatchType)
            {
                case SmsMatchType.StartsWith:
                    result = message.StartsWith(MatchPattern, StringComparison.CurrentCultureIgnoreCase);
                    break;

                case SmsMatchType.EndsWith:
                    result = message.EndsWith(MatchPattern, StringComparison.CurrentCultureIgnoreCase);
                    break;

                case SmsMatchType.RegularExpression:
                    result = Regex.IsMatch(message, MatchPattern);
                    break;
            }

            return result;
        }

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SmsReceiveSettings"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity to be used for the <see cref="PersistentSettingsSet"/>.
        /// </param>
        protected SmsReceiveSettings(Guid identity)
            : base(identity, ServiceIdentity.SmsReceive)
        {
            
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// Overridden to create a new instance of this settings set.
        /// </summary>
        /// <param name="identity">
        /// The identity to be used.
        /// </param>
        /// <returns>
        /// An instance of this <see cref="SmsReceiveSettings"/> instance.
        /// </returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new SmsReceiveSettings(identity);
        }

        #endregion
    }
}
