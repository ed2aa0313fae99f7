using System.Threading;
using NORRIRA.DspFreeController;
using NORRIRA.Services;
using Xunit;

namespace Program.Tests
{
    // The channel map is one instance for the whole process: each test frees the channels it takes. A slave waits for its
    // master in real time, so these run alone, with the equipment tests.
    [Collection("EquipmentDetectors")]
    public class DspFreeControllerTests
    {
        [Fact]
        public void PairingTwoChannelsMakesEachTheOthersCorrespondent()
        {
            var process = new DspFreeProcess();
            Assert.True(process.AddPairing("ue-master", DspFreeAudioChannel.Channel1));
            Assert.True(process.AddPairing("ue-slave", DspFreeAudioChannel.Channel2));

            Assert.Equal("ue-slave", process.GetCorrespondingIdentity("ue-master"));
            Assert.Equal("ue-master", process.GetCorrespondingIdentity("ue-slave"));

            Assert.True(process.RemovePairing("ue-slave"));
            Assert.Equal(string.Empty, process.GetCorrespondingIdentity("ue-slave"));
            Assert.False(process.Result);
            Assert.Equal("Pairing is not ready.", process.ErrorMessage);
            Assert.True(process.RemovePairing("ue-master"));
        }

        [Fact]
        public void ChannelTakenByAnotherEquipmentIsRefused()
        {
            var process = new DspFreeProcess();
            Assert.True(process.AddPairing("ue-a", DspFreeAudioChannel.Channel3));
            Assert.True(process.Result);

            Assert.False(process.AddPairing("ue-b", DspFreeAudioChannel.Channel3));
            Assert.Equal("Duplicate channel name.", process.ErrorMessage);
            // The same equipment may take its channel again.
            Assert.True(new DspFreeProcess().AddPairing("ue-a", DspFreeAudioChannel.Channel3));
            Assert.True(process.RemovePairing("ue-a"));
        }

        [Fact]
        public void PesqProcessNeedsPairingAndMasterPlayFiles()
        {
            var process = new DspFreeProcess();
            Assert.False(process.StartPesqProcess("ue-unpaired"));

            Assert.True(process.AddPairing("ue-master3", DspFreeAudioChannel.Channel3));
            Assert.False(process.StartPesqProcess("ue-master3"));
            Assert.True(process.RemovePairing("ue-master3"));
        }

        [Fact]
        public void SlaveWithoutMasterTimesOutAndReportsStop()
        {
            var process = new DspFreeProcess();
            Assert.True(process.AddPairing("ue-slave4", DspFreeAudioChannel.Channel4));
            var stopped = new ManualResetEvent(false);
            PesqMeasurementStatus status = PesqMeasurementStatus.Measuring;
            process.OnPesqMeasurementStatus += (s, e) => { status = e.Status; stopped.Set(); };

            Assert.True(process.StartPesqProcess("ue-slave4"));
            Assert.True(stopped.WaitOne(20000));
            Assert.Equal(PesqMeasurementStatus.StopMeasure, status);
            Assert.Equal("Channel operation has timed out.", process.ErrorMessage);
            Assert.True(process.StopPesqProcess());
        }
    }
}
