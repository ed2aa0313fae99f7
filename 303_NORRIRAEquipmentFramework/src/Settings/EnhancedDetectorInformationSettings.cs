namespace NORRIRA.Equipment.Framework.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Utilities;

    /// <summary>
    /// Implements the enhanced detector information settings.
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class EnhancedDetectorInformationSettings : PersistentSettingsBase
    {
        #region Private data members

        /// <summary>
        /// The phone number/tag configuration separator token.
        /// </summary>
        private const char Separator = ';';

        #endregion

        #region Construction and destruction

        /// <summary>
        /// Initializes a new instance of the EnhancedDetectorInformationSettings class.
        /// </summary>
        public EnhancedDetectorInformationSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EnhancedDetectorInformationSettings class using the provided serialization 
        /// information and streaming context.
        /// </summary>
        /// <param name="info">A System.Runtime.Serialization.SerializationInfo containing the information required to serialize
        /// the object.</param>
        /// <param name="context">A System.Runtime.Serialization.StreamingContext structure containing the source and destination
        /// of the serialization stream used.</param>
        protected EnhancedDetectorInformationSettings(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Public functions

        /// <summary>
        /// Gets a collection containing the active phone numbers, identified by tags.
        /// </summary>
        /// <returns>The active phone numbers, keyed by tag.</returns>
        public Dictionary<string, PhoneNumber> GetPhoneNumbers()
        {
            return PhoneNumbers.Select(item => item.Unescape(Separator).Split(Separator))
              .ToDictionary(s => s[0], s => new PhoneNumber(s[1]));
        }

        /// <summary>
        /// Sets the set of active phone numbers, identified by tags.
        /// </summary>
        /// <param name="numbers">The collection of phone numbers and tags.</param>
        public void SetPhoneNumbers(Dictionary<string, PhoneNumber> numbers)
        {
            PhoneNumbers.Clear();

            foreach (var number in numbers)
            {
                // The number is described
                PhoneNumbers.Add(string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}",
                    number.Key.Escape(Separator), Separator, number.Value.Content.Escape(Separator)));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the phone number configuration.
        /// </summary>
        [UserScopedSetting]
        public List<string> PhoneNumbers
        {
            get { return (List<string>)(this["PhoneNumbers"]); }
        }

        #endregion
    }
}
