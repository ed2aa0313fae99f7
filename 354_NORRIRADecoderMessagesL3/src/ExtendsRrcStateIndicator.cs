/*
 * Maps each decoded RRC state indicator to the business-layer RRC state value, so code past the
 * decoder works with a single state type.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    public static class ExtendsRrcStateIndicator
    {
        public static NORRIRA.Business.RrcStateValue GetRrcStateValue( this RRC_StateIndicator value )
        {
            switch ( value )
            {
                case RRC_StateIndicator.cell_DCH:
                    return NORRIRA.Business.RrcStateValue.ConnectedCellDch;
                case RRC_StateIndicator.cell_FACH:
                    return NORRIRA.Business.RrcStateValue.CellFach;
                case RRC_StateIndicator.cell_PCH:
                    return NORRIRA.Business.RrcStateValue.CellPch;
                case RRC_StateIndicator.ura_PCH:
                    return NORRIRA.Business.RrcStateValue.UraPch;
                // Any value not matched above, including values outside the four named states, is
                // reported as idle mode rather than rejected.
                default:
                    return NORRIRA.Business.RrcStateValue.IdleMode;
            }
        }
    }
}
