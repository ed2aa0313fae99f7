using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Composer
{
    // Members of the REFINEMENT_TIMER measurement that ComposerGroup.cs and
    // ComposerGroup.RefinementFrameAndGenerationTimer.cs read and that stood nowhere.
    partial class ComposerGroup
    {
        /// <summary>
        /// Folder and file ending of the per generation timing files: %TEMP%\ComposerGroup&lt;generation&gt;.txt.
        /// </summary>
        private static readonly string LocalDataStorePath = Path.Combine(Path.GetTempPath(), "ComposerGroup");
        private const string FilePostFix = ".txt";

        private partial class GenerationTimerTest
        {
            internal GenerationTimerTest(int generation)
                : this(string.Empty)
            {
                Generation = generation;
            }

            internal GenerationTimerTest(string name)
            {
                composerTimers = new Dictionary<IComposer, GenerationTimerTest>();
                stopWatch = new Stopwatch();
                Name = name;
            }
        }
    }
}
