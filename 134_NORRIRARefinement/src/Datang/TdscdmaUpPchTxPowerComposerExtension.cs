/*
 * Supplies the handler for generic other-radio-parameter messages in the UpPCH transmit power
 * composer. When the decoded message carries the SYNC-UL transmit power block, the raw value is
 * offset into a power value, and 255 gives an out-of-context record instead.
 */
#region Using Directives

using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Datang;
using NORRIRA.Refinement.Shared;
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;

#endregion

namespace NORRIRA.Refinement.Datang
{
    public partial class TdscdmaUpPchTxPowerComposer
    {
        private void OnDatangOtherRadioParametersGenericMessage(
            DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalSyncUlTransmitPower != null)
                {
                    UInt16 syncUlTransmitPowerRaw =
                        msg.parameters.OptionalSyncUlTransmitPower.SyncUlTransmitPower_raw;

                    if (255 == syncUlTransmitPowerRaw)
                    {
                        // 255 is valid, but indicates reserved value
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                    else
                    {
                        TdscdmaUeTxPower power =
                            new TdscdmaUeTxPower(syncUlTransmitPowerRaw - 120.0);

                        this.Create(msg.UtcTime, power);
                    }
                }
            }
        }
    }
}
