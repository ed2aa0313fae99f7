using Ascom.PolqaWrapper;
using AudioUtils;
using qvSipCommon;

namespace qvSipVoiceEvaluator
{
    public class PolqaEvaluator : PesqEvaluator
    {
        readonly WaveFile fRefWavFile;
        ePolqaListeningCondition fEvalType = ePolqaListeningCondition.ePolqaQuietNb;
        public PolqaEvaluator(IRecPlayControl recPlayControl, string referenceWavFileName, string wavWriteDir, eWavPlayMode wavPlayMode, bool doRecAndEval, uint playRecDelay, System.Threading.ThreadPriority evalThreadPriority, EEvaluatorTypes type)
            : base(recPlayControl, referenceWavFileName, wavWriteDir, wavPlayMode, doRecAndEval, playRecDelay, evalThreadPriority)
        {
            // Only PolqaNoisyNb selects the noisy condition. Every other type is scored as quiet
            // narrowband.
            if (type == EEvaluatorTypes.PolqaNoisyNb)
                fEvalType = ePolqaListeningCondition.ePolqaNoisyNb;

            fRefWavFile = new WaveFile();
            // Read once here and reused for every evaluation.
            fRefWavFile.Read(referenceWavFileName);
        }
        /// <summary>
        /// Only results PESQ rated OK are rescored with POLQA, synchronously, on the recorded file.
        /// </summary>
        internal override void DoCallBack(VoiceEvalResult result)
        {
            if(result.ResultCode == eResultCode.OK)
            {
                result.MosAlgo = (fEvalType == ePolqaListeningCondition.ePolqaQuietNb) ? eMosAlgo.POLQAQuietNb : eMosAlgo.POLQANoisyNb;
                // Stays 1.0 if POLQA fails.
                result.MosValue = 1.0f;
                var degWavFile = new WaveFile();
                degWavFile.Read(result.VoiceEvalFile);
                PolqaResult polqaResult;
                ePolqaRetVal retVal = SyncPolqa.EvalPolqa(fRefWavFile, degWavFile, fEvalType, out polqaResult);
                // A score of 1.0 or lower marks the result failed.
                if(retVal == ePolqaRetVal.OK && polqaResult.PolqaScore > 1.0)
                {
                    result.MosValue = (float)polqaResult.PolqaScore;
                }
                else
                    result.ResultCode = eResultCode.VoiceEvalFailed;
            }
            base.DoCallBack(result);
        }
    }
}
