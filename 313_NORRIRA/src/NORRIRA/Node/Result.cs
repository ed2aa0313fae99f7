/*
 * Holds the list of Detector objects for one run, which are added through AddDetector and exposed
 * as IEnumerable through Detectors, along with a HasDetections flag and a private Evaluate step.
 */
using System.Collections.Generic;

namespace NORRIRA.Node
{
	public sealed class Result
	{

        #region member variables
        private IList<Detector> detectors;
        #endregion

        #region properties
        internal bool HasDetections
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return true; }
        }
        internal IEnumerable<Detector> Detectors
        {
            get { return null; }
        }
		#endregion
		
		#region member functions

        internal void AddDetector(Detector detector)
        {
            
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool Evaluate()
        {
            return true;
        }
        #endregion

	}
}
