/*
 * The root of the indoor data model: an observable list of buildings, a name that defaults to
 * "mapset", and a new random Guid for each instance.
 */
using System;
using System.Collections.ObjectModel;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    public class IndoorData
    {
        public IndoorData()
        {
            Buildings = new ObservableCollection<Building>();
            Name = "mapset";
            Guid = Guid.NewGuid();
        }

        public ObservableCollection<Building> Buildings { get; private set; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
    }


}
