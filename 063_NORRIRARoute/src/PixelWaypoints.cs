// The pixel waypoint document that 054's PixelWriter serializes (WaypointSet, WaypointSetWaypointGroup and
// WaypointSetWaypointGroupWaypoint, in the style of xsd-generated classes) and the PixelReader that WaypointSet
// selects for it; both stood nowhere and are written from PixelWriter. Guess: the names and values are attributes.
namespace NORRIRA.Route.Position.Parsers
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class WaypointSet {

        private WaypointSetWaypointGroup[] waypointGroupField;

        [XmlElementAttribute("WaypointGroup")]
        public WaypointSetWaypointGroup[] WaypointGroup {
            get {
                return this.waypointGroupField;
            }
            set {
                this.waypointGroupField = value;
            }
        }
    }

    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class WaypointSetWaypointGroup {

        private WaypointSetWaypointGroupWaypoint[] waypointField;

        private string nameField;

        [XmlElementAttribute("Waypoint")]
        public WaypointSetWaypointGroupWaypoint[] Waypoint {
            get {
                return this.waypointField;
            }
            set {
                this.waypointField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class WaypointSetWaypointGroupWaypoint {

        private decimal xField;

        private decimal yField;

        private decimal zField;

        private string identityField;

        private string timeField;

        [XmlAttributeAttribute()]
        public decimal X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }

        [XmlAttributeAttribute()]
        public decimal Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }

        [XmlAttributeAttribute()]
        public decimal Z {
            get {
                return this.zField;
            }
            set {
                this.zField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
}

namespace NORRIRA.Route.Position
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Route;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Reads the pixel waypoints that PixelWriter wrote.
    /// </summary>
    public class PixelReader : IWaypointReader
    {
        public IWaypointSet Read(Stream sourceStream)
        {
            var serializer = new XmlSerializer(typeof(Parsers.WaypointSet));
            var set = (Parsers.WaypointSet)serializer.Deserialize(sourceStream);
            var groups = (set.WaypointGroup ?? new Parsers.WaypointSetWaypointGroup[0])
                .Select(group => (IWaypointGroup)new WaypointGroup(
                    (group.Waypoint ?? new Parsers.WaypointSetWaypointGroupWaypoint[0]).Select(CreateWaypoint).ToList(),
                    group.Name))
                .ToList();
            return new WaypointSet(groups);
        }

        private static IWaypoint CreateWaypoint(Parsers.WaypointSetWaypointGroupWaypoint point)
        {
            var identity = string.IsNullOrEmpty(point.Identity) ? Identity.Empty : new Identity(point.Identity);
            var time = string.IsNullOrEmpty(point.Time)
                ? UtcTime.MinValue
                : new UtcTime(DateTime.Parse(point.Time, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));
            return new Waypoint(new PixelPosition((double)point.X, (double)point.Y, (double)point.Z), identity, time);
        }
    }
}
