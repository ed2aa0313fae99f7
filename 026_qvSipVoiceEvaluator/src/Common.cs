/*
 * Defines the contracts between an evaluator and its host: the evaluator calls IRecPlayControl to
 * play, record and log, the host drives IVoiceEvaluator to start and stop a cycle, and results
 * arrive through the VoiceEvalCallBack event.
 */
using System;
namespace qvSipVoiceEvaluator
{
    public delegate void VoiceEvalCallBack(qvSipCommon.VoiceEvalResult result);
    public enum eWavPlayMode
    {
        Reference,
        InsertPauseAtStart,
        InsertPauseAtEnd
    }
    public interface IRecPlayControl
    {
        bool StartPlaying(string wavFileName, bool loop, out string errMsg);
        void StopPlaying();
        string UserId { get; }
        void StartRecording(string wavFileName, uint streamRecordCounter);
        void StopRecording(uint streamRecordCounter);
        void Log(string msg);
    }
    public interface IVoiceEvaluator : IDisposable
    {
        void StartTrigger(bool startsWithRecording, bool playWavFile);
        void StopRecPlay();
        event VoiceEvalCallBack VoiceEvalResult;
    }
}
