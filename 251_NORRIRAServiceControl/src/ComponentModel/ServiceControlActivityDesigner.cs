namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using NORRIRA.DataModel;
    using System.Workflow.ComponentModel.Design;

    /// <summary>
    /// An <see cref="ActivityDesigner"/> to be used on the service control.
    /// </summary>
    [ActivityDesignerTheme(typeof(ServiceControlActivityDesignerTheme))]
    internal class ServiceControlActivityDesigner
        : ActivityDesigner
    {
        /// <summary>Amount of spacing between an activty image and the glyphs.</summary>
        private const int ImageAndGlyphSpacing = 40;
        /// <summary>The height of the description.</summary>
        private const int DescriptionHeight = 15;
        /// <summary>The radius of the outter rounded corners.</summary>
        private const int OuterBorderRadius = 10;
        /// <summary>The radius of the inner rounded corners.</summary>
        private const int InnerBorderRadius = 5;
        /// <summary>The Y offset from the center.</summary>
        private const int CenterOffset = 17;
        /// <summary>The amount of offset fromt he top for text.</summary>
        private const int TextOffset = 6;
        /// <summary>The amount of space between stuff.</summary>
        private const int Padding = 8;
        /// <summary>The previous width.</summary>
        private int m_previousWidth;
        /// <summary>Whether to reposition the activity.</summary>
        private bool repositionActivity;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceControlActivityDesigner"/> class.
        /// </summary>
        public ServiceControlActivityDesigner()
        {
        }

        /// <summary>Gets the size.</summary>
        public override Size Size
        {
            get
            {
                var size = MinimumSize;
                // The text is measured only when the minimum width differs from the last width
                // that was worked out.
                if (m_previousWidth != size.Width)
                {
                    IActivityPresentation presentation = Activity as IActivityPresentation;
                    if (presentation != null)
                    {
                        // SizeF addition sums both widths, so the display name and the italic
                        // variable name are measured as one line. Example: name 60, variable name
                        // 50 and description 90 give max(110, 90) + image width 16 + 40 = 166.
                        var result = MeasureString((string)presentation.DisplayName, DesignerTheme.Font) + MeasureString(Activity.Name, GetVariableNameFont(DesignerTheme.Font));
                        var label = MeasureString(presentation.DisplayDescription, DesignerTheme.Font);
                        var width = (int)Math.Max(result.Width, label.Width) + DesignerTheme.ImageSize.Width + ImageAndGlyphSpacing;
                        if (width != m_previousWidth)
                        {
                            size.Width = width;
                            m_previousWidth = size.Width;
                            // A width change flags the next paint to scroll the box into view.
                            RepositionActivity = true;
                        }
                        else
                        {
                            size.Width = m_previousWidth;
                        }
                    }
                }

                return size;
            }
        }

        /// <summary>Gets the minimum size.</summary>
        public override Size MinimumSize
        {
            get
            {
                var value = base.MinimumSize;
                // The extra 15 makes room for the description line drawn under the name line.
                value.Height = value.Height + DescriptionHeight;
                return value;
            }
        }

        /// <summary>
        /// Paint the designer.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(ActivityDesignerPaintEventArgs e)
        {
            var variableNameSize = e.Graphics.MeasureString(this.Activity.Name, GetVariableNameFont(e.DesignerTheme.Font));
            // Without IActivityPresentation, the name box is sized from the activity name and the
            // label width stays 0. No text is drawn in that case.
            var nameSize = e.Graphics.MeasureString(this.Activity.Name, e.DesignerTheme.Font);
            var labelSize = new SizeF(0, 0);

            var presentation = Activity as IActivityPresentation;
            if (presentation != null)
            {
                nameSize = e.Graphics.MeasureString((string)presentation.DisplayName, e.DesignerTheme.Font);
                labelSize = e.Graphics.MeasureString(presentation.DisplayLabel, GetLabelNameFont(e.DesignerTheme.Font));
            }

            if (RepositionActivity)
            {
                // The flag is cleared before EnsureVisible, so the scroll happens once for each
                // width change.
                RepositionActivity = false;
                EnsureVisible();
            }

            var nameRect = this.Bounds;
            // The text line is raised 17 above the designer bounds, so it sits above the vertical
            // centre.
            nameRect.Y = nameRect.Y - CenterOffset;
            nameRect.Width = (int)nameSize.Width + Padding;
            var variableNameRect = this.Bounds;
            variableNameRect.Y = nameRect.Y;
            variableNameRect.X = variableNameRect.X + nameRect.Width;
            // The variable name takes whatever width the name, the label and two paddings leave.
            // Example: bounds width 200, name 60, label 30 give 200 - 60 - 30 - 16 = 94.
            variableNameRect.Width = this.Bounds.Width - (int)nameSize.Width - (int)labelSize.Width - (Padding * 2);

            var descriptionRect = this.Bounds;
            // The description line sits one italic text height plus 6 below the name line.
            // MinimumSize adds the room for it.
            descriptionRect.Y = nameRect.Y + (int)variableNameSize.Height + TextOffset;

            var labelRect = this.Bounds;
            labelRect.Y = nameRect.Y;
            // The label starts after the name and variable name boxes. With the numbers above it
            // starts at 68 + 94 = 162 and is 38 wide, so it ends at 200.
            labelRect.X = labelRect.X + variableNameRect.Width + nameRect.Width;
            labelRect.Width = (int)labelSize.Width + Padding;
            // The background is drawn first and the icon next, so the text is drawn over both.
            this.DrawBackground(e);
            this.DrawIcon(e);
            if (presentation != null)
            {
                DrawName(e, nameRect, e.DesignerTheme.Font, (string)presentation.DisplayName);
                DrawVariableName(e, variableNameRect, e.DesignerTheme.Font, this.Activity.Name);
                DrawDescription(e, descriptionRect, e.DesignerTheme.Font, presentation.DisplayDescription);
                DrawLabel(e, labelRect, e.DesignerTheme.Font, presentation.DisplayLabel);
            }
        }

        /// <summary>
        /// Draw the background of the designer.
        /// </summary>
        /// <param name="e"></param>
        private void DrawBackground(ActivityDesignerPaintEventArgs e)
        {
            // The fill uses the outer radius of 10, while the border is drawn with the inner
            // radius of 5.
            var path = ActivityDesignerPaint.GetRoundedRectanglePath(this.Bounds, OuterBorderRadius);
            var start = e.DesignerTheme.BackColorStart;
            var end = e.DesignerTheme.BackColorEnd;
            using (var background = new LinearGradientBrush(this.Bounds, start, end, LinearGradientMode.Vertical))
            {
                e.Graphics.FillPath(background, path);
                ActivityDesignerPaint.DrawRoundedRectangle(e.Graphics, e.DesignerTheme.BorderPen, this.Bounds, InnerBorderRadius);
            }
        }

        /// <summary>
        /// Draw the icon.
        /// </summary>
        /// <param name="e"></param>
        private void DrawIcon(ActivityDesignerPaintEventArgs e)
        {
            ActivityDesignerPaint.DrawImage(e.Graphics, this.Image, this.ImageRectangle, DesignerContentAlignment.Fill);
        }

        /// <summary>
        /// Draw the name.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="rect"></param>
        /// <param name="font"></param>
        /// <param name="text"></param>
        private static void DrawName(ActivityDesignerPaintEventArgs e, Rectangle rect, Font font, string text)
        {
            // A null text draws nothing, and the box keeps its layout.
            if (text != null)
            {
                ActivityDesignerPaint.DrawText(e.Graphics, font, text, rect, StringAlignment.Center, e.AmbientTheme.TextQuality, Brushes.Black);
            }
        }

        /// <summary>
        /// Draw the variable name.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="rect"></param>
        /// <param name="font"></param>
        /// <param name="text"></param>
        private static void DrawVariableName(ActivityDesignerPaintEventArgs e, Rectangle rect, Font font, string text)
        {
            if (text != null)
            {
                ActivityDesignerPaint.DrawText(e.Graphics, GetVariableNameFont(font), text, rect, StringAlignment.Center, e.AmbientTheme.TextQuality, Brushes.Black);
            }
        }

        /// <summary>
        /// Get the variable name font.
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        private static Font GetVariableNameFont(Font font)
        {
            // Each call returns a new italic font with the same family and size.
            return new Font(font.FontFamily, font.Size, FontStyle.Italic);
        }

        /// <summary>
        /// Draw the description.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="rect"></param>
        /// <param name="font"></param>
        /// <param name="text"></param>
        private static void DrawDescription(ActivityDesignerPaintEventArgs e, Rectangle rect, Font font, string text)
        {
            if (text != null)
            {
                ActivityDesignerPaint.DrawText(e.Graphics, font, text, rect, StringAlignment.Center, e.AmbientTheme.TextQuality, Brushes.Black);
            }
        }

        /// <summary>
        /// Draw the label.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="rect"></param>
        /// <param name="font"></param>
        /// <param name="text"></param>
        private static void DrawLabel(ActivityDesignerPaintEventArgs e, Rectangle rect, Font font, string text)
        {
            if (text != null)
            {
                ActivityDesignerPaint.DrawText(e.Graphics, GetLabelNameFont(font), text, rect, StringAlignment.Center, e.AmbientTheme.TextQuality, Brushes.Black);
            }
        }

        /// <summary>
        /// Get the label font.
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        private static Font GetLabelNameFont(Font font)
        {
            // Each call returns a new bold font with the same family and size.
            return new Font(font.FontFamily, font.Size, FontStyle.Bold);
        }

        /// <summary>Measure how big a text will be.</summary>
        /// <param name="text">The text.</param>
        /// <param name="font">The font.</param>
        /// <returns>The size of the string.</returns>
        private static SizeF MeasureString(string text, System.Drawing.Font font)
        {
            using (var bitmap = new Bitmap(1, 1))
            {
                // A 1x1 bitmap gives a Graphics for measuring outside of painting, because the
                // Size getter has no paint Graphics.
                var graphics = Graphics.FromImage(bitmap);
                return graphics.MeasureString(text, font);
            }
        }

        /// <summary>Gets or sets a value indicating whether the activity should be repositioned.</summary>
        private bool RepositionActivity
        {
            get
            {
                return repositionActivity;
            }
            set
            {
                repositionActivity = value;
            }
        }
    }
}
