/*
 * Holds one configured counter, a path and its sampling interval as text, with value equality over
 * both.
 */
using System;

namespace NORRIRA.ServiceProvider.PerformanceCounter.Settings
{
    [Serializable]
    public class PerformanceCounterItem
    {
        #region Public Properties

        public string Name { get; set; }

        public string Interval { get; set; }

        #endregion Public Properties

        /// <summary>
        /// Two items are equal only when both Name and Interval match exactly, case included.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as PerformanceCounterItem;

            if (item == null)
            {
                return false;
            }

            return Name == item.Name && Interval == item.Interval;

        }

        public override int GetHashCode()
        {
            return Interval.GetHashCode() ^ Name.GetHashCode();
        }
    }
}
