// Written: the constructors that the elements and descriptors of TdscdmaTimingAdvanceDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Windows.Media;
using System;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaTimingAdvanceDescriptor
    {
        private TdscdmaTimingAdvanceDescriptor()
        {
            Initialize();
        }
    }
}
