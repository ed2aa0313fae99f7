using System;
using System.ComponentModel;

namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// The overall state of the system, live,recording, post-processing ...
    /// </summary>
    [Flags]
    public enum SystemState
    {
        /// <summary>
        /// Unknown state, us with caution
        /// </summary>
        None = 0x0,
        /// <summary>
        /// System is running, but no mode has been activated
        /// </summary>
        Idle = 0x1,
        /// <summary>
        /// Live system
        /// </summary>
        Live = 0x2,
        /// <summary>
        /// Post-processing is active
        /// </summary>
        PostProcessing = 0x4,
        /// <summary>
        /// System is recording
        /// </summary>
        Recording = 0x8,
        /// <summary>
        /// System is in the process of loading a route
        /// </summary>
        Loading = 0x10,
        // A configuration is in use: labels, preferred providers and activation are fixed by it.
        Configured = 0x20,
        // The system is shutting down / has shut down (330's Designer disables itself on them; the values are guesses).
        Terminating = 0x40,
        Terminated = 0x80,
        // The states the equipment navigator's (075) command state reads: a route is replayed (a guess: post
        // processing), and the detectors are detecting devices (a bit of its own, a guess).
        Replaying = PostProcessing,
        Detectors = 0x100,
        // The Pinpoint states that 150's information element storage reads: a recording is replayed (as Replaying),
        // and the indoor, test and planning modes of the Pinpoint application (bits of their own, guesses).
        Replay = PostProcessing,
        Indoor = 0x200,
        Test = 0x400,
        Planning = 0x800,
        // The names 149's Pinpoint menu reads (guesses): post processing, a data recording (also the measurement
        // recording that keeps a pinpoint run going), and the pinpoint run itself (a bit of its own).
        PostProcess = PostProcessing,
        DataRecording = Recording,
        RecordingMeasurement = Recording,
        PinpointRun = 0x1000,
    }


    /// <summary>
    /// Monitors and dispatches changes in system state
    /// </summary>
    public interface ISystemState : INotifyPropertyChanged
    {
        /// <summary>
        /// Current state of the system
        /// </summary>
        SystemState CurrentState { get; }

        /// <summary>
        /// Previous state of the system, i.e. CurrentState before
        /// the last change.
        /// </summary>
        SystemState PreviousState { get; }
    }
}
