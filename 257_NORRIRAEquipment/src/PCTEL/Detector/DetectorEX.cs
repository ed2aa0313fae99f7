/*
 * Detects a PCTEL device and reads its capabilities. OnDetect builds an equipment descriptor
 * through CreateEquipmentDescriptor and, if one is produced, runs GetCapabilities. GetCapabilities
 * sends an inquiry over the descriptor's scan channel and copies the reply into the descriptor
 * through UpdateDescriptor, retrying with a timed wait between attempts. Each yield hands a CCR
 * task to the dispatcher and resumes once the awaited port delivers. The result reaches the caller
 * as a single post on responsePort, and it is null when no descriptor was made or its capabilities
 * could not be read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Ccr.Core;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Option;

namespace NORRIRA.Equipment.PCTEL.Detector
{
    public class DetectorEX : AutoDetector
    {
        /// <summary>
        /// Upper bound on inquiries per detection. A device that never answers costs four sends and
        /// four 2-second waits.
        /// </summary>
        private const int MaxInquiryAttempts = 4;
        /// <summary>
        /// Seconds waited after each failed inquiry, passed to the CCR timer.
        /// </summary>
        private const int InquiryAttemptDelay = 2;

        public DetectorEX(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
        }

        /// <summary>
        /// Overriding this changes the requester GetCapabilities sends through; GetCapabilities
        /// disposes whatever is returned when it finishes.
        /// </summary>
        internal virtual InquiryRequester CreateInquiryRequester(ScanChannelDescriptor channelDescriptor)
        {
            return InquiryRequester.Create(channelDescriptor);
        }

        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            var result = new Port<EquipmentDescriptor>();
            var statusPort = new Port<bool>();
            Tracer.Write(TraceCategory.Exception, TraceEventType.Verbose, "111");
            Tracer.Write(TraceCategory.Exception, TraceEventType.Verbose, "222{0}", deviceInformation.Channels.Count);
            // Runs descriptor creation as a nested iterator and waits for it to complete; the
            // descriptor itself arrives on result.
            yield return new IterativeTask<DeviceData, Port<EquipmentDescriptor>>(new DeviceData(deviceInformation, typeof(Pctel)), result, CreateEquipmentDescriptor);
            EquipmentDescriptor equipmentDescriptor1 = null;
            // A non-persistent receive takes exactly one descriptor and stores it in the captured
            // local, so the code after the yield can test it.
            yield return Arbiter.Receive<EquipmentDescriptor>(false, result, equipmentDescriptor =>
                {
                    equipmentDescriptor1 = equipmentDescriptor;
                });
            if (equipmentDescriptor1 != null)
            {
                PctelDescriptor pctel = equipmentDescriptor1 as PctelDescriptor;
                if (pctel == null)
                {
                    Tracer.Write(TraceCategory.Exception, TraceEventType.Error, "equipmentDescriptor Not Pctel");
                }
                // Capabilities are written into the descriptor in place; only a success flag comes
                // back on statusPort.
                yield return new IterativeTask<Port<bool>, PctelDescriptor>(statusPort, pctel, GetCapabilities);
                yield return Arbiter.Receive<bool>(false, statusPort, success =>
                    {
                        if (!success)
                        {
                            Tracer.Write(TraceCategory.Exception, TraceEventType.Verbose, "Unable to retrieve device capabilities");
                            // A device whose capabilities cannot be read counts as not detected,
                            // so the caller receives null.
                            equipmentDescriptor1 = null;
                        }
                    });
            }
            Tracer.Write(TraceCategory.Exception, TraceEventType.Verbose, "Detection finished");
            // One post per detection run; null tells the caller nothing usable was found.
            responsePort.Post(equipmentDescriptor1);
        }

        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            responsePort.Post(new PctelDescriptor());
            yield break;
        }

        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor temp = null;
            // Scan and data channel types both get a ScanChannelDescriptor; any other type posts
            // null.
            if (channelType == ScanChannelDescriptor.Type || channelType == DataChannelDescriptor.DataChannelType)
            {
                Tracer.Write(TraceCategory.Exception, TraceEventType.Verbose, "channelType: {0}", channelType);
                temp = new ScanChannelDescriptor();
            }
            responsePort.Post(temp);
            yield break;
        }

        private IEnumerator<ITask> GetCapabilities(Port<bool> statusPort, PctelDescriptor descriptor)
        {
            var inquiryRequester = CreateInquiryRequester(descriptor.ScanChannelDescriptor);
            var resultsPort = new Port<Message>();
            var datePort = new Port<DateTime>();

            IInquiryMessage inquiryMessage = null;
            var updated = false;
            var inquiryAttempts = 0;
            try
            {
                // The loop ends on a successful update or once inquiryAttempts reaches
                // MaxInquiryAttempts. For example, three failures followed by a success give four
                // sends, three waits and true.
                do
                {
                    Tracer.Write(TraceCategory.Exception, TraceEventType.Verbose,
                                 "Inquiring Inquiry Attempt: {0}/{1}", inquiryAttempts + 1, MaxInquiryAttempts);
                    yield return inquiryRequester.Send(DataSource.LocalCache, DataAcquisitionMode.Extended, resultsPort);
                    yield return Arbiter.Receive<Message>(false, resultsPort, result =>
                        {
                            // A reply of any other message type becomes null here and counts as a
                            // failed attempt.
                            inquiryMessage = result as IInquiryMessage;
                        });

                    updated = UpdateDescriptor(descriptor, inquiryMessage);
                    if (updated)
                    {
                        break;
                    }

                    inquiryAttempts++;
                    if (inquiryAttempts >= MaxInquiryAttempts)
                    {
                        Tracer.Write(TraceCategory.Exception, TraceEventType.Warning,
                                     String.Format("Unable to Inquiry Maximum {0}", MaxInquiryAttempts));
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Exception, TraceEventType.Warning,
                                     String.Format("Waitting For {0} Seconds To Rtry", InquiryAttemptDelay));
                    }

                    // The wait also runs after the final failed attempt, so false is posted only
                    // after that last delay.
                    Queue.EnqueueTimer(TimeSpan.FromSeconds(InquiryAttemptDelay), datePort);
                    yield return Arbiter.Receive<DateTime>(false, datePort, date => { });
                } while (inquiryAttempts < MaxInquiryAttempts);

                // This is false only when every attempt failed to update the descriptor.
                statusPort.Post(updated);
            }
            finally
            {
                // The finally block runs when the iterator completes or is disposed early, so the
                // requester is released on either path.
                if (inquiryRequester != null)
                {
                    ((IDisposable)inquiryRequester).Dispose();
                }
            }
        }

        /// <summary>
        /// Returns false, without throwing, for a null reply, a reply listing no options, or an
        /// exception from descriptor.Update, which is logged instead of propagated.
        /// </summary>
        private static bool UpdateDescriptor(PctelDescriptor descriptor, IInquiryMessage inquiryMessage)
        {
            var updated = true;

            if (inquiryMessage == null)
            {
                Tracer.Write(TraceCategory.Exception, TraceEventType.Verbose, "Inquiry response message is empty");
                return false;
            }

            if (!inquiryMessage.Options.Any())
            {
                Tracer.Write(TraceCategory.Exception, TraceEventType.Verbose, "Inquiry response contained no options available on the device");
                return false;
            }

            try
            {
                descriptor.Update(inquiryMessage);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Exception, TraceEventType.Error, "Failed to update descriptor - {0}", ex);
                updated = false;
            }

            return updated;
        }
    }
}
