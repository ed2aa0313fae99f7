namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    using NORRIRA.Core.Trace;

    /// <summary>
    /// The log index.
    /// </summary>
    public sealed class LogIndex
    {
        #region Constants and Fields

        /// <summary>
        /// The synch object.
        /// </summary>
        private object synchObject = new object();

        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly LogIndex OneAndOnlyInstance = new LogIndex();

        /// <summary>
        /// The mo index dictionary.
        /// </summary>
        private readonly Dictionary<string, int> moIndexDictionary = new Dictionary<string, int>();

        /// <summary>
        /// The mt index dictionary.
        /// </summary>
        private readonly Dictionary<string, int> mtIndexDictionary = new Dictionary<string, int>();

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets Instance.
        /// </summary>
        public static LogIndex Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The get next mo index.
        /// </summary>
        /// <param name="phonenumber">
        /// The phonenumber.
        /// </param>
        /// <returns>
        /// The get next mo index.
        /// </returns>
        public int GetNextMoIndex(string phonenumber)
        {
            var lIndex = this.GetNextIndex(phonenumber, this.moIndexDictionary) + 5000;

            Tracer.Write(
                TraceCategory.Main,
                TraceEventType.Verbose,
                "Next MO-Index: {0} for phonenumber: {1}",
                lIndex,
                phonenumber);

            return lIndex;
        }

        /// <summary>
        /// The get next MT index.
        /// </summary>
        /// <param name="phonenumber">
        /// The phonenumber.
        /// </param>
        /// <returns>
        /// The get next MT index.
        /// </returns>
        public int GetNextMtIndex(string phonenumber)
        {
            var lIndex = this.GetNextIndex(phonenumber, this.mtIndexDictionary);

            Tracer.Write(
                TraceCategory.Main,
                TraceEventType.Verbose,
                "Next MT-Index: {0} for phonenumber: {1}",
                lIndex,
                phonenumber);

            return lIndex;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The get next index.
        /// </summary>
        /// <param name="phonenumber">
        /// The phonenumber.
        /// </param>
        /// <param name="dictionary">
        /// The dictionary.
        /// </param>
        /// <returns>
        /// The get next index.
        /// </returns>
        private int GetNextIndex(string phonenumber, IDictionary<string, int> dictionary)
        {
            var nextIndex = GetTimeCalculatedIndex(DateTime.Now);
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this.synchObject, ref lockTaken);
                if (!string.IsNullOrEmpty(phonenumber))
                {
                    if (dictionary.ContainsKey(phonenumber))
                    {
                        var lastIndex = dictionary[phonenumber];

                        if (nextIndex >= lastIndex)
                        {
                            nextIndex = (lastIndex + 1) % 5000;
                        }
                        else
                        {
                            Tracer.Write(
                                TraceCategory.Main,
                                TraceEventType.Verbose,
                                "Index rotation for index: {0} phonenumber: {1}",
                                nextIndex,
                                phonenumber);
                        }

                        dictionary.Remove(phonenumber);
                    }

                    dictionary.Add(phonenumber, nextIndex);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.synchObject);
                }
            }

            return nextIndex;
        }

        /// <summary>
        /// The get time calculated index.
        /// </summary>
        /// <param name="dateTime">
        /// The date time.
        /// </param>
        /// <returns>
        /// The <see cref="int" />.
        /// </returns>
        private static int GetTimeCalculatedIndex(DateTime dateTime)
        {
            return Convert.ToInt32(dateTime.TimeOfDay.TotalSeconds / 172800 * 9999);
        }

        #endregion
    }
}
