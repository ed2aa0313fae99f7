using System;
using System.Collections.Generic;
using NORRIRA.Configuration;

namespace NORRIRA.Windows.Forms.SelectionHandlers
{
    /// <summary>
    /// What the grid control edits: one object, or one of several named sets of settings. Saving, reloading and
    /// resetting go to the selected set.
    /// </summary>
    interface ISelectionHandler : IPersistable
    {
        object ResultObject { get; }

        object EditObject { get; }

        bool SupportsSets { get; }

        Tuple<Guid, string> SelectedItem { get; set; }

        IEnumerable<Tuple<Guid, string>> Sets { get; }

        Tuple<Guid, string> CreateSet(string name, Guid? sourceIdentity = null);

        void RemoveSet(Guid item1);

        void RenameSet(Tuple<Guid, string> set, string name);
    }
}
