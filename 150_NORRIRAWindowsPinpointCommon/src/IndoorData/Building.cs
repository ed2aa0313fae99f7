/*
 * The indoor data model of a building: a name, an address, coordinates and an observable list of
 * layout plans, with a new random Guid for each instance.
 */
#region Usings

using System;
using System.Collections.ObjectModel;
using NORRIRA.Business.Positioning;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    public class Building
    {
        public Building() : this(string.Empty, string.Empty){}

        public Building(string name)
            : this(name, string.Empty)
        {
        }

        public Building(string name, string address)
        {
            Name = name;
            Address = address;
            LayoutPlans = new ObservableCollection<LayoutPlan>();
            // Every constructor chain ends here, so each new Building gets a new Guid; keeping a
            // stored identity means assigning it through the setter afterwards.
            Guid = Guid.NewGuid();
        }

        public ObservableCollection<LayoutPlan> LayoutPlans { get; private set; } 

        public override string ToString()
        {
            if (!String.IsNullOrEmpty(Name))
            {
                return Name;
            }

            // This fallback is returned when Name is null or empty.
            return "Unknown name";
        }

        public string Address { get; set; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
        public Latitude Latitude { get; set; }
        public Longitude Longitude { get; set; }
    }
}
