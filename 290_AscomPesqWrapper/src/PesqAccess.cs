using System;
using System.Runtime.InteropServices;

namespace Ascom.PesqWrapper {

  /// <summary>
  ///   PESQ DLLへアクセスするクラス
  /// </summary>
  public class PesqAccess {

    /// <summary>
    ///   DLLバージョン確認
    /// </summary>
    [DllImport("pesqeval.dll", EntryPoint = "GetVersionPesq", CallingConvention = CallingConvention.StdCall)]
    public static extern UInt32 GetVersionPesq();


    /// <summary>
    ///   初期化
    /// </summary>
    /// <param name="refBuf">   リファレンスのバッファ</param>
    /// <param name="lengthRefBuf">   リファレンスのバッファ長</param>
    /// <param name="samplingRate">サンプリングレート (8000Hzか16000Hz. 8000Hzの場合はresampleして処理する)</param>
    /// <returns>成功なら0, エラーなら0ではない</returns>
    [DllImport("pesqeval.dll", EntryPoint = "InitPesq", CallingConvention = CallingConvention.StdCall)]
    public static extern int InitPesq([In] Int16[] refBuf,
                                      UInt32 lengthRefBuf,
                                      UInt32 samplingRate);

    /// <summary>
    ///   PESQ評価
    /// </summary>
    /// <param name="degBuf">    劣化信号のバッファ</param>
    /// <param name="lengthDegBuf">    劣化信号のバッファ長(リファレンスと同じ長さでないとだめ)</param>
    /// <param name="results">   PESQ評価結果</param>
    /// <returns>成功なら0, エラーなら0ではない</returns>
    [DllImport("pesqeval.dll", EntryPoint = "EvaluatePesq", CallingConvention = CallingConvention.StdCall)]
    public static extern int EvaluatePesq([In] Int16[] degBuf,
                                          UInt32 lengthDegBuf,
                                          ref pesq_result_s results);


    /// <summary>
    ///   初期化したメモリなどを開放する
    /// </summary>
    /// <returns>成功なら0, エラーなら0ではない</returns>
    [DllImport("pesqeval.dll", EntryPoint = "DeInitPesq", CallingConvention = CallingConvention.StdCall)]
    public static extern int DeInitPesq();

    } // PesqAccess
  } // Ascom.PesqWrapper
