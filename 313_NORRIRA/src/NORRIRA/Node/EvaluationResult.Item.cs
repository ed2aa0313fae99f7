/*
 * Defines the nested record that an EvaluationResult holds: a name, a value and a detected flag.
 * The constructor turns a null or empty name or value into the empty string, so a new item never
 * holds null text. The setters store whatever they receive, so null can still be assigned later.
 */
namespace NORRIRA.Node
{
	public sealed partial class EvaluationResult
	{
		#region nested class
		internal class Item
		{

			#region member variables
            private string ie;
            private string ig;
            private bool ih;
			#endregion
			
			#region constructor
			/// <summary>
			/// MarshalAs U1 here and on the property only changes how the bool crosses into native
			/// code, as one byte.
			/// </summary>
			internal Item(string name, string value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool detected)
			{
                // Null and empty are handled alike: new Item(null, "x", true) gives Name "" and
                // Value "x".
                if (!string.IsNullOrEmpty(name))
                {
                    ie = name;
                } else
                {
                    ie = string.Empty;
                }

                if (!string.IsNullOrEmpty(value))
                {
                    ig = value;
                }
                else
                {
                    ig = string.Empty;
                }

                ih = detected;
			}
			#endregion
			
			#region properties
            internal string Name
            {
                get
                {
                    return ie;
                }
                set
                {
                    ie = value;
                }
            }
            internal string Value
            {
                get
                {
                    return ig;
                }
                set
                {
                    ig = value;
                }
            }
            internal bool Detected
            {
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {
                    return ih;
                }
                [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                set
                {
                    ih = value;
                }
            }
			#endregion
		}
		#endregion
	}
}
