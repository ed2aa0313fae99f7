/*
 * Groups the findings of one evaluation: a final flag, a description and a list of the nested Item
 * entries, each pairing a name and a value with a detected flag. The two Add overloads differ only
 * in whether a value comes with the name.
 */
using System.Collections.Generic;

namespace NORRIRA.Node
{
	public sealed partial class EvaluationResult
	{

        #region member variables
        private bool isFinal;
        private string description;
        /// <summary>
        /// Item is internal, so outside the assembly these entries are reachable only through the
        /// Items property.
        /// </summary>
        private IList<Item> items;
        #endregion

        #region properties
        internal bool IsFinal
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return true; }
        }
        internal string Description
        {
            get { return null; }
        }
        internal IEnumerable<Item> Items
        {
            get { return null; }
        }
        #endregion

        #region member functions
        internal void Add(string name, string value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool detected)
        {
            
        }
        internal void Add(string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool detected)
        {
            
        }
        #endregion

	}
}
