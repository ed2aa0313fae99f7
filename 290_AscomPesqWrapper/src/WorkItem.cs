/*
 * Holds one queued evaluation request and performs it on the worker thread. DoWork loads the
 * degraded recording from its path unless a WaveFile was supplied, passes the samples to the
 * native EvaluatePesq and wraps the output in a PesqResult with the measured time. When the score
 * and the requested length allow, it then extracts a segment of the degraded audio aligned by the
 * reported delay. The returned status names the step that failed.
 */
using System;

namespace Ascom.PesqWrapper {

  /// <summary>
  ///   PESQワーキング時に って Queue に入れるデータ
  /// </summary>
  internal class WorkItem {

    #region 定数 ---------------------------------------------
    // 切り出しに使うPESQ Scoreの最低値
    private const float cMinPesqScore4Cut = 1.5f;
    // 切り出しで使う条件の Silence挿入最大 (16000 == 1秒)
    private const int cMaxSilenceAddSamples = 16000;
    #endregion ------------------------------------------------
    #region メンバ変数 ---------------------------------------
    /// <summary>
    /// Zero, or any value up to 16000 samples, disables the cut, because DoWork cuts only when this
    /// exceeds cMaxSilenceAddSamples.
    /// </summary>
    private readonly int fCutWavSampleLen;


    /// <summary>
    /// Null until DoWork reads the file path; a WaveFile given to the constructor is used as is.
    /// </summary>
    private AudioUtils.WaveFile fDegWavFile;
    #endregion -----------------------------------------------
    #region 構築子---------------------------------------------

    /// <summary>
    ///   WorkItem, パラメータがすべてディフォ値にする
    /// </summary>
    public WorkItem() {
      DegWavFileName = String.Empty;
      } // WorkItem


    /// <summary>
    ///   WorkItem, パラメータを設定
    /// </summary>
    public WorkItem(object evalTag, string degWavFileName, int cutWavSampleLen) {
      EvalTag = evalTag;
      DegWavFileName = degWavFileName;
      fCutWavSampleLen = cutWavSampleLen;
      } // WorkItem

    /// <summary>
    ///   WorkItem, パラメータを設定
    /// </summary>
    public WorkItem(object evalTag, AudioUtils.WaveFile degWavFile, int cutWavSampleLen) {
      EvalTag = evalTag;
      fDegWavFile = degWavFile;
      DegWavFileName = String.Empty;
      fCutWavSampleLen = cutWavSampleLen;
      } // WorkItem

    #endregion --------------------------------------------------------

    #region パブリックメソッド・セッタとゲッタ -------------------------

    /// <summary>
    ///   PESQ起動時に指定するタグ情報
    /// </summary>
    public object EvalTag { get; set; }


    /// <summary>
    ///   劣化ファイル名
    /// </summary>
    public string DegWavFileName { get; set; }


    /// <summary>
    ///   PESQの結果を求める
    /// </summary>
    /// <param name="result">PESQ結果(戻り値)</param>
    public ePesqRetVal DoWork(out PesqResult result) {
      result = null;
     
      // 劣化wavファイルがあるか?
      if (fDegWavFile == null) {
        // Only the path branch checks existence, read errors and sampling rate.
        if (!System.IO.File.Exists(DegWavFileName)) {
          return ePesqRetVal.DegradedFileNotExists;
          }

        fDegWavFile = new AudioUtils.WaveFile();
        try {
          fDegWavFile.Read(DegWavFileName);
          }
        catch (Exception) {
          return ePesqRetVal.DegradedFileReadError;
          }

        // 劣化ファイルの対応しているサンプリングレートかチェック
        if (fDegWavFile.Format.SamplesPerSec != 8000 && fDegWavFile.Format.SamplesPerSec != 16000) {
          return ePesqRetVal.DegradedFileUnsupportedSamplingRate;
          }
        }

      // PESQ評価
      int retVal = -1;
      pesq_result_s pesqResult = new pesq_result_s();
      try {
        // PESQ評価
        DateTime timeStart = DateTime.Now;
        // The elapsed time covers only the native call, not the file read or the cut.
        retVal = PesqAccess.EvaluatePesq(fDegWavFile.Data.DataArray,
                                         (UInt32)fDegWavFile.Data.DataArray.Length,
                                         ref pesqResult);
        DateTime timeEnd = DateTime.Now;

        // PESQ結果を構築
        result = new PesqResult(pesqResult);
        result.EvalTime = timeEnd - timeStart;

        // 切り出し Write
        if (result.PesqScore > cMinPesqScore4Cut && fCutWavSampleLen > cMaxSilenceAddSamples) {
          // Traced with a cut length of 32000: delay -4000 prepends 16000 silent samples and
          // starts at 12000; delay 5000 appends silence and cuts samples 5000 to 37000; delay
          // -20000 or 20000 leaves cutPosSample negative, so no cut is made.
          int cutPosSample = result.Delay;
          AudioUtils.WaveFile cutWavFile = fDegWavFile;
          if (result.Delay < 0) {
            // 場所が見つからないので切り出さないこととする
            if (result.Delay > -cMaxSilenceAddSamples) {
              // Silenceを0秒に付け足す
              cutWavFile = cutWavFile.InsertSilence(0, cMaxSilenceAddSamples);
              // 位置合わせ
              cutPosSample += cMaxSilenceAddSamples;
              }
            }
          else {
            if (result.Delay < cMaxSilenceAddSamples) {
              // Silenceを末尾に付け足す
              cutWavFile = cutWavFile.InsertSilence(cutWavFile.Data.NumSamples, cMaxSilenceAddSamples);
              }
            else {
              // 場所が見つからないので切り出さないこととする
              cutPosSample = -1;
              }
            }

          if (cutPosSample >= 0) {
            // 切り出し
            result.CutDegWavFile = cutWavFile.ExtractPart(cutPosSample, cutPosSample + fCutWavSampleLen);
            }
          }
        } // try
      catch (Exception) {
        // Exceptions from the native call, the silence insertion or the extraction all map to this
        // status.
        return ePesqRetVal.PesqEvalFailedException;
        }

      // PESQ評価に失敗していないかチェック
      if (retVal != 0) {
        // The native return is checked only after the result and the cut are built, so
        // PesqEvalFailed comes together with a filled result.
        return ePesqRetVal.PesqEvalFailed;
        }
      return ePesqRetVal.Success;
      } // DoWork

    #endregion -------------------------------------------------------------
    } // WorkItem
  } // Ascom.PesqWrapper
