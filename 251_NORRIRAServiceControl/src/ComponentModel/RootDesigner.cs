/*
 * Supplies the designer for the root activity. It exposes the header text as a plain property and
 * removes every designer verb and smart-tag verb by returning empty collections.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    #region References
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel.Design;
    #endregion
    public class RootDesigner: SequentialWorkflowRootDesigner
    {
        public RootDesigner()
        {
        }
        /// <summary>
        /// Reads and writes the base designer's Header directly, so changes show up in the rendered
        /// header.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return Header.Text;
            }
            set
            {
                Header.Text = value;
            }
        }
        /// <summary>
        /// A new empty collection on each call replaces the base class's verbs, leaving no
        /// smart-tag actions.
        /// </summary>
        protected override ReadOnlyCollection<ActivityDesignerVerb> SmartTagVerbs
        {
            get
            {
                return new ReadOnlyCollection<ActivityDesignerVerb>(new List<ActivityDesignerVerb>());
            }
        }
        protected override ActivityDesignerVerbCollection Verbs
        {
            get
            {
                return new ActivityDesignerVerbCollection();
            }
        }
    }
}
