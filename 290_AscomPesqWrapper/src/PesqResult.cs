using System;

using AudioUtils;

namespace Ascom.PesqWrapper {

  /// <summary>
  ///   PESQ 算出結果
  /// </summary>
  public class PesqResult {

    private float m_pesqScore;
    private float m_pesqLq;
    private float m_gain;
    private int m_delay;
    /// <summary>
    /// Stays zero unless DoWork sets it after a native evaluation, so a result from the public
    /// constructor prints "EvalTime [ms]: 0".
    /// </summary>
    private TimeSpan m_evalTime = new TimeSpan(0);

    /// <summary>
    /// Stays null unless DoWork cut the degraded audio, which needs a score above 1.5, a cut length
    /// above 16000 samples and a delay in range.
    /// </summary>
    private WaveFile m_cutDegWavFile;

    /// <summary>
    ///   PESQ評価結果構築子
    /// </summary>
    public PesqResult() {
      } // PesqResult


    /// <summary>
    ///   PESQ評価結果構築子
    /// </summary>
    internal PesqResult(pesq_result_s res) {
      // Only the four native fields are copied here; EvalTime and CutDegWavFile are filled in by
      // the caller afterwards.
      PesqScore = res.pesq_score;
      PesqLq = res.pesq_lq;
      Gain = res.gain;
      Delay = res.delay;
      } // PesqResult

    /// <summary>
    ///   PESQ評価結果
    /// </summary>
    public float PesqScore {
      get { return m_pesqScore; }
      set { m_pesqScore = value; }
      } // PesqScore

    /// <summary>
    ///   PESQ評価結果(Listening Quality)
    /// </summary>
    public float PesqLq {
      get { return m_pesqLq; }
      set { m_pesqLq = value; }
      } // PesqLq

    /// <summary>
    ///   PESQ評価結果(ゲイン)
    /// </summary>
    public float Gain {
      get { return m_gain; }
      set { m_gain = value; }
      } // Gain

    /// <summary>
    ///   ディレイの評価値
    /// </summary>
    public int Delay {
      get { return m_delay; }
      set { m_delay = value; }
      } // Delay

    /// <summary>
    ///   PESQの評価時間
    /// </summary>
    public TimeSpan EvalTime {
      get { return m_evalTime; }
      set { m_evalTime = value; }
      } // EvalTime

    /// <summary>
    ///   切り出された劣化ファイル
    /// </summary>
    public WaveFile CutDegWavFile {
      get { return m_cutDegWavFile; }
      set { m_cutDegWavFile = value; }
      } // CutDegWavFile


    /// <summary>
    ///   pesqの文字列
    /// </summary>
    public override string ToString() {
      // EvalTime is rounded to whole milliseconds, e.g. 1234.6 ms prints as 1235.
      return String.Format("PesqScore: {0:F3}, PesqLq: {1:F3}, Gain: {2:F3}, Delay: {3}, EvalTime [ms]: {4:F0}",
                           m_pesqScore,
                           m_pesqLq,
                           m_gain,
                           m_delay,
                           m_evalTime.TotalMilliseconds);
      } // ToString

    } // PesqResult


  #region C言語から移植したモジュール

  /// <summary>
  ///   pesq_result_s 構造体を移植
  /// </summary>
  public struct pesq_result_s {

    #region メンバ変数

    /// <summary>
    ///   PESQ評価結果
    /// </summary>
    public float pesq_score;

    /// <summary>
    ///   PESQ評価結果(Listening Quality)
    /// </summary>
    public float pesq_lq;

    /// <summary>
    ///   PESQ評価結果(ゲイン)
    /// </summary>
    public float gain;

    /// <summary>
    ///   ディレイの評価値
    /// </summary>
    public int delay;

    #endregion

    /// <summary>
    ///   pesqの文字列
    /// </summary>
    public override string ToString() {
      return String.Format("PesqScore: {0:F3}, PesqLq: {1:F3}, Gain: {2:F3}, Delay: {3}",
                           pesq_score,
                           pesq_lq,
                           gain,
                           delay);
      } // ToString

    /// <summary>
    ///   Csvの1行
    /// </summary>
    public string ToCsvString() {
      // Fields are separated by ';', not ','. Their order must match CsvHeader, and EvalTime is
      // not written.
      return String.Format("{0:F3};{1:F3};{2:F3};{3}",
                           pesq_score,
                           pesq_lq,
                           gain,
                           delay);
      } // ToCsvString


    /// <summary>
    ///   Csvの1行のタイトル
    /// </summary>
    public static string CsvHeader {
      // Keep in step with ToCsvString; each name here labels the field at the same position there.
      get { return "PesqScore;PesqLq;Gain;Delay"; }
      } // CsvHeader
      
    } // pesq_result_s

  #endregion

  } // Ascom.PesqWrapper
