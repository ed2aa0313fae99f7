using System;
using System.Collections.Generic;
using NORRIRA.Core;

namespace NORRIRA.Domain.License
{
    public sealed class MediatorCallback
    {
        /// <summary>
        /// Creates the specified sanity status callback.
        /// </summary>
        /// <param name="sanityStatus">The sanity status callback.</param>
        /// <param name="integrityFailed">The integrity failed callback.</param>
        /// <param name="mandatoryMissing">The mandatory missing callback.</param>
        /// <param name="expired">The expired callback.</param>
        /// <param name="expirationTime">The expiration time callback.</param>
        /// <param name="clockWindback">The clock windback callback.</param>
        /// <param name="action">The action callback.</param>
        /// <param name="property">The property callback.</param>
        /// <returns></returns>
        public static MediatorCallback Create(
            Action<int> sanityStatus = null,
            Action integrityFailed = null,
            Action<IEnumerable<IFeature>> mandatoryMissing = null,
            Action<IEnumerable<IFeature>> expired = null,
            Action<TimeSpan, IEnumerable<IFeature>> expirationTime = null,
            Action clockWindback = null,
            Action<Causality> action = null,
            Action<int, string> property = null)
        {
            return new MediatorCallback(sanityStatus ?? (value => { }),
                                          integrityFailed ?? (() => { }),
                                          mandatoryMissing ?? (features => { }),
                                          expired ?? (features => { }),
                                          expirationTime ?? ((timespan, features) => { }),
                                          clockWindback ?? (() => { }),
                                          action ?? (casuality => { }),
                                          property ?? ((id, value) => { }));
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <param name="sanityStatus">The sanity status callback.</param>
        /// <param name="integrityFailed">The integrity failed callback.</param>
        /// <param name="mandatoryMissing">The mandatory missing callback.</param>
        /// <param name="expired">The expired callback.</param>
        /// <param name="expirationTime">The expiration time callback.</param>
        /// <param name="clockWindback">The clock windback callback.</param>
        /// <param name="action">The action callback.</param>
        /// <param name="property">The property callback.</param>
        public MediatorCallback(
            Action<int> sanityStatus,
            Action integrityFailed,
            Action<IEnumerable<IFeature>> mandatoryMissing,
            Action<IEnumerable<IFeature>> expired,
            Action<TimeSpan, IEnumerable<IFeature>> expirationTime,
            Action clockWindback,
            Action<Causality> action,
            Action<int, string> property)
        {
            if (sanityStatus == null)
            {
                throw new ArgumentNullException("sanityStatus");
            }
            if (integrityFailed == null)
            {
                throw new ArgumentNullException("integrityFailed");
            }
            if (mandatoryMissing == null)
            {
                throw new ArgumentNullException("mandatoryMissing");
            }
            if (expired == null)
            {
                throw new ArgumentNullException("expired");
            }
            if (expirationTime == null)
            {
                throw new ArgumentNullException("expirationTime");
            }
            if (clockWindback == null)
            {
                throw new ArgumentNullException("clockWindback");
            }
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }
            if (property == null)
            {
                throw new ArgumentNullException("property");
            }

            OnSanityStatus = sanityStatus;
            OnIntegrityFailed = integrityFailed;
            OnMandatoryMissing = mandatoryMissing;
            OnExpired = expired;
            OnExpirationTime = expirationTime;
            OnClockWindback = clockWindback;
            OnProperty = property;
            OnAction = action;
        }

        /// <summary>
        /// Gets the sanity status callback.
        /// </summary>
        /// <value>
        /// The sanity status callback.
        /// </value>
        public Action<int> OnSanityStatus { get; private set; }

        /// <summary>
        /// Gets the integrity failed callback.
        /// </summary>
        /// <value>
        /// The integrity failed callback.
        /// </value>
        public Action OnIntegrityFailed { get; private set; }

        /// <summary>
        /// Gets or sets the mandatory missing.
        /// </summary>
        /// <value>
        /// The mandatory missing.
        /// </value>
        public Action<IEnumerable<IFeature>> OnMandatoryMissing { get; private set; }

        /// <summary>
        /// Gets or sets the expired.
        /// </summary>
        /// <value>
        /// The expired.
        /// </value>
        public Action<IEnumerable<IFeature>> OnExpired { get; private set; }

        /// <summary>
        /// Gets or sets the expiration time.
        /// </summary>
        /// <value>
        /// The expiration time.
        /// </value>
        public Action<TimeSpan, IEnumerable<IFeature>> OnExpirationTime { get; private set; }

        /// <summary>
        /// Gets or sets the clock windback.
        /// </summary>
        /// <value>
        /// The clock windback.
        /// </value>
        public Action OnClockWindback { get; private set; }

        /// <summary>
        /// Gets the property.
        /// </summary>
        public Action<int, string> OnProperty { get; private set; }

        /// <summary>
        /// Gets the action.
        /// </summary>
        public Action<Causality> OnAction { get; private set; }

        /// <summary>
        /// Gets or sets the callback that gets the institution a licence key is issued to.
        /// </summary>
        public Action<Institution> OnInstitution { get; set; } = institution => { };

        /// <summary>
        /// Gets or sets the callback told that a licence key login was reset and logged out.
        /// </summary>
        public Action OnResetLogout { get; set; } = () => { };

        /// <summary>
        /// Gets or sets the callback that gives the current login's organization, mail and calculated id hash.
        /// </summary>
        public CurrentLogInfoHandler OnCurrentLogInfo { get; set; } = (Action<int, string> onNoticeEmail, out string organization, out string mailId, out string calcIdHash) =>
        {
            organization = string.Empty;
            mailId = string.Empty;
            calcIdHash = string.Empty;
        };
    }

    /// <summary>
    /// Gives the current login's organization, mail and calculated id hash.
    /// </summary>
    public delegate void CurrentLogInfoHandler(Action<int, string> onNoticeEmail, out string organization, out string mailId, out string calcIdHash);
}
