/*
 * Creates selection editor controls by loading a control type by name from another assembly at
 * runtime. One shared instance maps each SelectionType to a type name, and CreateEditorControl
 * looks up that name, instantiates it and unwraps it as ISelectableControl. If the assembly file
 * is missing or not a valid image, the caller gets null instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting;

namespace NORRIRA.Configuration
{
    /// <summary> Factory class to create NORRIRA UI selectable / unsleectable controls .</summary>
    internal class SelectableControlFactory
    {
        #region Nested Class Private Fields

        const string ControlAssembly = "NORRIRA.Windows.Forms";
        const string MultiSelectControlTypeName = "NORRIRA.Windows.Forms.MultipleSelectControl";
        const string SingleSelectControlTypeName = "NORRIRA.Windows.Forms.SingleSelectControl";

        #endregion
        #region SelectableControlFactory 

        private readonly IDictionary<SelectionType, string> controls;
        private static readonly SelectableControlFactory OneAndOnlyInstance = new SelectableControlFactory();

        #region Object 

        private SelectableControlFactory()
        {
            controls = new Dictionary<SelectionType, string>();
            controls.Add(SelectionType.Multiple, MultiSelectControlTypeName);
            controls.Add(SelectionType.Single, SingleSelectControlTypeName);
        }

        #endregion

        public static SelectableControlFactory Instance { get { return OneAndOnlyInstance; } }

        public ISelectableControl CreateEditorControl(SelectionType selectionType)
        {
            // The literal matches ControlAssembly.
            return CreateEditorControl("NORRIRA.Windows.Forms", selectionType);
        }

        public ISelectableControl CreateEditorControl(string assembly, SelectionType selectionType)
        {
            ISelectableControl result = null;
            // None is rejected before the lookup. Any other value without an entry in controls
            // throws KeyNotFoundException below, which is rethrown.
            switch(selectionType)
            {
                case SelectionType.None:
                    throw new ArgumentException("Selection type must be set to a value.");
                default:
            	    break;
            }
            try
            {
                var knownType = controls[selectionType];
                // Returns an ObjectHandle for a new instance built by the type's parameterless
                // constructor.
                var loaded = Activator.CreateInstance(assembly, knownType);                
                // The as cast yields null when the loaded type does not implement
                // ISelectableControl.
                result = loaded.Unwrap() as ISelectableControl;
            }
            catch(FileNotFoundException){}
            catch(BadImageFormatException){}
            catch(Exception)
            {
                throw;
            }
            return result;
        }

        #endregion
    }
}
