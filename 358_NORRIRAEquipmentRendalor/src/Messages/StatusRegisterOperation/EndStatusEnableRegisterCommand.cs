/*
 * Formats the single byte argument of the end status enable register command.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.Rendalor.Messages.StatusRegisterOperation
{
    using Enums;

    [Serializable]
    internal partial class EndStatusEnableRegisterCommand : RendalorCommandBase
    {
        #region Rendalor.Core.RendalorCommandBase

        /// <summary>
        /// The byte is written as invariant decimal text, so the argument ranges from "0" to "255".
        /// </summary>
        private static String GetArgument(Byte n)
        {
            return n.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
