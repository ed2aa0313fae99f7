/*
 * Wraps a System.Timers.Timer as a one-shot ITimer: the tick handler stops the timer before
 * calling the single stored callback, so each Start gives at most one Elapsed call, and that call
 * arrives on a thread-pool thread.
 */
using System.Timers;
using Sipek.Common;

namespace Sipek
{

    public class GUITimer : ITimer
    {
        Timer _guiTimer;
        int _interval;
        TimerExpiredCallback _elapsed;

        public GUITimer()
        {
            _guiTimer = new Timer();

            if (Interval > 0)
            {
                _guiTimer.Interval = Interval;
            }
            // The timer is enabled here with a 100 ms period, so a callback assigned before the
            // first Start can already fire once.
            _guiTimer.Interval = 100;
            _guiTimer.Enabled = true;

            _guiTimer.Elapsed += new ElapsedEventHandler(_guiTimer_Tick);
        }

        void _guiTimer_Tick(object sender, System.EventArgs e)
        {
            _guiTimer.Stop();
            TimerExpiredCallback elapsed = _elapsed;
            if (elapsed != null)
            {
                elapsed(sender, e);
            }
        }

        public bool Start()
        {
            _guiTimer.Start();
            return true;

        }

        public bool Stop()
        {
            _guiTimer.Stop();
            return true;
        }

        public int Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                // System.Timers.Timer rejects values of zero or below, so Interval must be
                // positive.
                _interval = value;
                _guiTimer.Interval = value;
            }
        }

        public TimerExpiredCallback Elapsed
        {
            set
            {
                _elapsed = value;
            }
        }
    }
}
