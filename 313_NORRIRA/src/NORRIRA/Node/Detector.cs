/*
 * Abstract base for detectors: each subclass puts its own check in OnDetect, and the base keeps an
 * enabled flag, a score and a list of EvaluationResult objects. Subclasses record findings through
 * Add, and Result keeps a list of these detectors.
 */
using System.Collections.Generic;
using System.Management;

using NORRIRA.Node;

namespace NORRIRA.Node
{
	abstract public partial class Detector
	{

		#region member variables
        private bool isEnabled;
        private int score;
        /// <summary>
        /// Each EvaluationResult groups named items that carry a detected flag, so one detector can
        /// report several findings.
        /// </summary>
        private IList<EvaluationResult> results;
		#endregion
		
		#region member functions
        /// <summary>
        /// Subclass hook for the detector-specific check; SignatureDetector overrides it.
        /// </summary>
        protected abstract void OnDetect();
        internal void Detect()
        {
            
        }
        #endregion

		#region properties
        internal bool IsEnabled
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return true;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                
            }
        }
        internal int Score
        {
            get { return 5; }
        }
        internal IEnumerable<EvaluationResult> Results
        {
            get
            {
                return null;
            }
        }
		#endregion

		#region constructor/destructor
        private Detector()
        {
        }
		#endregion
		
        

		#region member functions
        /// <summary>
        /// Protected, so only subclasses can record an EvaluationResult for this detector.
        /// </summary>
        protected void Add(EvaluationResult evaluationResult)
        {
            
        }
        private void Prepare()
        {
            
        }
        private void Complete()
        {
            
        }
        #endregion
    }
}
