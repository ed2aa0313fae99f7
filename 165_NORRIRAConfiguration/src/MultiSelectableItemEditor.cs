/*
 * Selectable item editor whose editing control comes from the shared factory, set up for multiple
 * selection.
 */
namespace NORRIRA.Configuration
{
    public class MultiSelectableItemEditor : SelectableItemEditor
    {
        protected override ISelectableControl CreateEditorControl()
        {
            return SelectableControlFactory.Instance.CreateEditorControl(SelectionType.Multiple);
        }
    }

}
