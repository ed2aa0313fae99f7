using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.AcuDevices;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.SoftDspController;
using Xunit;

namespace Program.Tests
{
    // 217 AcuDevices (the ACU-R2, MTP4 and RMU audio units over 285 and its FTDI and setupapi stand-ins, which find no
    // unit here), 045 SoftDspController (a soft DSP group over one such device) and 336 EquipmentPesq (the PESQ and
    // POLQA executers and the voice quality sessions over the audio units).
    [Collection("DomainResolver")]
    public class AcuPesqEquipmentTests
    {
        // xunit may run the tests from shadow copies; the native setupapi stand-in is loaded from the build folder first,
        // and Mono's look-up by name then finds it.
        static AcuPesqEquipmentTests()
        {
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libsetupapi.so"), 2 /* RTLD_NOW */);
        }

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        static readonly Identity Model = new Identity(Guid.NewGuid());

        internal static SessionContext<T> Context<T>(T settings) where T : IServiceSettingsSet
        {
            return new SessionContext<T>(settings, CancellationToken.None, p => { }, new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));
        }

        static PhoneNumber Phone(NORRIRA.Core.Trace.ITracer tracer)
        {
            return new PhoneNumber("+4612345");
        }

        static IList<IAddition> NoAdditions(Type type)
        {
            return new List<IAddition>();
        }

        // 217: the device of a phone's audio unit is looked up through the USB tree and the unit's FTDI driver; with
        // no unit attached it does not initialize, and nothing can be recorded.
        [Fact]
        public void AcuDeviceDoesNotInitializeWithoutItsUnit()
        {
            IDevice byParent = DeviceFactory.CreateDeviceManager(new Identity(Guid.NewGuid()), new Label("UE1"), Model, @"USB\VID_0403&PID_6001\UE1",
                MosAlgorithmType.Polqa, VoiceQualityAudioSource.HandsetMicrophone, VoiceQualityCallType.Circuit, VoiceQualityMeasurementType.DlUl,
                CallDirection.OriginatedReceived, (IAcmSelector)null);
            IDevice bySerial = DeviceFactory.CreateDeviceManager(new Identity(Guid.NewGuid()), new Label("UE2"), Model, string.Empty,
                MosAlgorithmType.Polqa, VoiceQualityAudioSource.UsbEcm, VoiceQualityCallType.Circuit, VoiceQualityMeasurementType.DlUl,
                CallDirection.OriginatedReceived, "FT12345", 1);

            Assert.IsType<AcuR2DeviceManager>(byParent);
            Assert.False(byParent.Init());
            Assert.False(byParent.StartRecord());
            Assert.False(bySerial.Init());
            Assert.Null(DeviceFactory.CreateDeviceManager(new Identity(Guid.NewGuid()), new Label("UE3"), Model, "x", MosAlgorithmType.Polqa,
                VoiceQualityAudioSource.Odm, VoiceQualityCallType.Circuit, VoiceQualityMeasurementType.DlUl, CallDirection.OriginatedReceived, "FT1", 1));
        }

        // 045: a soft DSP group over an ACU device with no unit reports that its item failed to initialize.
        [Fact]
        public void SoftDspGroupReportsItsItemInitFailureWithoutAnAcuUnit()
        {
            SoftDspItem item = SoftDspItemFactory.CreateItem(new Identity(Guid.NewGuid()), new Label("UE1"), Model, @"USB\VID_0403&PID_6001\UE1",
                MosAlgorithmType.Polqa, VoiceQualityAudioSource.AcuR2, VoiceQualityCallType.Circuit, VoiceQualityMeasurementType.DlUl, null);
            using (var group = new SoftDspGroup(item))
            {
                var errors = new List<SoftDspError>();
                var states = new List<SoftDspState>();
                group.OnError += (s, e) => errors.Add(e.Error);
                group.OnMeasurementState += (s, e) => states.Add(e.State);

                Assert.False(group.Start());
                Assert.Equal(new List<SoftDspError> { SoftDspError.ItemInitFailure }, errors);
                Assert.Equal(new List<SoftDspState> { SoftDspState.StartMeasure }, states);
                Assert.False(group.IsRunning);
            }
        }

