namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.ServiceModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Services.SettingsModel;

    /// <summary>
    /// A base class for sessions that utilizes dialing using the dial macros through
    /// the handset emulation
    /// </summary>
    internal abstract class BaseHandsetDialSession
        : BaseHandsetKeySequenceSession<DialSettingsParameters, SessionResult> 
    {

        #region Fields
        /// <summary>
        /// A Dictionary of replacements that are to be performed prior to dialing.
        /// The key is subject to substitution, and the value is the new value.
        /// </summary>
        private Dictionary<string, string> m_replace;

        /// <summary>
        /// A Dictionary of sequences to replace each byte with.
        /// </summary>
        private Dictionary<byte, IList<Key>> m_override;

        /// <summary>
        /// A list of keys to pre-pad/lead-in dial macros.
        /// </summary>
        private IList<Key> m_preNumberKey;

        /// <summary>
        /// A list of keys to post-pad/follow-up dial macros.
        /// </summary>
        private IList<Key> m_postNumberKey;

        /// <summary>
        /// A time span specifying the default pre-guard to the dial/number/data/tone.
        /// </summary>
        private TimeSpan m_numberPreGuardTime;

        #endregion

        #region Constructors

        protected BaseHandsetDialSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<Data> sendRequestHandler, TimeSpan timeout)
            : base(sessionContext, monitor, synchronizer, atSupervisor, sendRequestHandler, timeout)
        {
            NumberPreGuardTime = TimeSpan.FromMilliseconds(300);

            Replace = new Dictionary<string, string>();
            Override = new Dictionary<byte, IList<Key>>();
            PreNumberKey = new List<Key>();
            PostNumberKey = new List<Key>();
        }

        #endregion

        #region Destructor
        #endregion

        #region Properties
        /// <summary>
        ///  set replace
        /// </summary>
        public Dictionary<string, string> Replace
        {
            get { return m_replace; }
            set { m_replace = value; }
        }
        /// <summary>
        /// Override is a dictionary with the original digit as kay
        /// and the replacement as value. The value will be the replacement
        /// for the digit in question
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1006", Justification = "Easier to use this way")]
        public Dictionary<byte, IList<Key>> Override
        {
            get { return m_override; }
            set { m_override = value; }
        }

        public IList<Key> PreNumberKey
        {
            get => m_preNumberKey;
            set { m_preNumberKey = value; }
        }

        public IList<Key> PostNumberKey
        {
            get { return m_postNumberKey; }
            set { m_postNumberKey = value; }
        }

        public TimeSpan NumberPreGuardTime
        {
            get { return m_numberPreGuardTime; }
            set { m_numberPreGuardTime = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Play DTMF with the digits encoded as part of the number string
        /// </summary>
        /// <param name="number"></param>
        /// <param name="preGuard"></param>
        protected void DialNumber(string number, TimeSpan preGuard)
        {
            string n = number;
            foreach (string replace in Replace.Keys)
            {
                n = n.Replace(replace, Replace[replace]);
            }

            IList<Key> alternative;

            Clear();
            foreach (Key key in PreNumberKey)
            {
                AddKey(key);
            }

            foreach (byte b in n)
            {
                if (Override.TryGetValue(b, out alternative))
                {
                    foreach (Key key in alternative)
                    {
                        AddKey(key);
                    }
                }
                else
                {
                    AddKey(new Key(b, preGuard));
                }
            }

            foreach (Key key in PostNumberKey)
            {
                AddKey(key);
            }

            Send();
        }

        protected void DialNumber(string number)
        {
            DialNumber(number, NumberPreGuardTime);
        }
        #endregion
    }


}
