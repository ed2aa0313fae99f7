namespace NORRIRA.MosCalculator.Common.AlgorithmSpecific.Pesq
{
    /// <summary>
    /// Has no constructor defaults: ResultStruct, Filename and CalculationError start as null, and
    /// Delay and Volume as zero, until the calculator fills them in.
    /// </summary>
    public class PesqCompletedEventArgs : CalculationCompletedEventArgs
    {
        #region Properties  /////////////////////////////
        /// <summary>
        /// This is small struct with PESQ's own calculations
        /// </summary>
        public PesqErrorInfo ResultStruct { get; set; }

        /// <summary>
        /// Time in Milliseconds between main Reference and main Degraded recording start
        /// </summary>
        public int Delay { get; set; }

        /// <summary>
        /// Time in Milliseconds between left and right recordings start. NULL if there is no 2. ch block.
        /// </summary>
        public double? SpeechPathDelay { get; set; }

        /// <summary>
        /// Volume in dB of the main recording
        /// </summary>
        public double Volume { get; set; }

        /// <summary>
        /// Degraded recording's file name
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// In case of calculation failed it will be 'not NULL'
        /// </summary>
        public CalculationError CalculationError { get; set; }
        #endregion ///////////////////////
    }

    #region PesqErrorInfo
    /// <summary>
    /// Plain holder for PESQ's own result fields. The arrays start as null, and nothing here ties
    /// their lengths to Nutterances.
    /// </summary>
    public class PesqErrorInfo
    {
        public PesqErrorInfo() { }
        public long Nutterances { get; set; }      /* number of utterances found */
        public long Largest_uttsize { get; set; }     /* size of the largest utterance */
        public long Nsurf_samples { get; set; }    /* number of samples in "model output" array */
        public long Crude_DelayEst { get; set; }   /* the crude, utterance level, alignment */
        public float Crude_DelayConf { get; set; }       /* confidence in the above delay estimate */
        public int[] UttSearch_Start { get; set; }    /* start of the utterance search */
        public int[] UttSearch_End { get; set; }      /* end of the utterance search */
        /// <summary>
        /// The full delay of an utterance is this entry plus Crude_DelayEst, in the same unit. For
        /// example, 40 + 1600 = 1640.
        /// </summary>
        public int[] Utt_DelayEst { get; set; }       /* Utt_DelayEst+Crude_DelayEst=delay estimate */
        public int[] Utt_Delay { get; set; }          /* the utterance level delay estimate */
        public int[] Utt_DelayConf { get; set; }      /* confidence of the utterance estimate */
        public int[] Utt_Start { get; set; }          /* start of the utterance */
        public int[] Utt_End { get; set; }            /* end of the utterance */
        public float pesq_mos { get; set; }               /* the raw PESQ MOS  */
        public float fPesq_MOS_LQO { get; set; }          /* the MOS_LQO that is output by PESQ */
        public float fFrequentAQM1_MOS_LQO { get; set; }  /* secondary mapping 1 best in Class A German tests */
        public float fFrequentAQM2_MOS_LQO { get; set; }  /* secondary mapping 2 best in Class B German tests */
        /// <summary>
        /// This is a fraction, not a percentage: 0.25 means a quarter of the signal is silence.
        /// </summary>
        public float fMaxSilencePercentage { get; set; }  /* number between 0 and 1 describing silence content */
        public int cond_nr { get; set; }                 /* condition number for this signal */
    }
    #endregion
}
