/*
 * Draws a fixed image near the top-right corner of an activity designer's bounds. The image sits
 * lower on plain activities than on composite ones.
 */
namespace NORRIRA.ServiceControl.Designer
{
    using System.Drawing;
    using System.Workflow.ComponentModel.Design;

    internal sealed class ActivityStatusGlyph : DesignerGlyph
    {
        public ActivityStatusGlyph(Image image)
        {
            Image = image;
        }

        protected override void OnPaint(Graphics graphics, bool activated, AmbientTheme ambientTheme, ActivityDesigner designer)
        {
            // Example: if a designer's bounds have Right 200 and Top 50, a plain activity gets the
            // image at (182, 70) and a composite one at (182, 55).
            int indent = TopIndent;
            if(designer is CompositeActivityDesigner)
            {
                indent = CompositeTopIndent;
            }

            graphics.DrawImage(Image, new Point(designer.Bounds.Right - RightIndent, designer.Bounds.Top + indent));
        }

        private Image Image 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Offsets from the designer's right and top edges, in the graphics units the designer's
        /// bounds use.
        /// </summary>
        private const int RightIndent = 18;
        private const int TopIndent = 20;
        private const int CompositeTopIndent = 5;
    }
}
