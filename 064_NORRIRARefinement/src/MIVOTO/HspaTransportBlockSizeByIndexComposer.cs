/*
 * Reacts to TvpHsScchData messages by adding one identity-filtered receiver to the base task. When
 * the session type is in context, the message decodes and its SF_BitFieldList is present, each
 * list item clears TransportBlockSizeTableByteAligned. When both HRNTI_BitField and CRCFlag on
 * that item equal 1, it also calls SetTransportBlockSizeType. A failed precondition calls
 * SetOutOfContext instead.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.BlackBoxActiveSet_4083)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TvpHsScchData_63246)]
    public class HspaTransportBlockSizeByIndexComposer : NORRIRA.Refinement.Shared.HspaTransportBlockSizeByIndexComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                 base.BaseComposerTask,
                 ComposerTaskBuilder.Receive<TvpHsScchData>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.TvpHsScchData_63246), OnTvpHsScchData));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this derived class so a default instance keeps the receiver.
            return new HspaTransportBlockSizeByIndexComposer();
        }

        private void OnTvpHsScchData(TvpHsScchData msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() &&
                msg.TryDecodeMessage() &&
                msg.SF_BitFieldList != null)
            {
                // An empty list changes nothing and does not mark out of context. The loop visits
                // every item, so later items repeat the calls made for earlier ones.
                for (int hsScchIndex = 0; hsScchIndex < msg.SF_BitFieldList.Count; hsScchIndex++)
                {
                    IeTvpHS_SCCHData_Item hsScchData = msg.SF_BitFieldList[hsScchIndex];
                    
                    // Asserted when the H-RNTI is present on HS-SCCH
                    bool hRNTIBitField = hsScchData.HRNTI_BitField == 1;

                    // Once CRC check performed, TVM sets this field to 0
                    // if CRC check passed and 1 if CRC check failed
                    bool crcFlag = hsScchData.CRCFlag == 1;
                    
                    // The flag is reset to false for every item before the check, whether or not
                    // the type is then set.
                    TransportBlockSizeTableByteAligned = false;

                    if (hRNTIBitField && crcFlag)
                    {
                        SetTransportBlockSizeType();
                    }
                }
            } 
            else 
            {
                // Reached when the session type is missing or out of context, decoding fails, or
                // the list is null.
                SetOutOfContext();
            }
        }
    }
}
