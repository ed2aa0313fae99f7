using System;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Common.Instrumentation;
using System.Timers;
using NORRIRA.Core.Instrumentation;

namespace NORRIRA.Instrumentation.Components
{
    /// <summary>
    /// This instrumentation provider is configured with appropriate listener to fire custom messages and open performance counters.
    /// </summary>
    [PerformanceCountersDefinition("NORRIRA Position Counters", "PositionCounters")]
    [HasInstallableResources] 
    public class PositionInstrumentationProvider : InstrumentationListener, IPositionInstrumentationProvider, 
        IDisposable
    {
        private const string CounterCategoryName = "NORRIRA Position Counters";
        private const string ValidPosition = "Valid Position";

        [PerformanceCounter(ValidPosition, "ValidPosition", PerformanceCounterType.NumberOfItems32)] 
        private EnterpriseLibraryPerformanceCounter validPosition;
        private readonly Timer timer;
        private bool disposed;

        /// <summary>
        /// Logs a valid position.
        /// </summary>
        public void FireValidPositionEvent()
        {
            // Fire and forget solution. This way we do not affect the operatibility of the app if something 
            // goes wrong with the counters
            var ar = new System.Action(() =>
                                                  {
                                                      if (PerformanceCountersEnabled)
                                                      {
                                                          validPosition.Clear();
                                                          validPosition.IncrementBy(2);
                                                      }
                                                      timer.Stop();
                                                      timer.Start();
                                                  });

            ar.BeginInvoke(null, null);
        }

        /// <summary>Gets the last latitude, longitude and speed reported (written with the three methods below).</summary>
        public string CurrentLatitude { get; private set; }

        public string CurrentLongitude { get; private set; }

        public string CurrentSpeed { get; private set; }

        public void Latitude(string value)
        {
            CurrentLatitude = value;
        }

        public void Longitude(string value)
        {
            CurrentLongitude = value;
        }

        public void Speed(string value)
        {
            CurrentSpeed = value;
        }

        /// <summary>
        /// Logs an invalid position.
        /// </summary>
        public void FireInvalidPositionEvent()
        {
            // Fire and forget solution. This way we do not affect the operatibility of the app if something 
            // goes wrong with the counters
            var ar = new System.Action(() =>
                                           {
                                               if (PerformanceCountersEnabled)
                                               {
                                                   validPosition.Clear();
                                               }
                                               timer.Stop();
                                               timer.Start();
                                           });

            ar.BeginInvoke(null, null);
        }

        /// <summary>
        /// Logs if the position is set to default.
        /// </summary>
        public void FireResetPositionEvent()
        { 
            // Fire and forget solution. This way we do not affect the operatibility of the app if something 
            // goes wrong with the counters
            var ar = new System.Action(() =>
            {
                if (PerformanceCountersEnabled)
                {
                    validPosition.Clear();
                }
            });

            ar.BeginInvoke(null, null);
        }

        /// <summary>
        /// Disposes the resources uses by this component.
        /// </summary>
        public void Dispose() 
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This instrumentation provider is configured with appropriate listener to fire custom messages and open performance counters.
        /// </summary>
        public PositionInstrumentationProvider()
        {
            timer = new Timer
                          {
                              Enabled = true, 
                              Interval = 5000   
                          };

            timer.Elapsed += OnTimerElapsed;
        }

        /// <summary>
        /// Creates and initializes performance counters. Enable performance counter publishing.
        /// </summary>
        /// <param name="instanceNames">Prefixes for the counter instances localted according to counter category.</param>
        protected override void CreatePerformanceCounters(string[] instanceNames)
        {
            validPosition = new EnterpriseLibraryPerformanceCounter(
                CounterCategoryName, 
                ValidPosition, 
                instanceNames);

            validPosition.Clear();
        }

        /// <summary>
        /// Dispose method to support standard IDisposable pattern.
        /// </summary>
        /// <param name="disposing">True if we dispose the resources explicitly.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    timer.Dispose();
                }

                disposed = true;
            }
        }

        /// <summary>
        /// Handles the event when the timer expires.
        /// </summary>
        /// <param name="sender">Timer instance.</param>
        /// <param name="e">Elapsed event arguments.</param>
        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            if (PerformanceCountersEnabled)
            {
                validPosition.Clear();
                validPosition.Increment();
            }
        }
    }
}
