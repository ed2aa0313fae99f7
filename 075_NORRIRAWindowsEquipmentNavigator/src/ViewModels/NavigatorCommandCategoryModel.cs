/*
 * Groups the command models of one service category for display. The commands are copied into an
 * observable collection, which feeds an auto-refreshing view source sorted by Name, and the
 * category enum's text serves as the heading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Data;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Windows.NavigatorCommon.Utilities;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    internal class NavigatorCommandCategoryModel
    {
        private ServiceCategories m_category;


        public NavigatorCommandCategoryModel(ServiceCategories category, IEnumerable<NavigatorCommandModel> commands)
        {
            this.m_category = category;
            // The constructor copies the enumerable, so later changes to the caller's sequence are
            // not reflected.
            this.Services = new ObservableCollection<NavigatorCommandModel>(commands);
            this.Items = new AutoRefreshCollectionViewSource() { Source = this.Services };
            // The sort uses the property path "Name", which resolves to each command model's Name
            // override.
            this.Items.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
        }


        public String Category
        { get { return m_category.ToString(); } }

        public CollectionViewSource Items
        {
            get;
            private set;
        }

        private ObservableCollection<NavigatorCommandModel> Services
        {
            get;
            set;
        }
    }
}