        // 045: while a group records, each buffer the device hands on becomes an audio frame of 16-bit samples for the
        // audio sync; a buffer older than the last one is dropped. Stopping the group stops the device's recording.
        [Fact]
        public void SoftDspGroupHandsRecordedBuffersOnAsAudioFramesInOrder()
        {
            var device = new Unit();
            using (var group = new SoftDspGroup(SoftDspItemFactory.CreateItem(device)))
            {
                var frames = new List<NORRIRA.Equipment.QualityMeasurement.Common.AudioSync.SyncAudioFrame>();
                var states = new List<SoftDspState>();
                group.OnNewAudioFrame += (s, e) => frames.Add(e.AudioFrame);
                group.OnMeasurementState += (s, e) => states.Add(e.State);

                Assert.True(group.Start());
                device.Buffer(5, 1, -2);
                device.Buffer(4, 7, 7);
                device.Buffer(6, 3, 4);
                group.Stop(true);

                Assert.Equal(new[] { 5, 6 }, frames.Select(f => f.FrameNumber));
                Assert.Equal(new short[] { 1, -2 }, frames[0].Samples);
                Assert.Equal(8000, frames[1].SampleRate);
                Assert.Equal(new List<SoftDspState> { SoftDspState.StartMeasure, SoftDspState.Measuring, SoftDspState.StopMeasure }, states);
                Assert.True(device.RecordStopped);
            }
        }

        // 336: a message of the PESQ DSP unit, handed to the PESQ executer as the DSP wrapper (059) does, is written as
        // a frame that the PESQ decoders registered by 102's module identify.
        [Fact]
        public void PesqDspMessageBecomesAFrameThePesqDecoderIdentifies()
        {
            var frames = new List<Frame>();
            var executer = new PesqExecuter(new PesqChannelDescriptor(ChannelCategory.Pesq), "UE1", NoAdditions, Phone, PesqPairManager.Instance);
            executer.WriteCallback = frames.Add;

            // The PESQ header with message type 30 (reference info), then the sentence, the samples and pattern starts.
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write((ushort)1); w.Write(0u); w.Write(20u); w.Write(30u); w.Write(0xBEEFu); w.Write(7u);
            w.Write(3u); w.Write(48000u); w.Write(100u); w.Write(16100u); w.Write(32100u);
            w.Flush();
            executer.dspMsgToMsgServer(stream.ToArray());

            Frame frame = Assert.Single(frames);
            using (var resolver = new DomainResolver())
            {
                IUnityContainer container = resolver.Container.CreateChildContainer();
                container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var identification = container.Resolve<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                Message message = identification.GetIdentifiers(frame.ProducerIdentity).Select(i => i.IdentifyMessage(frame)).First(m => m != null);

                var info = Assert.IsType<NORRIRA.Decoder.Messages.Pesq.DspReferenceInfo>(message);
                Assert.True(info.TryDecodeMessage());
                Assert.Equal(48000u, info.nrOfSamples);
            }
        }

