/*
 * Moves a finished audio recording into the configured recording folder, optionally renaming it to
 * carry the MOS algorithm and score or the calculation error, and deletes recordings. Both methods
 * do nothing for an empty file name, pass service-execution and cancellation exceptions on to the
 * caller, and only trace any other file failure.
 */
using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.ServiceModel;
using NORRIRA.MosCalculator.Common;
using System.Globalization;

namespace NORRIRA.Equipment.Pesq
{
    /// <summary>
    /// static class for audio file to open
    /// </summary>
    [CLSCompliant(false)]
    public static class AudioFile
    {
        /// <summary>
        /// move file to new location
        /// </summary>
        /// <param name="fileName">the original file to move</param>
        /// <param name="mosScore">the mos score of the file</param>
        /// <param name="algorithm">the Mos algorithm used</param>
        /// <param name="latestRecordingIndex">the index of latest recordings</param>
        /// <param name="calculationResult">the result of calculation</param>
        /// <param name="addMos">the AddMos</param>
        public static void MoveFile(string fileName, Mos mosScore, MosAlgorithm algorithm, int latestRecordingIndex, CalculationError calculationResult, bool addMos)
        {
            // An empty name means there is no recording, so nothing is moved.
            if (fileName.Length != 0)
            {
                string filePath = FileLocator.Instance.AudioRecordingPath;
                // The target folder is created on demand so the move below has a destination.
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }

                // This call is outside the try block, so an error reading the attributes reaches
                // the caller; read-only files are left where they are.
                FileAttributes fileAttributes = File.GetAttributes(fileName);
                if ((fileAttributes & FileAttributes.ReadOnly) != FileAttributes.ReadOnly)
                {
                    // not read only - rename and move
                    string newFileName;
                    string file = Path.GetFileNameWithoutExtension(fileName);
                    string fileExtesnion = Path.GetExtension(fileName);
                    string recordingNumber = latestRecordingIndex.ToString(CultureInfo.InvariantCulture);

                    if (addMos)
                    {
                        String mosStringTag = mosScore.ToString();
                        // Both separators are replaced so the score text gives the same name
                        // whichever decimal separator the culture uses.
                        mosStringTag = mosStringTag.Replace(".", "$");
                        mosStringTag = mosStringTag.Replace(",", "$");

                        if (calculationResult == CalculationError.NoError)
                        {
                            // For example, "call.wav" with recording index 3 and a score rendered
                            // as 3.5 becomes filePath\call$<algorithm name>$3$5\3.wav.
                            newFileName = filePath + @"\" + file + "$" + ExtendsMosAlgorithm.Name(algorithm) + "$" + mosStringTag + @"\" + recordingNumber + fileExtesnion;
                        }
                        else
                        {
                            // On a failed calculation the score is left out, and the error name
                            // follows the recording number instead.
                            newFileName = filePath + @"\" + file + "$" + ExtendsMosAlgorithm.Name(algorithm) + @"\" + recordingNumber + "$" + calculationResult.ToString() + fileExtesnion;
                        }
                    }
                    else
                    {
                        // Without MOS tagging the file keeps its own name and only changes folder.
                        newFileName = filePath + @"\" + file + fileExtesnion;
                    }

                    Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "Create file {0}", newFileName);

                    // create temporary filename
                    try
                    {
                        // The file is first moved under the target name plus ".tmp" and then
                        // renamed; if the second move fails, it stays under the ".tmp" name.
                        string tmpFileName = newFileName + ".tmp";
                        File.Move(fileName, tmpFileName);
                        File.Move(tmpFileName, newFileName);
                    }
                    catch (ServiceExecutionException)
                    {
                        // Service and cancellation errors are rethrown so callers can abort; every
                        // other failure is only traced.
                        throw;
                    }
                    catch (OperationCanceledException)
                    {
                        throw;
                    }
                    catch
                    {
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "Unable to rename [{0}]", newFileName);
                    }
                }
            }
        }

        /// <summary>
        /// delete file
        /// </summary>
        /// <param name="fileName">the file to delete</param>
        public static void DeleteFile(string fileName)
        {
            if (fileName.Length != 0)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "Delete audio file [{0}]", fileName);
                try
                {
                    // Delete failures other than the two rethrown types are only traced, so a
                    // recording that cannot be deleted does not stop the caller.
                    File.Delete(fileName);
                }
                catch (ServiceExecutionException)
                {
                    throw;
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "Unable to delete [{0}]", fileName);
                }
            }
        }
    }
}
