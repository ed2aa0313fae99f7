/*
 * Detects a modem's identity over AT commands: it opens a serial port layer, checks that the modem
 * answers, and collects model, revision, serial number and CNUM strings. Detect hands back a
 * DetectIterator, an IEnumerator<ITask> meant to be stepped by a CCR dispatcher. The iterator
 * shares one PortLayerHolder with an OpenClosure and a ResponseClosure, so every party sees the
 * same port layer. Response strings are posted to a CCR port, and the private Set methods copy
 * values into the fields that the read-only properties expose. Disposing the iterator disposes the
 * port layer it opened.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.Qualcomm
{
    public partial class QualcommAtDetector : IDisposableImpl
    {
        /// <summary>
        /// Created in the constructor and exposed through Valid; no code here adds entries to it.
        /// </summary>
        private Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults valid;
        private string model;
        private string revision;
        private string serialNumber;
        private string cnum;
        private string portName;
        /// <summary>
        /// Static and shared by all detectors; paired with the empty IgnoreResult, so a bool result
        /// can be consumed and dropped.
        /// </summary>
        private static Microsoft.Ccr.Core.Handler<bool> ignoreResultHandler;

        public string PortName
        {
            get
            {
                return this.portName;
            }
            // Stored without validation; nothing here opens or reopens a port when it changes.
            set
            {
                this.portName = value;
            }
        }
        public string Model
        {
            get
            {
                return this.model;
            }
        }
        public string Revision
        {
            get
            {
                return this.revision;
            }
        }
        public string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }
        }
        public string Cnum
        {
            get
            {
                return this.cnum;
            }
        }
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Valid
        {
            get
            {
                return this.valid;
            }
        }
        
		/// <summary>
        /// Run detect
        /// </summary>
        public IEnumerator<ITask> Detect()
        {
            // State 0 means the iterator has not run, so disposing an unstarted iterator releases
            // nothing.
            return new NORRIRA.Equipment.Qualcomm.QualcommAtDetector.DetectIterator(0)
            {
                detector = this
            };
        }

        /// <summary>
        /// Nothing to release at detector level; the port layer is disposed by the DetectIterator,
        /// not by the detector.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
        }

        public QualcommAtDetector()
        {
            // Every string starts as string.Empty, so the getters return empty rather than null
            // until a Set method assigns a value.
            this.valid = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
            this.model = string.Empty;
            this.revision = string.Empty;
            this.serialNumber = string.Empty;
            this.cnum = string.Empty;
        }


        /// <summary>
        /// Deliberately empty: discards a bool result from a CCR handler.
        /// </summary>
        private static void IgnoreResult(bool val)
        {
        }

        /// <summary>
        /// Each Set method overwrites its field unchecked, so the last call wins; the Alternate
        /// variants write the same field as their primary method.
        /// </summary>
        private void SetModel(string result)
        {
            this.model = result;
        }

        private void SetModelAlternate(string result)
        {
            this.model = result;
        }

        private void SetRevision(string result)
        {
            this.revision = result;
        }

        private void SetRevisionAlternate(string result)
        {
            this.revision = result;
        }

        private void SetSerialNumber(string result)
        {
            this.serialNumber = result;
        }

        private void SetSerialNumberAlternate(string result)
        {
            this.serialNumber = result;
        }

        private void SetCnum(string result)
        {
            this.cnum = result;
        }


        /// <summary>
        /// A mutable box for the port layer, so the iterator and both closures share one reference
        /// and all see a single later assignment.
        /// </summary>
        private sealed class PortLayerHolder
        {
            public NORRIRA.Equipment.Framework.SerialPortLayer portLayer;

            public PortLayerHolder()
            {
            }
        }


        private sealed class OpenClosure
        {
            public NORRIRA.Equipment.Qualcomm.QualcommAtDetector.PortLayerHolder portHolder;
            public bool open;

            public OpenClosure()
            {
            }

            /// <summary>
            /// The incoming value is ignored; open records whether Open succeeded. portHolder and
            /// its portLayer must both be set first.
            /// </summary>
            public void OnOpen(bool val)
            {
                this.open = portHolder.portLayer.Open();
            }
        }

        /// <summary>
        /// Gathers the CCR callbacks for one detection run around shared ports and the alive flag.
        /// </summary>
        private sealed class ResponseClosure
        {
            public NORRIRA.Equipment.Qualcomm.QualcommAtDetector.OpenClosure openClosure;
            public NORRIRA.Equipment.Qualcomm.QualcommAtDetector.PortLayerHolder portHolder;
            public Microsoft.Ccr.Core.Port<string> atDetectorResponsePort;
            public Microsoft.Ccr.Core.Port<bool> atIsAlivePort;
            public bool atIsAlive;

            public ResponseClosure()
            {
            }

            public void OnAliveResponse(NORRIRA.Equipment.AT.ATResponse result)
            {
                // Only the Executed flag of the alive-check response is forwarded; OnAliveResult
                // then stores it in atIsAlive.
                atIsAlivePort.Post(result.Executed);
            }

            public void OnAliveResult(bool executed)
            {
                this.atIsAlive = executed;
            }

            /// <summary>
            /// All seven string handlers post to the same atDetectorResponsePort, so a receiver can
            /// tell which query a value answers only by when it arrives.
            /// </summary>
            public void OnModelResponse(string result)
            {
                this.atDetectorResponsePort.Post(result);
            }

            public void OnModelAlternateResponse(string result)
            {
                this.atDetectorResponsePort.Post(result);
            }

            public void OnRevisionResponse(string result)
            {
                this.atDetectorResponsePort.Post(result);
            }

            public void OnRevisionAlternateResponse(string result)
            {
                this.atDetectorResponsePort.Post(result);
            }

            public void OnSerialNumberResponse(string result)
            {
                this.atDetectorResponsePort.Post(result);
            }

            public void OnSerialNumberAlternateResponse(string result)
            {
                this.atDetectorResponsePort.Post(result);
            }

            public void OnCnumResponse(string result)
            {
                this.atDetectorResponsePort.Post(result);
            }
        }


        /// <summary>
        /// Orchestrates detect logic
        /// </summary>
        private sealed partial class DetectIterator : System.Collections.Generic.IEnumerator<Microsoft.Ccr.Core.ITask>, System.Collections.IEnumerator, System.IDisposable
        {
            private Microsoft.Ccr.Core.ITask current;
            /// <summary>
            /// Progress marker: 0 is unstarted, 1 to 10 are steps that may hold an open port layer,
            /// and -1 means released.
            /// </summary>
            private int state;
            public NORRIRA.Equipment.Qualcomm.QualcommAtDetector detector;
            public NORRIRA.Equipment.Qualcomm.AT.QualcommAtHandler atHandler;
            public System.Action<string> modelAction;
            public System.Action<string> modelAlternateAction;
            public System.Action<string> revisionAction;
            public System.Action<string> revisionAlternateAction;
            public System.Action<string> serialNumberAction;
            public System.Action<string> serialNumberAlternateAction;
            public System.Action<string> cnumAction;
            public NORRIRA.Equipment.Qualcomm.QualcommAtDetector.ResponseClosure responseClosure;
            public NORRIRA.Equipment.Qualcomm.QualcommAtDetector.OpenClosure openClosure;
            public NORRIRA.Equipment.Qualcomm.QualcommAtDetector.PortLayerHolder portHolder;
            public Microsoft.Ccr.Core.Handler<string> modelResponseHandler;
            public Microsoft.Ccr.Core.Handler<string> modelAlternateResponseHandler;
            public Microsoft.Ccr.Core.Handler<string> revisionResponseHandler;
            public Microsoft.Ccr.Core.Handler<string> revisionAlternateResponseHandler;
            public Microsoft.Ccr.Core.Handler<string> serialNumberResponseHandler;
            public Microsoft.Ccr.Core.Handler<string> serialNumberAlternateResponseHandler;
            public Microsoft.Ccr.Core.Handler<string> cnumResponseHandler;

            Microsoft.Ccr.Core.ITask System.Collections.Generic.IEnumerator<Microsoft.Ccr.Core.ITask>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return this.current;
                }
            }
            [System.Diagnostics.DebuggerHidden]
            void System.Collections.IEnumerator.Reset()
            {
                // The iterator runs once; a second detection needs a new call to Detect.
                throw new System.NotSupportedException();
            }
            void System.IDisposable.Dispose()
            {
                int currentState = this.state;
                // Releases only from states 1 to 10. ReleasePortLayer sets state to -1, so a
                // second Dispose call skips the release and the layer is disposed once.
                if (currentState >= 1 && currentState <= 10)
                {
                    try
                    {
                    }
                    finally
                    {
                        // Placed in a finally block so the release runs even if the empty try part
                        // changes later.
                        this.ReleasePortLayer();
                    }
                }
            }

            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return this.current;
                }
            }

            [System.Diagnostics.DebuggerHidden]
            public DetectIterator(int state)
            {
                this.state = state;
            }

            private void ReleasePortLayer()
            {
                // The state is reset before the dispose call, so even if Dispose on the layer
                // throws, the iterator already counts as released.
                this.state = -1;
                if (this.portHolder.portLayer != null)
                {
                    ((System.IDisposable)this.portHolder.portLayer).Dispose();
                }
            }
        }
    }
}
