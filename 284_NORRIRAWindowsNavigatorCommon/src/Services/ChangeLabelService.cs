/*
 * Builds a menu of labels from the label manager, with the current one checked. It also relays the
 * manager's label-changed notifications through its own LabelChanged event and takes the
 * change-label permission from the command state service. The constructor subscribes to the
 * manager, so each later manager event reaches LabelChanged subscribers with the original sender.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Components;
using NORRIRA.DataModel;
using NORRIRA.Windows.NavigatorCommon.Utilities;
using NORRIRA.Windows.NavigatorCommon.ViewModels;
using NORRIRA.Core.Trace;

namespace NORRIRA.Windows.NavigatorCommon.Services
{
    public abstract class ChangeLabelService : IChangeLabelService
    {
        public bool CanChangeLabel { get { return commandStateService.CanChangeLabel; } }

        public List<NavigatorMenuCommand<Label>> GetLabels(Label current, ToolTipDelegateCommand<Label> command)
        {
            var result = new List<NavigatorMenuCommand<Label>>();
            foreach (var label in labelManager.Labels)
            {
                var menu = new NavigatorMenuCommand<Label>(label.Content, label, command);
                // Uses reference equality unless Label overloads ==. Only entries equal to current
                // are checked, so a null current leaves every entry unchecked.
                if (label == current)
                    menu.Checked = true;
                result.Add(menu);
            }
            return result;
        }

        /// <summary>
        /// The empty default handler lets OnLabelChanged invoke the event without a null check.
        /// </summary>
        public event EventHandler<LabelChangedEventArgs> LabelChanged = (sender, arg) => { };

        protected ChangeLabelService(ICommandStateService stateService, ILabelManager labelManager)
        {
            this.commandStateService = stateService;
            this.labelManager = labelManager;
            this.labelManager.LabelChanged += OnLabelChanged;
        }

        private void OnLabelChanged(object sender, LabelChangedEventArgs e)
        {
            LabelChanged(sender, e);
        }

        private readonly ICommandStateService commandStateService;
        private readonly ILabelManager labelManager;
    }
}
