using System;
using System.Collections.Generic;
using NORRIRA.Equipment.Frames.Melvovo;
using NORRIRAEquipmentMelvovoApiWrapper;
using Xunit;

namespace Program.Tests
{
    // NORRIRAEquipmentMelvovoApiWrapper connects to the Melvovo daemon, hands out its device and runs commands on it.
    // The device control client here is a stand-in with no daemon: connecting fails through the exception hook, the
    // device has no handle and does not activate, and commands answer null. The client's connection is one for the
    // process: not beside MelvovoEquipmentTests.
    [Collection("EquipmentDetectors")]
    public class MelvovoApiWrapperTests
    {
        [Fact]
        public void WithoutADaemonTheConnectionFailsThroughTheHookAndTheDeviceNeitherActivatesNorAnswers()
        {
            var hooked = new List<string>();
            var traced = new List<string>();
            var connected = false;
            var daemon = new MelvovoDaemon("127.0.0.1", 5555);
            try
            {
                daemon.Initialize(() => connected = true, ApiEnums.Notifications.None, ApiEnums.Events.MacRaProc, hooked.Add);

                Assert.False(connected);
                Assert.Contains("127.0.0.1:5555", Assert.Single(hooked));

                using (var equipment = daemon.GetEquipment(traced.Add))
                {
                    Assert.False(equipment.Activate());
                    var answers = new List<MelvovoObjectFrame>();
                    equipment.ExecuteCommand(ApiEnums.Commands.CampCellInfo, answers.Add);
                    equipment.ExecuteCommand(ApiEnums.Commands.CampCellInfo | ApiEnums.Commands.CqiConfig, answers.Add);
                    Assert.Equal(new MelvovoObjectFrame[] { null, null }, answers);
                }
                Assert.Single(traced);
            }
            finally
            {
                daemon.Cleanup();
            }
        }
    }
}
