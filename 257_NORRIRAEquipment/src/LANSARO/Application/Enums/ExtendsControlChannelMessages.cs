namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    internal static class ExtendsControlChannelMessages
    {
        /// <summary>
        /// Gets the control channels messages id
        /// </summary>
        /// <returns>Returns the messages id</returns>
        internal static ushort GetDefaultControlChannelMessages()
        {
            return 0x067F;
        }
    }
}
