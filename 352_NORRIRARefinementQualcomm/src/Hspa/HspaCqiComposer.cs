/*
 * Turns decoded Qualcomm HS-DPCCH uplink log packets into HSPA CQI results by sorting each
 * packet's samples into per-stream or per-carrier CQI inputs and passing them to the base
 * composer's CreateMimoCqi, CreateSingleCarrierCqiWithoutMimo or CreateMultiCarrierCqiWithoutMimo.
 * OnActivate wires three receivers next to the inherited shared task, one per packet type. Each
 * handler ignores a packet unless the inherited LatestHspaSessionType is present and in context
 * and the packet decodes. Single-report packets try MIMO parsing first and otherwise pick a parser
 * from the first sample's layout. Version-2 packets pick a parser from whichever optional version
 * block they carry.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Hspa;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    /// <summary>
    /// Provides capabilities to calculate HSPA CQI.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommHspaCqi)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaUlHsDpcchDebugLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaUlHsDpcchInformationLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaUlHsDpcchInformationLogPacketVersion2)]
    public class HspaCqiComposer : Shared.HspaCqiComposer
    {
        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs an identity predicate with a handler typed to that packet class,
            // so the cast to the concrete message type only happens for matching identities; the
            // inherited SharedComposerTask is kept as one of the alternatives.
            return ComposerTaskBuilder.Choice(
                                              this.SharedComposerTask,
                                              ComposerTaskBuilder.Receive(
                                                                          msg => msg.IsMessage(MessageIdentity.QualcommHsdpaUlHsDpcchDebugLogPacket),
                                                                          (QualcommHsdpaUlHsDpcchDebugLogPacket msg) => this.OnQualcommHsdpaUlHsDpcchDebugLogPacket(msg)),
                                              ComposerTaskBuilder.Receive(
                                                                          msg => msg.IsMessage(MessageIdentity.QualcommHsdpaUlHsDpcchInformationLogPacketVersion2),
                                                                          (QualcommHsdpaUlHsDpcchInformationLogPacketVersion2 msg) => this.OnQualcommHsdpaUlHsDpcchInformationLogPacketVersion2(msg)),
                                              ComposerTaskBuilder.Receive(
                                                                          msg => msg.IsMessage(MessageIdentity.QualcommHsdpaUlHsDpcchInformationLogPacket),
                                                                          (QualcommHsdpaUlHsDpcchInformationLogPacket msg) => this.OnQualcommHsdpaUlHsDpcchInformationLogPacket(msg)));
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            // Returning this derived type keeps the Qualcomm receivers on a default-created
            // composer, rather than only the shared behaviour.
            return new HspaCqiComposer();
        }

        private void OnQualcommHsdpaUlHsDpcchDebugLogPacket(QualcommHsdpaUlHsDpcchDebugLogPacket msg)
        {
            // The session-type check runs first and short-circuits, so no decode is attempted
            // while no session type is in context. The later MIMO decision also reads this value.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                this.ProcessHsdpaUplinkDpcchContents(msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommHsdpaUlHsDpcchInformationLogPacketVersion2(QualcommHsdpaUlHsDpcchInformationLogPacketVersion2 msg)
        {
            // Same guard as the other handlers, so version-2 packets are dropped before decoding
            // when the session type is missing or out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                // The version blocks are tested in the order 0, 2, 3, 1 and only the first
                // non-null one is used. Versions 0 and 2 share the multi-carrier parser, 3 has its
                // own item type, and 1 carries dual-carrier items. A packet with none of them
                // produces no output.
                if ( msg.OptionalVersion0 != null )
                {
                    this.ProcessHsdpaUplinkDpcchContentsMultiCarrier(msg.UtcTime, msg.OptionalVersion0.SamplesMc);
                }
                else if ( msg.OptionalVersion2 != null )
                {
                    this.ProcessHsdpaUplinkDpcchContentsMultiCarrier(msg.UtcTime, msg.OptionalVersion2.SamplesMc);
                }
                else if ( msg.OptionalVersion3 != null )
                {
                    this.ProcessHsdpaUplinkDpcchContentsMultiCarrierV3(msg.UtcTime, msg.OptionalVersion3.SamplesMc);
                }
                else if ( msg.OptionalVersion1 != null )
                {
                    this.ProcessHsdpaUplinkDpcchContentsDualCarrier(msg.UtcTime, msg.OptionalVersion1.Samples);
                }
            }
        }

        private void OnQualcommHsdpaUlHsDpcchInformationLogPacket(QualcommHsdpaUlHsDpcchInformationLogPacket msg)
        {
            // Shares the report-contents type with the debug packet, so both packets follow the
            // same parsing path.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                this.ProcessHsdpaUplinkDpcchContents(msg.UtcTime, msg.contents);
            }
        }

        /// <summary>
        /// MIMO parsing runs first when the session is two-stream MIMO. If that yields no values,
        /// the first sample alone decides the path for the whole packet: a MimoVersion1 block goes
        /// to the dual-carrier parser, and a PREREV2b or MimoVersion0 block goes to single-carrier
        /// parsing. Any other first-sample layout emits nothing.
        /// </summary>
        private void ProcessHsdpaUplinkDpcchContents(UtcTime utcTime, IeQ_Hsdpa_UL_HS_DPCCH_ReportContents contents)
        {
            var usedCqiVersion2Edition = false;

            if (this.IsMimoConfigured())
            {
                usedCqiVersion2Edition = this.ProcessHsdpaUplinkDpcchMimoContents(utcTime, contents);
            }

            // The empty check comes after MIMO processing. An empty MIMO packet still runs the
            // MIMO loop, gets false back, and then returns here without emitting anything.
            if (usedCqiVersion2Edition || contents.Samples.Count <= 0)
            {
                return;
            }
            else if (contents.Samples[0].OptionalMimoVersion1 != null)
            {
                this.ProcessHsdpaUplinkDpcchCqiEdition2Contents(utcTime, contents);
            }
            else if (contents.Samples[0].OptionalPREREV2b != null || contents.Samples[0].OptionalMimoVersion0 != null)
            {
                // Each sample adds at most one value. MimoVersion0 takes precedence and
                // contributes its Type B CQI if present. Otherwise a PREREV2b CQI is kept only
                // when below 31. For example, PREREV2b CQIs 12, 31 and 20 add 12 and 20.
                var carrierCqiNoMimo = new HspaCarrierCqiInput();
                foreach (var sample in contents.Samples)
                {
                    byte? singleValue = null;
                    if (sample.OptionalMimoVersion0 != null)
                    {
                        if (sample.OptionalMimoVersion0.CqiTypeB.HasValue)
                        {
                            singleValue = sample.OptionalMimoVersion0.CqiTypeB.Value;
                        }
                    }
                    else if (sample.OptionalPREREV2b != null && sample.OptionalPREREV2b.CQI < 31)
                    {
                        singleValue = sample.OptionalPREREV2b.CQI;
                    }

                    if (singleValue.HasValue)
                    {
                        carrierCqiNoMimo.AddCqi(singleValue.Value);
                    }
                }

                // Called even when no sample contributed a value, so an empty carrier input can
                // reach the base method.
                this.CreateSingleCarrierCqiWithoutMimo(utcTime, carrierCqiNoMimo);
            }
        }

        /// <summary>
        /// Only MimoVersion0 samples count. A raw Type A report adds the A1/A2 pair when both are
        /// present and otherwise the single value. A raw Type B report adds CqiTypeB. Raw Type A
        /// wins when both raw fields exist. The method returns true only after CreateMimoCqi was
        /// called with at least one value. For example, two Type A pairs and one Type B sample give
        /// one MIMO result that holds both kinds.
        /// </summary>
        private bool ProcessHsdpaUplinkDpcchMimoContents(UtcTime utcTime, IeQ_Hsdpa_UL_HS_DPCCH_ReportContents contents)
        {
            var inputPerStream = new HspaMimoCqiStreamInfoInput();
            var usedCqiVersion2Edition = false;
            foreach (var sample in contents.Samples)
            {
                if (sample.OptionalMimoVersion0 != null)
                {
                    // Type A CQI parsing
                    if (sample.OptionalMimoVersion0.OptionalRawCqiTypeA.HasValue)
                    {
                        if (sample.OptionalMimoVersion0.CqiTypeA1.HasValue && sample.OptionalMimoVersion0.CqiTypeA2.HasValue)
                        {
                            inputPerStream.AddCqiValuesTypeA(
                                                             sample.OptionalMimoVersion0.CqiTypeA1.Value,
                                                             sample.OptionalMimoVersion0.CqiTypeA2.Value);
                        }
                        else if (sample.OptionalMimoVersion0.CqiTypeASingleValue.HasValue)
                        {
                            inputPerStream.AddCqiValueTypeA(
                                                            sample.OptionalMimoVersion0.CqiTypeASingleValue
                                                                  .Value);
                        }
                    }
                    else if (sample.OptionalMimoVersion0.OptionalRawCqiTypeB.HasValue)
                    {
                        if (sample.OptionalMimoVersion0.CqiTypeB.HasValue)
                        {
                            inputPerStream.AddCqiValueTypeB(sample.OptionalMimoVersion0.CqiTypeB.Value);
                        }
                    }
                }
            }

            if (inputPerStream.AnyTypeACqiValues || inputPerStream.AnyTypeBCqiValues)
            {
                this.CreateMimoCqi(utcTime, inputPerStream);
                usedCqiVersion2Edition = true;
            }

            return usedCqiVersion2Edition;
        }

        private void ProcessHsdpaUplinkDpcchCqiEdition2Contents(UtcTime utcTime, IeQ_Hsdpa_UL_HS_DPCCH_ReportContents contents)
        {
            this.ProcessHsdpaUplinkDpcchContentsDualCarrier(utcTime, contents.Samples);
        }

        /// <summary>
        /// A single pass fills one per-stream input and two per-carrier inputs, and the collected
        /// data decides the output. Any DC-HSPA sample makes the result multi-carrier. Otherwise
        /// the result is MIMO when the session is two-stream MIMO, and single-carrier from carrier
        /// 0 if not. Type A values go only to the stream input, so they are not used on the
        /// single-carrier path.
        /// </summary>
        private void ProcessHsdpaUplinkDpcchContentsDualCarrier(UtcTime utcTime, IEnumerable<IeQualcommHsdpaUlHsDpcchItem> samples)
        {
            var inputPerStream = new HspaMimoCqiStreamInfoInput();
            var inputPerCarrier = new List<HspaCarrierCqiInput> { new HspaCarrierCqiInput(), new HspaCarrierCqiInput() };
            var isCarrierCqiBased = false;
            foreach (var sample in samples)
            {
                if (sample.OptionalMimoVersion1 != null)
                {
                    var cqiEdition2 = sample.OptionalMimoVersion1;
                    if (cqiEdition2.OptionalCqiTypeA != null)
                    {
                        // A Type A entry needs A1. The single value is read only when A1 is
                        // present but A2 is absent.
                        if (cqiEdition2.CqiTypeA1.HasValue)
                        {
                            if (cqiEdition2.CqiTypeA2.HasValue)
                            {
                                inputPerStream.AddCqiValuesTypeA(
                                                                 cqiEdition2.CqiTypeA1.Value,
                                                                 cqiEdition2.CqiTypeA2.Value);
                            }
                            else if (cqiEdition2.CqiTypeASingleValue.HasValue)
                            {
                                inputPerStream.AddCqiValueTypeA(cqiEdition2.CqiTypeASingleValue.Value);
                            }
                        }
                    }
                    else if (cqiEdition2.OptionalCqiTypeB != null)
                    {
                        // Type B values go to both the stream input and carrier 0, so they are
                        // available whichever output is finally chosen.
                        inputPerStream.AddCqiValueTypeB(cqiEdition2.OptionalCqiTypeB.Cqi);
                        inputPerCarrier[0].AddCqi(cqiEdition2.OptionalCqiTypeB.Cqi);
                    }
                    else if (cqiEdition2.OptionalCqiTypeDcHspa != null)
                    {
                        // The flag is set before the value checks, so a sample whose two CQIs are
                        // both 31 still forces the multi-carrier output, even with no values
                        // added.
                        isCarrierCqiBased = true;
                        // 31 is filtered per carrier: primary 18 with secondary 31 adds only 18 to
                        // carrier 0. The three branches amount to adding each non-31 value to its
                        // own carrier.
                        if (cqiEdition2.OptionalCqiTypeDcHspa.PrimaryCarrierCqi != 31
                            && cqiEdition2.OptionalCqiTypeDcHspa.SecondaryCarrierCqi != 31)
                        {
                            inputPerCarrier[0].AddCqi(cqiEdition2.OptionalCqiTypeDcHspa.PrimaryCarrierCqi);
                            inputPerCarrier[1].AddCqi(cqiEdition2.OptionalCqiTypeDcHspa.SecondaryCarrierCqi);
                        }
                        else if (cqiEdition2.OptionalCqiTypeDcHspa.PrimaryCarrierCqi != 31)
                        {
                            inputPerCarrier[0].AddCqi(cqiEdition2.OptionalCqiTypeDcHspa.PrimaryCarrierCqi);
                        }
                        else if (cqiEdition2.OptionalCqiTypeDcHspa.SecondaryCarrierCqi != 31)
                        {
                            inputPerCarrier[1].AddCqi(cqiEdition2.OptionalCqiTypeDcHspa.SecondaryCarrierCqi);
                        }
                    }
                }
            }

            if (isCarrierCqiBased)
            {
                this.CreateMultiCarrierCqiWithoutMimo(utcTime, inputPerCarrier);
            }
            else if (this.IsMimoConfigured())
            {
                this.CreateMimoCqi(utcTime, inputPerStream);
            }
            else
            {
                this.CreateSingleCarrierCqiWithoutMimo(utcTime, inputPerCarrier[0]);
            }
        }

        private void ProcessHsdpaUplinkDpcchContentsMultiCarrier(UtcTime utcTime, IEnumerable<IeQualcommHsdpaUlHsDpcchItemMultiCarrier> samples)
        {
            // Index 0 to 3 hold carriers 1 to 4. Each sample may fill any subset of them.
            var inputPerCarrier = new List<HspaCarrierCqiInput>
                                      {
                                          new HspaCarrierCqiInput(),
                                          new HspaCarrierCqiInput(),
                                          new HspaCarrierCqiInput(),
                                          new HspaCarrierCqiInput()
                                      };
            foreach (var sample in samples)
            {
                if (sample.OptionalCqiCarrier1 != null)
                {
                    inputPerCarrier[0].AddCqi(sample.OptionalCqiCarrier1.Value);
                }

                if (sample.OptionalCqiCarrier2 != null)
                {
                    inputPerCarrier[1].AddCqi(sample.OptionalCqiCarrier2.Value);
                }

                if (sample.OptionalCqiCarrier3 != null)
                {
                    inputPerCarrier[2].AddCqi(sample.OptionalCqiCarrier3.Value);
                }

                if (sample.OptionalCqiCarrier4 != null)
                {
                    inputPerCarrier[3].AddCqi(sample.OptionalCqiCarrier4.Value);
                }
            }

            // Only carriers 2 to 4 decide the output. Samples that carry only carrier-1 values,
            // such as 10 and 11, give a single-carrier result. One carrier-3 value makes all four
            // inputs, empty ones included, go to the multi-carrier output.
            var isCarrierCqiBased = inputPerCarrier[1].AnyCqiValues || inputPerCarrier[2].AnyCqiValues ||
                                    inputPerCarrier[3].AnyCqiValues;
            if (isCarrierCqiBased)
            {
                this.CreateMultiCarrierCqiWithoutMimo(utcTime, inputPerCarrier);
            }
            else
            {
                this.CreateSingleCarrierCqiWithoutMimo(utcTime, inputPerCarrier[0]);
            }
        }

        /// <summary>
        /// Same collection and single-versus-multi-carrier decision as the multi-carrier parser,
        /// applied to the V3 item type.
        /// </summary>
        private void ProcessHsdpaUplinkDpcchContentsMultiCarrierV3(UtcTime utcTime, IEnumerable<IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3> samples)
        {
            var inputPerCarrier = new List<HspaCarrierCqiInput>
                                      {
                                          new HspaCarrierCqiInput(),
                                          new HspaCarrierCqiInput(),
                                          new HspaCarrierCqiInput(),
                                          new HspaCarrierCqiInput()
                                      };
            foreach (var sample in samples)
            {
                if (sample.OptionalCqiCarrier1 != null)
                {
                    inputPerCarrier[0].AddCqi(sample.OptionalCqiCarrier1.Value);
                }

                if (sample.OptionalCqiCarrier2 != null)
                {
                    inputPerCarrier[1].AddCqi(sample.OptionalCqiCarrier2.Value);
                }

                if (sample.OptionalCqiCarrier3 != null)
                {
                    inputPerCarrier[2].AddCqi(sample.OptionalCqiCarrier3.Value);
                }

                if (sample.OptionalCqiCarrier4 != null)
                {
                    inputPerCarrier[3].AddCqi(sample.OptionalCqiCarrier4.Value);
                }
            }

            // As with the other multi-carrier parser, the output is single-carrier unless carrier
            // 2, 3 or 4 collected a value.
            var isCarrierCqiBased = inputPerCarrier[1].AnyCqiValues || inputPerCarrier[2].AnyCqiValues ||
                                    inputPerCarrier[3].AnyCqiValues;
            if (isCarrierCqiBased)
            {
                this.CreateMultiCarrierCqiWithoutMimo(utcTime, inputPerCarrier);
            }
            else
            {
                this.CreateSingleCarrierCqiWithoutMimo(utcTime, inputPerCarrier[0]);
            }
        }

        private bool IsMimoConfigured()
        {
            // A missing or out-of-context session type counts as no MIMO, so callers fall back to
            // single-carrier or carrier-based output.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
            {
                return false;
            }

            // Only the two-stream MIMO session type returns true. Every other value returns false.
            return this.LatestHspaSessionType.Value == HspaSessionTypeValue.MimoTwoStreams;
        }

        private bool IsDualCarrierActive()
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestInternalHspaInformation))
            {
                return false;
            }

            return this.LatestInternalHspaInformation.Value.IsDualCarrierActive ?? false;
        }
    }
}
