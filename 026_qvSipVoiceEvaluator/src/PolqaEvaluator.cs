/*
 * Reuses the PESQ timing and recording loop but rescores each recording that PESQ accepted with
 * POLQA before subscribers see it: the DoCallBack override reads the recorded WAV and evaluates it
 * synchronously against a reference WAV read once in the constructor.
 */
using Ascom.PolqaWrapper;
using AudioUtils;
using qvSipCommon;

namespace qvSipVoiceEvaluator
{
    public class PolqaEvaluator : PesqEvaluator
    {
        readonly WaveFile fRefWavFile;
        ePolqaListeningCondition fEvalType = ePolqaListeningCondition.POLQA_LC_STANDARD_IRS;
        public PolqaEvaluator(IRecPlayControl recPlayControl, string referenceWavFileName, string wavWriteDir, eWavPlayMode wavPlayMode, bool doRecAndEval, uint playRecDelay, System.Threading.ThreadPriority evalThreadPriority, EEvaluatorTypes type)
            : base(recPlayControl, referenceWavFileName, wavWriteDir, wavPlayMode, doRecAndEval, playRecDelay, evalThreadPriority)
        {
            // Only POLQA_SWB selects the super-wideband condition. Every other type is scored as
            // standard narrowband.
            if (type == EEvaluatorTypes.POLQA_SWB)
                fEvalType = ePolqaListeningCondition.POLQA_LC_SWIDE_H;

            fRefWavFile = new WaveFile();
            fRefWavFile.Read(referenceWavFileName);
        }
        /// <summary>
        /// Only Okay results are rescored; Silence and GeneralError results pass to the base
        /// unchanged.
        /// </summary>
        internal override void DoCallBack(VoiceEvalResult result)
        {
            if(result.ResultCode == eResultCode.Okay)
            {
                // The algorithm label follows the listening condition chosen in the constructor.
                result.MosAlgo = (fEvalType == ePolqaListeningCondition.POLQA_LC_STANDARD_IRS) ? eMosAlgo.POLQA_NB : eMosAlgo.POLQA_SWB;
                // MosValue is preset to 1.0 and replaced only by a POLQA score above 1.0 returned
                // with PolqaOk; otherwise the result is downgraded to GeneralError.
                result.MosValue = 1.0f;
                var degWavFile = new WaveFile();
                degWavFile.Read(result.VoiceEvalFile);
                PolqaResult polqaResult;
                ePolqaRetVal retVal = SyncPolqa.EvalPolqa(fRefWavFile, degWavFile, fEvalType, out polqaResult);
                if(retVal == ePolqaRetVal.PolqaOk && polqaResult.PolqaScore > 1.0)
                {
                    result.MosValue = (float)polqaResult.PolqaScore;
                }
                else
                    result.ResultCode = eResultCode.GeneralError;
            }
            base.DoCallBack(result);
        }
    }
}
