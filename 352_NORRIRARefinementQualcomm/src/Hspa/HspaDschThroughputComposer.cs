 /*
  * Turns Qualcomm HSDPA HS-DSCH HARQ statistics log packets into downlink throughput samples,
  * extending the shared throughput composer. OnActivate adds one receiver for each message
  * identity named in the dependency attributes, alongside the base composer's task. Each handler
  * requires the latest HSPA session to be in context and the packet to decode before using it. The
  * NumRxBits of the HARQ processes are summed and divided by 2.048 to give Kbps, reported either
  * as one value or as a list per carrier. Packets that yield no valid figure are usually reported
  * through CreateOutOfContext at the packet time.
  */
 using System.Collections.Generic;
 using System.Linq;
 using NORRIRA.Business;
 using NORRIRA.DataModel;
 using NORRIRA.Decoder.Messages.Qualcomm;
 using NORRIRA.Domain.Refinement;
 using NORRIRA.IdentityRepository;
 using NORRIRA.Refinement.Composer;
 using NORRIRA.Refinement.Shared;

 namespace NORRIRA.Refinement.Qualcomm.Hspa
 {
     [ComposerProducerIdentity((ProducerIdentity)4082)]
     [ComposerDependency((MessageIdentity)0x4321)]
     [ComposerDependency((MessageIdentity)0x4308)]
     public class HspaDschThroughputComposer : Shared.HspaDschThroughputComposer
     {
         protected override IComposerTask OnActivate()
         {
             // Choice keeps the base composer's own receivers active, and the identity filters
             // 0x4321 and 0x4308 match the ComposerDependency attributes on the class.
             return ComposerTaskBuilder.Choice(
                 this.BaseComposerTask,
                 ComposerTaskBuilder.Receive<QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2>(
                     msg => msg.IsMessage((MessageIdentity)0x4321),
                     OnQualcommHsdpaHsDschHarqStatisticsLogPacketVersion2),
                 ComposerTaskBuilder.Receive<QualcommHsdpaHsDschHarqStatisticsLogPacket>(
                     msg => msg.IsMessage((MessageIdentity)0x4308),
                     OnQualcommHsdpaHsDschHarqStatisticsLogPacket));
         }

         protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
         {
             // Returns a new instance of this derived type, so the default composer is the
             // Qualcomm one rather than the shared base.
             return new HspaDschThroughputComposer();
         }

         private void OnQualcommHsdpaHsDschHarqStatisticsLogPacket(QualcommHsdpaHsDschHarqStatisticsLogPacket msg)
         {
             // Any failed condition, including an empty process list, produces an out-of-context
             // mark rather than a zero throughput sample.
             if (this.LatestHspaSessionType.IsNotNullAndInContext()
                 && msg.TryDecodeMessage() && msg.OptionalHARQProcessInfo != null
                 && msg.OptionalHARQProcessInfo.Count > 0)
             {
                 // Sums NumRxBits across all HARQ processes as a uint. For example, 4096 bits
                 // gives 4096 / 2.048 = 2000 Kbps.
                 var totalNumBits =
                     msg.OptionalHARQProcessInfo.Aggregate(
                         0U,
                         (current, t) => current + t.NumRxBits);
                 this.CreateSingleThroughput(msg.UtcTime, new Throughput((double)totalNumBits / 2.048, Unit.Kbps));
             }
             else
             {
                 this.CreateOutOfContext(msg.UtcTime);
             }
         }

         private void OnQualcommHsdpaHsDschHarqStatisticsLogPacketVersion2(
             QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2 msg)
         {
             // Unlike the older packet handler, a missing session context or a decode failure
             // emits nothing here, not even an out-of-context mark.
             if (!this.LatestHspaSessionType.IsNotNullAndInContext() || !msg.TryDecodeMessage())
             {
                 return;
             }

             // The layouts are checked in this order and only the first one present is processed.
             // If none is present, nothing is emitted.
             if (msg.OptionalLtVer3 != null)
             {
                 this.ProcessVersionLessThan3(msg.UtcTime, msg.OptionalLtVer3);
             }
             else if (msg.OptionalVer3 != null)
             {
                 this.ProcessVersion3(msg.UtcTime, msg.OptionalVer3);
             }
             else if (msg.OptionalVersion5 != null)
             {
                 this.ProcessVersion5(msg.UtcTime, msg.OptionalVersion5);
             }
         }

         private void ProcessVersionLessThan3(UtcTime utcTime, QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2.TagLtVer3 info)
         {
             if (info == null)
             {
                 return;
             }

             var result = CalculateThroughput(info.OptionalHARQProcessInfo);
             if (result.IsValid)
             {
                 this.CreateSingleThroughput(utcTime, result);
             }
             else
             {
                 this.CreateOutOfContext(utcTime);
             }
         }

         private void ProcessVersion3(UtcTime utcTime, QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2.TagVer3 info)
         {
             if (info == null)
             {
                 return;
             }

             if (info.OptionalSingleArray != null)
             {
                 // Single Carrier
                 var single = info.OptionalSingleArray;

                 // A single-carrier packet without a process array yields an explicit 0 Kbps
                 // sample, not an out-of-context mark.
                 if (single.OptionalHarqProcessInfoCarrier1 == null)
                 {
                     this.CreateSingleThroughput(utcTime, new Throughput(0d, Unit.Kbps));
                     return;
                 }

                 var totalNumBits =
                     single.OptionalHarqProcessInfoCarrier1.Aggregate(
                         0U,
                         (current, t) => current + t.NumRxBits);

                 this.CreateSingleThroughput(utcTime, new Throughput((double)totalNumBits / 2.048, Unit.Kbps));
             }
             else if (info.OptionalTwoArrays != null)
             {
                 // Multi Carrier
                 var throughput = new List<Throughput>();
                 throughput.Add(CalculateThroughput(info.OptionalTwoArrays.OptionalHarqProcessInfoCarrier1));
                 throughput.Add(CalculateThroughput(info.OptionalTwoArrays.HarqProcessInfoCarrier2));

                 // When CarrierInfo equals 1, only the first carrier's figure is used, so carrier
                 // 2 is ignored even when it is valid.
                 if (info.CarrierInfo == 1)
                 {
                     if (throughput[0].IsValid)
                     {
                         this.CreateSingleThroughput(utcTime, throughput[0]);
                     }
                     else
                     {
                         this.CreateOutOfContext(utcTime);
                     }

                     return;
                 }

                 // The list keeps invalid entries so that each position stays tied to its carrier.
                 // One valid carrier is enough to emit the whole list.
                 if (throughput.Any(x => x.IsValid))
                 {
                     this.CreateMultiCarrierThroughput(utcTime, throughput);
                 }
                 else
                 {
                     this.CreateOutOfContext(utcTime);
                 }
             }
         }

         private void ProcessVersion5(UtcTime utcTime, QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2.TagVersion5 info)
         {
             if (info == null)
             {
                 return;
             }

             // Four slots in fixed order from carrier 0 to carrier 3, any of which may be
             // Throughput.InvalidValue when its array is null or empty.
             var throughput = new List<Throughput>();
             throughput.Add(CalculateThroughput(info.OptionalHarqProcessInfoCarrier0));
             throughput.Add(CalculateThroughput(info.OptionalHarqProcessInfoCarrier1));
             throughput.Add(CalculateThroughput(info.OptionalHarqProcessInfoCarrier2));
             throughput.Add(CalculateThroughput(info.OptionalHarqProcessInfoCarrier3));

             if (throughput.Any(x => x.IsValid))
             {
                 this.CreateMultiCarrierThroughput(utcTime, throughput);
             }
             else
             {
                 this.CreateOutOfContext(utcTime);
             }
         }

         private static Throughput CalculateThroughput(
             IReadOnlyCollection<IeHarqProcessInfoElement> processInfo)
         {
             // Null or empty lists return Throughput.InvalidValue, which callers test with
             // IsValid. This keeps a carrier with no processes distinct from one whose processes
             // received zero bits, which gives a valid 0 Kbps.
             if (processInfo != null && processInfo.Count > 0)
             {
                 var totalNumBits =
                         processInfo.Aggregate(0U, (current, t) => current + t.NumRxBits);
                 return new Throughput((double)totalNumBits / 2.048, Unit.Kbps);
             }

             return Throughput.InvalidValue;
         }
     }
 }
