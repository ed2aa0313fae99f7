namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Contains helper methods for a decoded rrc cell update.
    /// </summary>
    public static class ExtendsRrcCellUpdate
    {
        /// <summary>
        /// msg must not be null, because its u_RNTI is read unconditionally.
        /// </summary>
        public static uint? GetUrnti(this CellUpdate msg)
        {
            return RrcExtensions.UrntiHelper.CalculateUrntiValue(msg.u_RNTI);
        }
    }
}
