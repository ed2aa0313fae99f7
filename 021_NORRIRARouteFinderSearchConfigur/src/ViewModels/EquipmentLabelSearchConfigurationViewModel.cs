/*
 * Edits the equipment label for an EquipmentLabelSearchRule. The label starts as an empty string
 * and raises change notification through SetProperty. When the search manager signals
 * SearchStarted, the current label is written into the attached Rule.
 */
using System;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class EquipmentLabelSearchConfigurationViewModel : SearchConfigurationViewModelBase<EquipmentLabelSearchRule>
    {
        #region Constructors

        public EquipmentLabelSearchConfigurationViewModel(ISearchManager searchManager)
        {
            equipmentLabel = string.Empty;
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += OnSearchStarted;
        }

        #endregion

        #region Fields

        private readonly ISearchManager searchManager;
        private string equipmentLabel;

        #endregion

        #region Properties

        public string EquipmentLabel
        {
            get { return equipmentLabel; }
            set { SetProperty(ref equipmentLabel, value); }
        }

        #endregion

        #region Event Handlers

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            // No check against the manager's search rules is made here, and Rule is dereferenced
            // directly, so it must be set before a search starts.
            Rule.EquipmentLabel = EquipmentLabel;
        }

        #endregion
    }
}
