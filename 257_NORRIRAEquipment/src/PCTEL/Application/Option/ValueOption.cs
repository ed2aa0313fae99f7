using System;

namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// ValueOption is a container for all remaining (integer-based) options.
    /// </summary>
    /// <seealso cref="OptionCode" />
    [Serializable]
    internal class ValueOption : OptionCode
    {
        #region Constructors

        internal ValueOption(int optionCode)
        {
            // The option code goes unchanged to CreateOptionBase. No decoding happens here.
            CreateOptionBase(optionCode);
        }

        #endregion
    }
}
