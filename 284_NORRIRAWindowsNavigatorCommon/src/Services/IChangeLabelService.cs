using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Windows.NavigatorCommon.Utilities;

namespace NORRIRA.Windows.NavigatorCommon.Services
{
    /// <summary>
    /// Lists the labels a navigator entry can be given and tells when a label changes.
    /// </summary>
    public interface IChangeLabelService
    {
        bool CanChangeLabel { get; }

        List<NavigatorMenuCommand<Label>> GetLabels(Label current, ToolTipDelegateCommand<Label> command);

        event EventHandler<LabelChangedEventArgs> LabelChanged;
    }
}
