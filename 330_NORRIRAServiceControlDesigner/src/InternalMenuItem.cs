/*
 * Menu item for the Windows Forms designer that stores the designer command or verb it was built
 * for in its Tag. The text and click handler go straight to the ToolStripMenuItem base, with no
 * image.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using NORRIRADesigner = System.ComponentModel.Design;

namespace NORRIRA.ServiceControl.Designer
{
    /// <summary>
    /// ʾģֵܵͣƲ˵
    /// </summary>
    class InternalMenuItem : System.Windows.Forms.ToolStripMenuItem
    {
        /// <summary>
        /// ʼ InternalMenuItem ʵ    
        /// </summary>
        public InternalMenuItem(NORRIRADesigner.MenuCommand command, string text, EventHandler onClick)
            : base(text, null, onClick)
        {
            this.Tag = command;
        }

        /// <summary>
        /// ʼ InternalMenuItem ʵ    
        /// </summary>
        public InternalMenuItem(NORRIRADesigner.DesignerVerb verb, string text, EventHandler onClick)
            : base(text, null, onClick)
        {
            // DesignerVerb derives from MenuCommand, so Tag can be read back as a MenuCommand
            // whichever constructor built the item.
            this.Tag = verb;
        }
    }
}
