/*
 * Extension methods read the target cell of a handover command from its decoded cell description:
 * its BCCH ARFCN and its BSIC. Each returns its type's InvalidValue when TryDecodeMessage fails.
 */
using NORRIRA.Business;
using message = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class ExtendsHandoverCommand
    {
        public static GsmArfcn GetTargetBcchArfcn(this HandoverCommand msg)
        {
            GsmArfcn arfcnOut = GsmArfcn.InvalidValue;

            if (msg.TryDecodeMessage())
            {
                // The high part is shifted up by eight bits and the low byte is added, so high 1
                // and low 44 give 300.
                int arfcn = (msg.CellDescription.arfcn_high << 8) + msg.CellDescription.arfcn_low;

                arfcnOut = new GsmArfcn((short)arfcn);
            }

            return arfcnOut;
        }

        public static GsmBsic GetTargetBsic(this HandoverCommand msg)
        {
            GsmBsic bsicOut = GsmBsic.InvalidValue;

            if (msg.TryDecodeMessage())
            {
                bsicOut = new GsmBsic(msg.CellDescription.bsic.NCC, msg.CellDescription.bsic.BCC);
            }

            return bsicOut;
        }
    }
}
