using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Utility
{
    #region Static Methods

    /// <summary>
    /// Provides D-Ed refinement helper methods.
    /// </summary>
    public static class DataRefinementHelperFunctions
    {
        /// <summary>
        /// Set of message identities of on-device data.
        /// </summary>
        private static readonly HashSet<int> OnDeviceDataMessages;

        /// <summary>
        /// Performs a primitive validation of whether a message carries data information.
        /// </summary>
        /// <param name="msg">The message to validate.</param>
        /// <returns>True if the message is a data message.
        /// </returns>
        public static bool IsDataMessage(this IIdentifiable msg)
        {
            return (msg.ProducerIdentity == ProducerIdentity.Evdo ||
                msg.ProducerIdentity == ProducerIdentity.Hspa ||
                msg.ProducerIdentity == ProducerIdentity.Wcdma ||
                IsOnDeviceData(msg)) || msg.IsServiceInformation();
        }

        /// <summary>
        /// Returns the value of setting that has given name cast to given type.
        /// </summary>
        /// <typeparam name="T">Type specifier.</typeparam>
        /// <param name="settings">The setting configuration.</param>
        /// <param name="name">The setting name.</param>
        /// <returns>The setting value or the type's default value if the setting does not exist.</returns>
        /// <exception cref="System.InvalidCastException">If the setting value could not be cast to specified type.</exception>
        public static T GetSetting<T>(this IEnumerable<Property> settings, string name)
        {
            Property entry = settings.SingleOrDefault(property => string.Compare(property.Name, name, StringComparison.Ordinal) == 0);
            return entry != null ? (T) entry.Value : default(T);
        }

        /// <summary>
        /// Determines if a message has the identity value and producer identity of a ODD message.
        /// </summary>
        /// <param name="msg">The message to evaluate.</param>
        /// <returns>True if the message is a ODD message.</returns>
        private static bool IsOnDeviceData(IIdentifiable msg)
        {
            return msg.ProducerIdentity == ProducerIdentity.DeviceError && msg.IsMessage() && OnDeviceDataMessages.Contains(msg.IdentityValue);
        }

        #endregion

        /// <summary>
        /// Initializes static members of the DataRefinementHelperFunctions class.
        /// </summary>
        static DataRefinementHelperFunctions()
        {
            HashSet<int> messages = new HashSet<int>();
            messages.Add(35208);
            messages.Add(36361);
            messages.Add(35207);
            messages.Add(35206);
            messages.Add(35200);
            messages.Add(35202);
            messages.Add(35201);
            messages.Add(35209);
            messages.Add(35204);
            messages.Add(36356);
            messages.Add(36358);
            messages.Add(35987);
            messages.Add(36354);
            messages.Add(36353);
            messages.Add(36355);
            messages.Add(36357);
            messages.Add(36360);
            messages.Add(36370);
            messages.Add(36365);
            messages.Add(35205);
            messages.Add(35988);
            messages.Add(35989);
            messages.Add(36362);
            messages.Add(36364);
            messages.Add(36363);
            messages.Add(36371);
            messages.Add(35990);
            messages.Add(35984);
            messages.Add(35986);
            messages.Add(35985);
            messages.Add(36359);
            messages.Add(35203);
            messages.Add(36352);
            OnDeviceDataMessages = messages;
        }
    }
}
