using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Event that expresses an attach failure
    /// </summary>
    public sealed partial class AttachFailure
        : Event<AttachFailure, Duration>
    {
        #region Fields
        /// <summary>
        /// 750,000,000 ticks of 100 ns each make 75 s. The field is static, so one value is shared
        /// by every AttachFailure.
        /// </summary>
        static TimeSpan m_Timeout = new TimeSpan(750000000L); // 75 seconds
        #endregion //Fields


        #region Properties
        /// <summary>
        /// Formats the duration in seconds, then appends the name of the second unit.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString(Unit.Second, 1) + "" + Unit.Second.Name();
        }


        /// <summary>
        /// Gets the duration of the attach.
        /// </summary>
        /// <value>
        /// The duration.
        /// </value>
        #region ExportedProperty
        [ExportedProperty]
        public Duration Duration
        {
            get
            {
                return Value;
            }
        }
        #endregion //ExportedProperty


        /// <summary>
        /// Gets or sets the timeout.
        /// </summary>
        /// <value>
        /// The timeout.
        /// </value>
        public static TimeSpan Timeout
        {
            get
            {
                return m_Timeout;
            }
            // Because the field is static, a new timeout applies to every AttachFailure use at
            // once, not to a single event.
            set
            {
                m_Timeout = value;
            }
        } //Timeout
        #endregion //Properties
    } //class AttachFailure
} // namespace NORRIRA.InformationElement
