/*
 * A selectable-item editor whose drop-down control comes from the shared factory in
 * single-selection mode.
 */
using System;
using System.Linq;

namespace NORRIRA.Configuration
{
    public class SingleSelectableItemEditor : SelectableItemEditor
    {
        protected override ISelectableControl CreateEditorControl()
        {
            return SelectableControlFactory.Instance.CreateEditorControl(SelectionType.Single);
        }
    }
}
