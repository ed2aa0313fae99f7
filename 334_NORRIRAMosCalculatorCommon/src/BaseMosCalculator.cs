using System;
using System.IO;
using System.ComponentModel;
using NORRIRA.Business;

namespace NORRIRA.MosCalculator.Common
{
    #region Abstract class

    /// <summary>
    /// Base class of the MOS calculators.
    /// Derived classes implement OnInitialize, OnDoWork and OnCompleted; the calculation runs on a BackgroundWorker.
    /// </summary>
    public abstract class BaseMosCalculator : IMosCalculator, IDisposable
    {
        #region Abstract members

        /// <summary>
        /// It depends on the algorithm it is implemented differently by each derived classes.
        /// </summary>
        /// <returns>True if the initialization succeeded.</returns>
        protected abstract bool OnInitialize();

        /// <summary>
        /// It will act like DoWorkEventHandler
        /// </summary>
        /// <param name="e"></param>
        protected abstract void OnDoWork(DoWorkEventArgs e);

        /// <summary>
        /// It will act like RunWorkerCompletedEventHandler
        /// </summary>
        /// <param name="e"></param>
        protected abstract void OnCompleted(RunWorkerCompletedEventArgs e);

        /// <summary>
        /// Abstract, so each derived class supplies the event's storage and raises it with its own
        /// argument type.
        /// </summary>
        public abstract event EventHandler<CalculationCompletedEventArgs> CalculationCompleted;
        #endregion ////////////////////////////

        /// <summary>
        /// Sets the reference wave file and initializes the algorithm.
        /// </summary>
        /// <param name="referenceFile">Full name of the reference wave file.</param>
        /// <returns>True if the initialization succeeded.</returns>
        public bool Initialize(string referenceFile)
        {
            // Cleared first so an error left by an earlier call is never reported for this one.
            LastError = MosCalculatorError.None;
            if (!File.Exists(referenceFile))
            {
                LastError = MosCalculatorError.WavfileError;
                return false;
            }

            // Stored only after the existence check, so a missing file leaves the previous
            // ReferenceFile in place. OnInitialize can read the new value.
            ReferenceFile = referenceFile;
            return OnInitialize();
        }

        /// <summary>
        ///   Calling BackgroundWorker( _bw_DoMosCalculate ) to start calculation depend of the MosAlgorithm.
        /// </summary>
        /// <param name="degradedFile">Full name of the degraded wave file</param>
        /// <param name="preguard">Preguard</param>
        /// <param name="callDirection">The direction of the call (MO/MT/Multi-chained).</param>
        /// <param name="syncMethod">The synchronization method used.</param>
        /// <returns>True if the calculation was started. The results are delivered through the CalculationCompleted event.</returns>
        public bool StartAsync(string degradedFile, int preguard, CallDirection callDirection = CallDirection.Unknown, SyncMethod syncMethod = SyncMethod.Unknown)
        {
            LastError = MosCalculatorError.None;
            // An empty ReferenceFile means Initialize never got past the file check. A busy
            // calculator gets the same InitializeError.
            if (IsBusy || string.IsNullOrEmpty(ReferenceFile))
            {
                LastError = MosCalculatorError.InitializeError;
                return false;
            }

            if (!File.Exists(degradedFile))
            {
                LastError = MosCalculatorError.WavfileError;
                return false;
            }

            BackgroundWorker worker = null;
            try
            {
                // Set before the worker starts so a second StartAsync is refused. It is cleared in
                // Completed, or in the catch below if starting fails.
                IsBusy = true;
                var arguments = new MosArguments();
                arguments.Filename = degradedFile;
                arguments.Preguard = preguard;
                arguments.CallDirection = callDirection;
                arguments.SyncMethod = syncMethod;
                // A new worker is made for each run and disposed in Completed, so no worker is
                // ever reused.
                worker = new BackgroundWorker();
                worker.DoWork += DoWork;
                worker.RunWorkerCompleted += Completed;
                worker.RunWorkerAsync(arguments);
            }
            catch
            {
                IsBusy = false;
                if (worker != null)
                    worker.Dispose();
                // Rethrows only after IsBusy is reset and the worker disposed, so a failed start
                // leaves the calculator ready for another attempt.
                throw;
            }

            return true;
        }

        /// <summary>
        /// Checks if the MOS algorithm is currently active
        /// </summary>
        public bool IsBusy { get; private set; }

        /// <summary>
        /// Is used to figure out the calculation algorithm which the the class is made for.
        /// It is set only once, in the constructor.
        /// </summary>
        public MosAlgorithm MosAlgorithm { get; private set; }

        /// <summary>
        /// Gets the full name of the reference wave file.
        /// </summary>
        public string ReferenceFile { get; private set; }

        /// <summary>
        /// Gets the last error occurred.
        /// </summary>
        public MosCalculatorError LastError { get; protected set; }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Ctor to be able to explicitly decide the MosAlgorithm of the class.
        /// </summary>
        /// <param name="algorithm">MosAlgorithm parameter is not meant to be set after instatiation (at any time).</param>
        protected BaseMosCalculator(MosAlgorithm algorithm)
        {
            MosAlgorithm = algorithm;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Makes Dispose safe to call repeatedly: OnDispose runs at most once.
            if (Disposed)
                return;

            try
            {
                this.OnDispose(disposing);
            }
            finally
            {
                // Marked disposed even if OnDispose throws, so failed cleanup is not retried.
                this.Disposed = true;
            }
        }

        protected virtual void OnDispose(bool disposing)
        {
        }

        protected bool Disposed { get; private set; }
        #endregion
        #region end BackGroundWorker /////////////////
        /// <summary>
        /// Whatever <see cref="DoWorkEventArgs"/> has passed to <see cref="BackgroundWorker.DoWork"/> is consumed here.
        /// <see cref="DoWorkEventArgs.Argument"/> holds the <see cref="MosArguments"/> given in <see cref="StartAsync"/>.
        /// </summary>
        /// <param name="sender">Is the instance of the <see cref="BackgroundWorker"/>, not used here.</param>
        /// <param name="e">Is the event argument coming with <see cref="BackgroundWorker.DoWork"/> event.</param>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // Exceptions thrown by the derived class are swallowed here.
            try
            {
                // Because exceptions are swallowed here, e.Error reaches OnCompleted as null. The
                // outcome, including any failure, has to travel in e.Result.
                OnDoWork(e);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Whatever <see cref="RunWorkerCompletedEventArgs"/> has passed to <see cref="BackgroundWorker.RunWorkerCompleted"/> is handled here.
        /// <see cref="RunWorkerCompletedEventArgs"/> results is definitely used in the derived classes. <see cref="RunWorkerCompletedEventArgs.Result"/> is delivered through the Event of the derived classes.
        /// </summary>
        /// <param name="sender">Is the instance of the <see cref="BackgroundWorker"/>, disposed here.</param>
        /// <param name="e">Is the event argument coming with <see cref="BackgroundWorker.RunWorkerCompleted"/> event.</param>
        private void Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this on the starting thread's synchronization context when
            // there is one, otherwise on a thread-pool thread.
            var bw = sender as BackgroundWorker;
            try
            {
                // Cleared before OnCompleted so OnCompleted, and the handlers it raises, can start
                // the next calculation right away.
                this.IsBusy = false;
                OnCompleted(e);
            }
            finally
            {
                // The worker is disposed even if OnCompleted throws, and the exception still
                // propagates.
                if (bw != null) bw.Dispose();
            }
        }
        #endregion // end backgroundworker ///////

    }
    #endregion
}
