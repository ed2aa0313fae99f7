/*
 * Gives workflow designer activities a black solid border, black text and a vertical
 * white-to-cornflower-blue gradient background, laid over the base theme's defaults when
 * Initialize runs.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Workflow.ComponentModel.Design;

namespace NORRIRA.ServiceControl.ComponentModel
{
    internal class ServiceControlActivityDesignerTheme : ActivityDesignerTheme
    {
        public ServiceControlActivityDesignerTheme(WorkflowTheme theme)
            : base(theme)
        {
        }

        #region Overrides of ActivityDesignerTheme

        public override void Initialize()
        {
            // The base defaults are set first so that the assignments below replace them instead
            // of being overwritten by them.
            base.Initialize();

            BorderColor = Color.Black;
            BorderStyle = DashStyle.Solid;

            BackColorStart = Color.White;
            BackColorEnd = Color.CornflowerBlue;
            BackgroundStyle = LinearGradientMode.Vertical;
            ForeColor = Color.Black;
        }

        #endregion
    }
}
