using System;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Core.Synchronization
{
  /// <summary>
  /// CCR通道的扩展
  /// </summary>
  public static class CCRPortExtension
  {
    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="port"></param>
    /// <param name="item"></param>
    public static void CausalitySafePost<T>(this Port<T> port, T item)
    {
      CausalitySafePost(() => port.Post(item));
    }

    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <typeparam name="T1">The type of the 1.</typeparam>
    /// <typeparam name="T2">The type of the 2.</typeparam>
    /// <param name="portSet">The port set.</param>
    /// <param name="item">The item.</param>
    public static void CausalitySafePost<T1, T2>(this PortSet<T1, T2> portSet, T1 item)
    {
      CausalitySafePost(() => portSet.Post(item));
    }

    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <typeparam name="T1">The type of the 1.</typeparam>
    /// <typeparam name="T2">The type of the 2.</typeparam>
    /// <param name="portSet">The port set.</param>
    /// <param name="item">The item.</param>
    public static void CausalitySafePost<T1, T2>(this PortSet<T1, T2> portSet, T2 item)
    {
      CausalitySafePost(() => portSet.Post(item));
    }

    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <typeparam name="T1">The type of the 1.</typeparam>
    /// <typeparam name="T2">The type of the 2.</typeparam>
    /// <typeparam name="T3">The type of the 3.</typeparam>
    /// <param name="portSet">The port set.</param>
    /// <param name="item">The item.</param>
    public static void CausalitySafePost<T1, T2, T3>(this PortSet<T1, T2, T3> portSet, T1 item)
    {
      CausalitySafePost(() => portSet.Post(item));
    }

    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <typeparam name="T1">The type of the 1.</typeparam>
    /// <typeparam name="T2">The type of the 2.</typeparam>
    /// <typeparam name="T3">The type of the 3.</typeparam>
    /// <param name="portSet">The port set.</param>
    /// <param name="item">The item.</param>
    public static void CausalitySafePost<T1, T2, T3>(this PortSet<T1, T2, T3> portSet, T2 item)
    {
      CausalitySafePost(() => portSet.Post(item));
    }

    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <typeparam name="T1">The type of the 1.</typeparam>
    /// <typeparam name="T2">The type of the 2.</typeparam>
    /// <typeparam name="T3">The type of the 3.</typeparam>
    /// <param name="portSet">The port set.</param>
    /// <param name="item">The item.</param>
    public static void CausalitySafePost<T1, T2, T3>(this PortSet<T1, T2, T3> portSet, T3 item)
    {
      CausalitySafePost(() => portSet.Post(item));
    }

    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <typeparam name="T1">The type of the 1.</typeparam>
    /// <typeparam name="T2">The type of the 2.</typeparam>
    /// <typeparam name="T3">The type of the 3.</typeparam>
    /// <typeparam name="T4">The type of the 4.</typeparam>
    /// <param name="portSet">The port set.</param>
    /// <param name="item">The item.</param>
    public static void CausalitySafePost<T1, T2, T3, T4>(this PortSet<T1, T2, T3, T4> portSet, T1 item)
    {
      CausalitySafePost(() => portSet.Post(item));
    }

    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <typeparam name="T1">The type of the 1.</typeparam>
    /// <typeparam name="T2">The type of the 2.</typeparam>
    /// <typeparam name="T3">The type of the 3.</typeparam>
    /// <typeparam name="T4">The type of the 4.</typeparam>
    /// <param name="portSet">The port set.</param>
    /// <param name="item">The item.</param>
    public static void CausalitySafePost<T1, T2, T3, T4>(this PortSet<T1, T2, T3, T4> portSet, T2 item)
    {
      CausalitySafePost(() => portSet.Post(item));
    }

    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <typeparam name="T1">The type of the 1.</typeparam>
    /// <typeparam name="T2">The type of the 2.</typeparam>
    /// <typeparam name="T3">The type of the 3.</typeparam>
    /// <typeparam name="T4">The type of the 4.</typeparam>
    /// <param name="portSet">The port set.</param>
    /// <param name="item">The item.</param>
    public static void CausalitySafePost<T1, T2, T3, T4>(this PortSet<T1, T2, T3, T4> portSet, T3 item)
    {
      CausalitySafePost(() => portSet.Post(item));
    }

    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <typeparam name="T1">The type of the 1.</typeparam>
    /// <typeparam name="T2">The type of the 2.</typeparam>
    /// <typeparam name="T3">The type of the 3.</typeparam>
    /// <typeparam name="T4">The type of the 4.</typeparam>
    /// <param name="portSet">The port set.</param>
    /// <param name="item">The item.</param>
    public static void CausalitySafePost<T1, T2, T3, T4>(this PortSet<T1, T2, T3, T4> portSet, T4 item)
    {
      CausalitySafePost(() => portSet.Post(item));
    }

    /// <summary>
    /// 通道Post动作的高级版，可自动重试因时序(Causality)错误而导致的异常
    /// </summary>
    /// <param name="postAction"></param>
    public static void CausalitySafePost(Action postAction)
    {
      var retryCount = 0;
      while (true)
      {
        try
        {
          postAction();
          break;
        }
        catch (Exception ex)
        {
          if (retryCount++ < 5)
          {
            Tracer.Write(TraceCategory.Core, TraceEventType.Verbose, "（正确）当前通道Post一个CCR.消息失败，将其他Task.Run至线程池Post。Ex:{0}", ex.ToString());
          }
          else
          {
            Tracer.Write(TraceCategory.Core, TraceEventType.Verbose, "（错误）当前通道Post一个CCR.消息失败，完成重试5次之后，仍然失败。Ex:{0}", ex.ToString());
            throw;
          }
        }
      }
    }

  }
}
