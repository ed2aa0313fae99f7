/*
 * Keeps idle MOS calculators grouped first by algorithm and then by reference file name, so a
 * later request with the same pair can reuse one instead of building and initializing a new one.
 * GetCalculator takes an idle calculator out of its list or else creates one, and
 * ReleaseCalculator puts it back under the algorithm and reference file the calculator itself
 * reports. The first GetCalculator call fixes the full-calculation mode for every later call.
 * Clear disposes and drops every pooled calculator.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.MosCalculator.Common;

namespace NORRIRA.MosCalculator
{
    public class MosCalculatorPool
    {
        private static readonly MosCalculatorPool m_instance = new MosCalculatorPool();
        private Dictionary<MosAlgorithm, Dictionary<string, List<IMosCalculator>>> pool = new Dictionary<MosAlgorithm, Dictionary<string, List<IMosCalculator>>>();
        private object syncObject = new object();
        /// <summary>
        /// Null until the first GetCalculator call, then holds the mode every later request must
        /// match.
        /// </summary>
        private bool? useFullCalculation;

        public static MosCalculatorPool Instance
        {
        get { return m_instance; }
        }

        [Obsolete("Not used anymore", true)]
        public IMosCalculator GetCalculator(string referenceFilename, MosAlgorithm algorithm)
        {
            return GetCalculator(referenceFilename, algorithm, false);
        }

        public IMosCalculator GetCalculator(string referenceFilename, MosAlgorithm algorithm, bool fullCalculation)
        {
            IMosCalculator result = null;
            // Example: a first call with true stores true, and a later call with false is traced
            // as critical and gets null.
            if (useFullCalculation != null && useFullCalculation != fullCalculation)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Already configured for full MOS calculation.");
                return null;
            }

            useFullCalculation = fullCalculation;

		lock (syncObject)
		{
            Dictionary<string, List<IMosCalculator>> refs = null;
            if (pool.TryGetValue(algorithm, out refs))
            {
                List<IMosCalculator> list = null;
                if (refs.TryGetValue(referenceFilename, out list))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Entries whose IsBusy is true stay in the list and are skipped.
                        if (!list[i].IsBusy)
                        {
                            result = list[i];
                            // A handed-out calculator leaves the pool, so it is only found again
                            // after ReleaseCalculator.
                            list.RemoveAt(i);
                            return result;
                        }
                    }
                }
            }
        }

            // By this point the flag equals fullCalculation, so the fallback to false does not
            // change the result.
            result = CreateNewCalculator(referenceFilename, algorithm, useFullCalculation ?? false);
            return result;
        }

        public void ReleaseCalculator(IMosCalculator calculator)
        {
            if (calculator == null)
                return;

		lock (syncObject)
		{
            Dictionary<string, List<IMosCalculator>> refs = null;
            // Missing algorithm or reference-file entries are created here, so a calculator made
            // outside the pool can also be added.
            if (!pool.TryGetValue(calculator.MosAlgorithm, out refs))
            {
                refs = new Dictionary<string, List<IMosCalculator>>();
                pool.Add(calculator.MosAlgorithm, refs);
            }

            List<IMosCalculator> list = null;
            if (!refs.TryGetValue(calculator.ReferenceFile, out list))
            {
                list = new List<IMosCalculator>();
                refs.Add(calculator.ReferenceFile, list);
            }

            // Releasing the same instance twice keeps only one entry.
            if (!list.Contains(calculator))
                list.Add(calculator);

        }
        }

        /// <summary>
        /// Counts only calculators sitting in the pool, not ones currently handed out.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;

		lock (syncObject)
		{
            foreach (KeyValuePair<MosAlgorithm, Dictionary<string, List<IMosCalculator>>> item in pool)
            {
                foreach (KeyValuePair<string, List<IMosCalculator>> refs in item.Value)
                {
                    count += refs.Value.Count;
                }
            }
        }

                return count;
            }
        }

        public void Clear()
        {

		lock (syncObject)
		{
            foreach (KeyValuePair<MosAlgorithm, Dictionary<string, List<IMosCalculator>>> item in pool)
            {
                foreach (KeyValuePair<string, List<IMosCalculator>> refs in item.Value)
                {
                    foreach (IMosCalculator calculator in refs.Value)
                    {
                        ((IDisposable)calculator).Dispose();
                    }

                    refs.Value.Clear();
                }
                item.Value.Clear();
            }
            pool.Clear();
        }
        }

        /// <summary>
        /// For an algorithm with no case below, this returns null without initializing anything.
        /// </summary>
        private static IMosCalculator CreateNewCalculator(string referenceFilename, MosAlgorithm algorithm, bool useFullCalculation)
        {
            IMosCalculator calculator = null;

            switch (algorithm)
            {
                case MosAlgorithm.PESQ: calculator = new Pesq.PesqMosCalculator(); break;
                case MosAlgorithm.P862_1:
                // P862_1 and POLQA share one calculator type, which receives the algorithm and the
                // full-calculation flag.
                case MosAlgorithm.POLQA: calculator = new Polqa.PolqaMosCalculator(algorithm, useFullCalculation); break;
            }
            if (calculator != null)
            {
                calculator.Initialize(referenceFilename);
            }
            return calculator;
        }
    }
}
