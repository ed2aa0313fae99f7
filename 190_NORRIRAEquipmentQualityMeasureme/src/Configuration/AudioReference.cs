/*
 * Declares the kinds of reference audio file and the contract for looking up reference files and
 * sync pattern info by algorithm, sample rate, file kind and model identity.
 */
using System.Collections.Generic;
using NORRIRA.Configuration;
using NORRIRA.Business;
using NORRIRA.Services;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.QualityMeasurement.Configuration
{
    internal enum AudioReferenceFileType
    { 
        Play,
        Mos,
        Sync1,
        Sync2,
    }

    internal interface IAudioReferenceConfig
    {
        /// <summary>
        /// Returns every matching file for the given keys.
        /// </summary>
        IEnumerable<string> GetReferenceFiles(MosAlgorithmType algorithm, SampleRate sampleRate, AudioReferenceFileType referenceFileType, Identity modelIdentity);
        /// <summary>
        /// Uses the same keys as GetReferenceFiles, plus an int index that picks a single file.
        /// </summary>
        string GetReferenceFile(MosAlgorithmType algorithm, SampleRate sampleRate, AudioReferenceFileType referenceFileType, int index, Identity modelIdentity);
        /// <summary>
        /// Unlike the file lookups, this one takes no sample rate.
        /// </summary>
        IEnumerable<AudioReference.SyncPatternInfo> GetSyncPatternInfo(MosAlgorithmType algorithm, AudioReferenceFileType referenceFileType, Identity modelIdentity);
    }
}
