/*
 * Picks the status glyph that the workflow designer draws on an activity by matching the activity
 * against the shared activity status records. GetGlyphs scans every record in
 * ActivityStatusDictionary.Instance. For each record whose qualified name equals the designer's
 * activity, it first binds that designer to the record if none is bound yet. It then maps the
 * record's execution status, and for closed activities its service status, to a glyph image.
 */
namespace NORRIRA.ServiceControl.Designer
{
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using Domain.ServiceModel;
    using Properties;

    internal class MonitorGlyphProvider : IDesignerGlyphProvider
    {
        #region IDesignerGlyphProvider Members

        /// <summary>
        /// Builds a new collection on each call. Several matching records give one glyph per
        /// record. No match, or a state other than Executing, Closed or Faulting, gives an empty
        /// collection.
        /// </summary>
        ActivityDesignerGlyphCollection IDesignerGlyphProvider.GetGlyphs(ActivityDesigner activityDesigner)
        {
            var glyphs = new ActivityDesignerGlyphCollection();
            foreach (ActivityStatus activityStatus in ActivityStatusDictionary.Instance.Values)
            {
                if (activityStatus.QualifiedName == activityDesigner.Activity.QualifiedName)
                {
                    if (activityStatus.Designer == null)
                    {
                        activityStatus.Designer = activityDesigner;
                    }
                    if (activityStatus.ActivityExecutionStatus == ActivityExecutionStatus.Executing)
                    {
                        glyphs.Add((DesignerGlyph)new ActivityStatusGlyph(Resources.GlyphExecuting));
                    }
                    else if (activityStatus.ActivityExecutionStatus == ActivityExecutionStatus.Closed)
                    {
                        // For a closed activity, a stopped service status takes precedence over
                        // executed, and an error shows the faulting image. Any other service
                        // status falls back to the completed image.
                        if (activityStatus.ServiceStatus.IsStopped())
                        {
                            glyphs.Add((DesignerGlyph)new ActivityStatusGlyph(Resources.GlyphStop));
                        }
                        else if (activityStatus.ServiceStatus.IsExecuted())
                        {
                            glyphs.Add((DesignerGlyph)new ActivityStatusGlyph(Resources.GlyphCompleted));
                        }
                        else if (activityStatus.ServiceStatus == ServiceStatus.Error)
                        {
                            glyphs.Add((DesignerGlyph)new ActivityStatusGlyph(Resources.GlyphFaulting));
                        }
                        else
                        {
                            glyphs.Add((DesignerGlyph)new ActivityStatusGlyph(Resources.GlyphCompleted));
                        }
                    }
                    else if (activityStatus.ActivityExecutionStatus == ActivityExecutionStatus.Faulting)
                    {
                        glyphs.Add((DesignerGlyph)new ActivityStatusGlyph(Resources.GlyphFaulting));
                    }
                }
            }
            return glyphs;
        }

        #endregion
    }
}
