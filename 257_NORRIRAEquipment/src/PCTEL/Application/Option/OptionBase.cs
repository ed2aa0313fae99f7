using System;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Contains abstract base class for option codes that makeup the OptionCode (AKA - Agent data) field in receiver messages.
    /// </summary>
    [Serializable]
    public abstract class OptionBase
    {
#region Public Abstract Properties
        /// <summary>
        /// Abstract property to return protocol code
        /// </summary>
        public abstract ProtocolCode ProtocolCode { get; }

        /// <summary>
        /// Property used to determine if the option is considered an option configuration message
        /// </summary>
        public virtual bool IsConfigurationOption
        {
            get
            {
                return false;
            }
        }
#endregion

#region Protected Constructors/Destructors
        /// <summary>
        /// Standard constructor, sets the raw value of the option code
        /// </summary>
        /// <param name="rawValue">Raw value of option code in host oder</param>
        protected OptionBase(int rawValue)
        {
            RawValue = rawValue;
        }
#endregion

#region Internal Properties
        internal int RawValue
        {
            get
            {
                return m_rawValue;
            }
            set
            {
                m_rawValue = value;
            }
        }

        private int m_rawValue;

#endregion
    }

}