        // 336: a PESQ measurement by the AQM box runs on the equipment's audio quality channel, which is told of its
        // start and stop and writes those states as frames; with no such channel the measurement fails.
        [Fact]
        public void AqmPesqMeasurementRunsOnTheAudioQualityChannel()
        {
            var descriptor = new PesqChannelDescriptor(ChannelCategory.Pesq);
            var executer = new PesqExecuter(descriptor, "UE1", NoAdditions, Phone, PesqPairManager.Instance);
            var settings = new PesqSettings { MeasurementType = PesqMeasurementReceiverType.AQM, PesqDuration = TimeSpan.FromMilliseconds(50) };

            var failure = Assert.Throws<ServiceExecutionException>(() => executer.Start(Context(settings)));
            Assert.Equal(ErrorCauseIdentity.PesqFailure, failure.ErrorCause.Identity);

            var channel = new AudioQualityChannel(descriptor.ProviderInstanceIdentity);
            Assert.True(QualityMeasurementLink.Instance.RegisterQualityMeasurementChannel(channel));
            try
            {
                PesqSessionResult result = executer.Start(Context(settings));

                Assert.Equal("+4612345", result.PhoneNumber);
                Assert.Equal(SessionStatus.Started, Assert.IsType<SessionStatusFrame>(Assert.Single(channel.Queue.NextAvailable.Frames)).Status);
                Assert.Equal(SessionStatus.Stopped, Assert.IsType<SessionStatusFrame>(Assert.Single(channel.Queue.NextAvailable.Frames)).Status);
                Assert.Null(channel.Queue.NextAvailable);
            }
            finally
            {
                QualityMeasurementLink.Instance.UnregisterQualityMeasurementChannel(channel);
            }
        }

        // 336: a POLQA measurement needs a counted licence; the licence check refuses, so it neither may start nor
        // starts, and the audio quality channel hears of nothing.
        [Fact]
        public void PolqaMeasurementIsRefusedWithoutALicence()
        {
            var descriptor = new PesqChannelDescriptor(ChannelCategory.Pesq);
            using (var licence = new CountLicenseHandler("PESQ-UPDEQ-Endpoints_Count", descriptor.InstanceIdentity.ToString()))
            {
                var executer = new PolqaNbExecuter(descriptor, "UE1", NoAdditions, Phone, PesqPairManager.Instance, licence);
                var settings = new PesqSettings { MeasurementType = PesqMeasurementReceiverType.AQM, PesqDuration = TimeSpan.FromMilliseconds(50) };
                var channel = new AudioQualityChannel(descriptor.ProviderInstanceIdentity);
                Assert.True(QualityMeasurementLink.Instance.RegisterQualityMeasurementChannel(channel));
                try
                {
                    Assert.Contains(executer.CanStart(settings), r => r.Message == "Not enough Polqa licenses");
                    var refused = Assert.Throws<ServiceExecutionException>(() => executer.Start(Context(settings)));
                    Assert.Equal(ErrorCauseIdentity.NotEnoughLicenses, refused.ErrorCause.Identity);
                    Assert.Null(channel.Queue.NextAvailable);
                }
                finally
                {
                    QualityMeasurementLink.Instance.UnregisterQualityMeasurementChannel(channel);
                }
            }
        }

        // 336: the voice quality executers (190) find the PESQ equipment's session selector through the quality
        // measurement link; its session over the ACU, MTP4 or RMU unit fails when the phone's unit is not there.
        [Theory]
        [InlineData(VoiceQualityAudioSource.AscomAcuR2)]
        [InlineData(VoiceQualityAudioSource.AscomMtp4)]
        [InlineData(VoiceQualityAudioSource.AscomRmu)]
        public void AscomSessionFailsWithoutItsAudioUnit(VoiceQualityAudioSource audioSource)
        {
            var descriptor = new PesqChannelDescriptor(ChannelCategory.Pesq);
            using (var resolver = new DomainResolver())
            {
                // The scheduler link that 024's module registers, built over the domain's notification broker (the
                // application's label manager, which it also asks for, is not part of the domain).
                IUnityContainer container = resolver.Container.CreateChildContainer();
                container.RegisterInstance<NORRIRA.Equipment.QualityMeasurement.Utils.IVoiceQualityMeasurementSchedulerLink>(
                    new NORRIRA.Equipment.QualityMeasurement.Utils.VoiceQualityMeasurementSchedulerLink(
                        container.Resolve<NORRIRA.Domain.Notification.INotificationBroker>(), null));
                using (var selector = new PesqVoiceQualitySessionSelector(descriptor, Model, @"USB\VID_0403&PID_6001\UE1", NoAdditions, Phone, null, null, container))
                {
                    selector.RegisterService(null, new List<ServiceIdentity>());
                    var found = (ISessionSelector<VoiceQualitySettings, VoiceQualitySessionResult>)QualityMeasurementLink.Instance.GetSessionSelector(
                        descriptor.ProviderInstanceIdentity, ServiceIdentity.VoiceQuality, ChannelCategory.AllocationNeeded);
                    Assert.Same(selector, found);

                    var settings = new VoiceQualitySettings { AudioSource = audioSource, CallType = VoiceQualityCallType.Circuit, Duration = TimeSpan.FromSeconds(1) };
                    var failure = Assert.Throws<ServiceExecutionException>(() => found.Start(Context(settings)));
                    Assert.Equal(ErrorCauseIdentity.AudioSourceNotAvailable, failure.ErrorCause.Identity);
                }
            }
        }

