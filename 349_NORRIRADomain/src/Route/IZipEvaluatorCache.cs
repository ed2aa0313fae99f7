/*
 * Temporary extraction area for archive files: lists file names, extracts chosen ones, gives the
 * Uri of each extracted file, and removes temporary files that the given OpenArguments do not use.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    public interface IZipEvaluatorCache
    {
        string TempPath { get; }

        ISet<string> FileNames { get; }

        void ExtractFiles(IEnumerable<string> filenames);

        Uri GetExtractedFile(string filename);

        void RemoveUnusedTemporaryFiles(IEnumerable<OpenArguments> openArguments);
    }
}
