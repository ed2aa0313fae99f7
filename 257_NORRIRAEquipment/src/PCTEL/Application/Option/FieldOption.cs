using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Contains fields for Option codes field.
    /// </summary>
    [Serializable]
    internal class FieldOption : OptionCode
    {
#region Private/Protected Variables
        private IntField m_optionCode;
#endregion

#region Constructors

        /// <summary>
        /// Constructor used to construct a Result Code as part of extracting a response.
        /// </summary>
        /// <param name="message">The response message</param>
        internal FieldOption(Message message)
        {
            m_optionCode = new IntField(message);
            CreateOptionBase(m_optionCode.Value);
        }


        /// <summary>
        /// Constructor used to create a Option Code from a raw value.
        /// </summary>
        /// <param name="rawValue">Raw value of the option code</param>
        internal FieldOption(int rawValue)
        {
            Byte[] index = BitConverter.GetBytes (rawValue);
            m_optionCode = new IntField (new DataFrame (index, index.Length));
            CreateOptionBase(rawValue);
        }
#endregion
    }
}
