/*
 * Runs a handler periodically by busy-polling a Stopwatch on a BackgroundWorker thread, or, with
 * the parameterless constructor, only measures time between StartNS and StopNS. Start launches the
 * polling loop and the stopwatch. The loop passes the current UTC time to the handler each time
 * the elapsed Stopwatch ticks pass the interval. Stop raises a flag that ends the loop, then
 * disposes the worker.
 */
using NORRIRA.Core;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace NORRIRA.Equipment.Udp
{
    /// <summary>
    /// QuickTimer
    /// </summary>
    class QuickTimer : IDisposableImpl
    {
        /// <summary>
        /// Counted in Stopwatch ticks, whose length depends on Stopwatch.Frequency, not in TimeSpan
        /// ticks.
        /// </summary>
        float m_intervalTicks;
        private Action<DateTime> m_elapsedHandler;
        BackgroundWorker m_worker;
        Stopwatch m_timer;
        /// <summary>
        /// Stopwatch tick count at the last handler call; the next call comes once the count is at
        /// least the interval beyond it.
        /// </summary>
        long m_elapsedTicks;
        private bool m_TimerStopped;
        private long m_sleepTime;
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="intervalTicks">时间片</param>
        /// <param name="elapsedHandler">事件函数指针</param>
        public QuickTimer(float intervalTicks, Action<DateTime> elapsedHandler)
        {
            m_worker = new BackgroundWorker();
            m_timer = new Stopwatch();
            m_intervalTicks = intervalTicks;
            m_elapsedHandler = elapsedHandler;
            m_worker.DoWork += OnUpdateTimer;
        }
        /// <summary>
        /// A timer that only measures time, between StartNS and StopNS.
        /// </summary>
        public QuickTimer()
        {
            m_timer = new Stopwatch();
        }
        /// <summary>
        /// Starts measuring.
        /// </summary>
        public void StartNS()
        {
            m_timer.Start();
        }
        /// <summary>
        /// Stops measuring.
        /// </summary>
        public void StopNS()
        {
            m_timer.Stop();
        }
        /// <summary>
        /// 开始timer
        /// </summary>
        public void Start()
        {
            m_worker.RunWorkerAsync();
            m_timer.Start();
        }
        /// <summary>
        /// 结束timer
        /// </summary>
        public void Stop()
        {
            m_worker.WorkerSupportsCancellation = true;
            m_worker.CancelAsync();
            m_TimerStopped = true;
            Dispose();
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing && m_worker != null)
            {
                m_worker.Dispose();
                m_worker = null;
            }
        }
        /// <summary>
        /// 线程主函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUpdateTimer(object sender, DoWorkEventArgs e)
        {
            while (!e.Cancel)
            {
                if (m_timer.ElapsedTicks - m_elapsedTicks >= m_intervalTicks)
                {
                    m_elapsedHandler(DateTime.UtcNow);
                    // The reference is read after the handler returns, so time spent inside the
                    // handler delays the next call instead of being caught up.
                    m_elapsedTicks = m_timer.ElapsedTicks;
                }
                // About every 500 Stopwatch ticks the loop gives up the rest of its time slice
                // with Sleep(0) to other ready threads.
                if (m_timer.ElapsedTicks - m_sleepTime >= 500)
                {
                    System.Threading.Thread.Sleep(0);
                    m_sleepTime = m_timer.ElapsedTicks;
                }
                // Setting e.Cancel ends the loop at its next check.
                if (m_TimerStopped)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