        // The audio quality channel of an equipment, as the quality measurement link reaches it.
        sealed class AudioQualityChannel : IWorkOrderChannel
        {
            public AudioQualityChannel(Identity provider) { ProviderInstanceIdentity = provider; }
            public WorkOrderQueue Queue { get; } = new WorkOrderQueue();
            public Identity ProviderInstanceIdentity { get; }
            public ProducerIdentity ProducerIdentity { get { return ProducerIdentities.QualityAudioClass; } }
            public void OnNewWorkOrder(IWorkOrder workOrder) { Queue.Add(workOrder); }
        }

        // An audio unit that records at 8 kHz and plays at given frames; the test hands it the buffers it records.
        sealed class Unit : IDevice
        {
            static readonly AcuDeviceSampleInfo Sample = new AcuDeviceSampleInfo("ref.wav", "ref.wav", 1);

            public bool RecordStopped { get; private set; }

            public void Buffer(int frameNumber, short first, short second)
            {
                byte[] bytes = BitConverter.GetBytes(first).Concat(BitConverter.GetBytes(second)).ToArray();
                OnAcuBufferReceived(this, new AcuBufferReceivedEventArgs("UE1", frameNumber, Sample, AcuAudioSampleRate.SampleRate8kHz, bytes));
            }

            public bool Init() { return true; }
            public bool StartPlay(AcuDeviceSampleInfo sampleInfo, bool oldApi = false) { return true; }
            public bool StartPlay(int frameNumber, int sampleOffset, AcuDeviceSampleInfo sampleInfo) { return true; }
            public bool StopPlay() { return true; }
            public bool StartRecord() { return true; }
            public bool StopRecord() { RecordStopped = true; return true; }
            public void Close() { }
            public AcuFinishedRecordEventArgs LastRecordedBufferEventArgs { get { return null; } }
            public AcuDeviceDescriptor AcuDeviceDescriptor { get { return null; } }
            public MosAlgorithmType AlgorithmType { get { return MosAlgorithmType.Polqa; } }
            public VoiceQualityCallType CallType { get { return VoiceQualityCallType.Circuit; } }
            public VoiceQualityMeasurementType MeasurementType { get { return VoiceQualityMeasurementType.DlUl; } }
            public CallDirection CallDirection { get { return CallDirection.OriginatedReceived; } }
            public Label DeviceLabel { get { return new Label("UE1"); } }
            public Identity DeviceInstanceIdentity { get { return Model; } }
            public ReadOnlyCollection<AcuDeviceSampleInfo> SampleList { get { return new[] { Sample }.ToList().AsReadOnly(); } }
            public bool IsDelayPlaySupported { get { return true; } }
            public event EventHandler<AcuFinishedPlayEventArgs> OnAcuFinishedPlay;
            public event EventHandler<AcuBufferReceivedEventArgs> OnAcuBufferReceived = delegate { };
            public event EventHandler<AcuFinishedRecordEventArgs> OnAcuFinishedRecord;
        }
    }
}
