/*
 * Extension getters expose the optional new C-RNTI and U-RNTI of a decoded URA update confirm r3
 * element, returning null for whichever is absent.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeUraUpdateConfirmR3
    {
        internal static int? GetCrnti( this IeURAUpdateConfirm_r3_IEs ie )
        {
            return ie.Optionalnew_C_RNTI == null
                ? ( int? ) null
                : ( int ) ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// The unsigned U-RNTI value is computed by UrntiHelper from the whole U-RNTI element.
        /// </summary>
        internal static uint? GetUrnti( this IeURAUpdateConfirm_r3_IEs ie )
        {
            return ie.Optionalnew_U_RNTI == null
                ? ( uint? ) null
                : UrntiHelper.CalculateUrntiValue( ie.Optionalnew_U_RNTI );
        }
    }
}
