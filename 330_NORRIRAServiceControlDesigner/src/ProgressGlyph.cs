/*
 * Paints a horizontal progress bar near the bottom of an activity designer using the visual-styles
 * renderer. Nothing is drawn if the renderer is unsupported or the report is absent or continuous;
 * otherwise the track is drawn, and chunks sized by the percentage are added when it is positive.
 */
namespace NORRIRA.ServiceControl.Designer
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.Workflow.ComponentModel.Design;

	using NORRIRA.Core.Synchronization;


	internal sealed class ProgressGlyph : DesignerGlyph
	{
		private const int SideIndent = 25;
		private const int BottomIndent = 20;
		private const int Height = 15;
		private const int ProgressIndent = -1;
		private const int MinProgress = 0;
		private const int MaxProgress = 100;


		public ProgressGlyph(ProgressReport progress)
		{
			// A default report is not stored, so Progress stays unset and OnPaint draws nothing.
			if (default(ProgressReport) != progress)
			{ Progress = progress; }
		}


		protected override void OnPaint(Graphics graphics, bool activated, AmbientTheme ambientTheme,
			ActivityDesigner designer)
		{
			Rectangle bar;
			bar = new Rectangle(designer.Bounds.X + SideIndent, designer.Bounds.Bottom - BottomIndent, 
				designer.Bounds.Width - 2 * SideIndent, Height);
			if (!ProgressBarRenderer.IsSupported || 
				(Progress == null || Progress.IsContinuous)) { return; }

			ProgressBarRenderer.DrawHorizontalBar(graphics, bar);

			if (Progress.Percentage <= MinProgress) { return; }

			bar.Inflate(ProgressIndent, ProgressIndent);

			// Multiplying before dividing keeps integer math from truncating to zero, e.g. width
			// 198 at 40% gives 79 pixels.
			bar.Width = bar.Width * Progress.Percentage / MaxProgress;
			ProgressBarRenderer.DrawHorizontalChunks(graphics, bar);
		}


	    private ProgressReport Progress { get; set; }
	}
}
