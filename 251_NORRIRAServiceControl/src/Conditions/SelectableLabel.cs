/*
 * Wraps a Label as a selectable item whose display text is the label's own ToString result.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.ServiceControl.Conditions
{
    [Serializable]
    public class SelectableLabel : Configuration.SelectableItem<Label>
    {
        public SelectableLabel(Label id) : base(id)
        {

        }

        public override string ToString()
        {
            return this.Item.ToString();
        }
    }
}
