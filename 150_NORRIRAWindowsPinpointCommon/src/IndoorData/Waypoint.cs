namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Business.Positioning;
    using Microsoft.Practices.Prism.Mvvm;

    /// <summary>
    /// This class is responsible for representing a single waypoint on a route, with its
    /// position in pixels, time, label and state.
    /// </summary>
    public class Waypoint : BindableBase
    {
        /// <summary>
        /// Dots separate hours, minutes and seconds. WaypointFileReader parses file times with this
        /// exact format.
        /// </summary>
        public static readonly string DateTimeFormat = "yyyy-MM-dd HH.mm.ss";

        #region Private Interface

        /// <summary>
        /// The x position in the image in pixels.
        /// </summary>
        private int posX = int.MinValue;

        /// <summary>
        /// The y position in the image in pixels.
        /// </summary>
        private int posY = int.MinValue;
        #endregion

        #region Public Interface

        /// <summary>
        /// Initializes a new instance of the Waypoint class.
        /// </summary>
        public Waypoint()
            : this(int.MinValue, int.MinValue)
        {
            // intentionally blank
        }

        /// <summary>
        /// Initializes a new instance of the Waypoint class with the given coordinates.
        /// The time of the Waypoint will be the current time.
        /// </summary>
        /// <param name="posX">X-position of this Waypoint</param>
        /// <param name="posY">Y-position of this Waypoint</param>
        public Waypoint(int posX, int posY)
            : this(posX, posY, DateTime.Now)
        {
            // intentionally left blank
        }

        /// <summary>
        /// Initializes a new instance of the Waypoint class with the given coordinates.
        /// </summary>
        /// <param name="posX">X-position of this Waypoint</param>
        /// <param name="posY">Y-position of this Waypoint</param>
        /// <param name="time">TimeStamp for this wayPoint</param>
        public Waypoint(int posX, int posY, DateTime time)
            : this(new PixelPosition(posX, posY), time)
        {
            // intentionally left blank
        }

        /// <summary>
        /// Initializes a new instance of the Waypoint class with the given position.
        /// </summary>
        /// <param name="position">The position that should be represented by the waypoint</param>
        /// <param name="time">Time the waypoint was created</param>
        public Waypoint(PixelPosition position, DateTime time)
        {
            // A null position leaves both coordinates at int.MinValue, the value the parameterless
            // constructor uses for a waypoint without a position.
            this.Position = position;
            // Only the constructors convert to local time, and a time of unspecified kind is taken
            // as UTC. Assigning Time later stores the value unchanged.
            this.Time = time.ToLocalTime();
            // Every new waypoint starts as NotCommitted.
            this.State = WaypointState.NotCommitted;
        }

        /// <summary>
        /// Initializes a new instance of the Waypoint class with the given position and label
        /// </summary>
        /// <param name="posX">X-position of this Waypoint</param>
        /// <param name="posY">Y-position of this Waypoint</param>
        /// <param name="time">TimeStamp for this wayPoint</param>
        /// <param name="label">Label of this waypoint</param>
        public Waypoint(int posX, int posY, DateTime time, string label)
            : this(posX, posY, time)
        {
            Label = label;
        }

        /// <summary>
        /// Gets or sets time the waypoint was created
        /// </summary>
        public DateTime Time { get; set; }

        /// <summary>
        /// Gets or sets the x position in the image in pixels.
        /// </summary>
        public int PosX
        {
            get 
            { 
                return this.posX; 
            }

            set 
            { 
                // SetProperty raises PropertyChanged only when the value differs. No notification
                // is raised for Position, so bindings to it do not see changes of PosX or PosY.
                this.SetProperty(ref posX, value); 
            }
        }
        
        /// <summary>
        /// Gets or sets the y position in the image in pixels.
        /// </summary>
        public int PosY
        {
            get 
            { 
                return this.posY; 
            }
            
            set 
            { 
                this.SetProperty(ref posY, value); 
            }
        }

        /// <summary>
        /// Gets or sets the position of the waypoint in pixels 
        /// </summary>
        public PixelPosition Position
        {
            get
            {
                // A new object is built on every read and is not linked to the waypoint.
                return new PixelPosition(this.posX, this.posY);
            }

            set
            {
                // A null value is ignored and the position stays as it was.
                if (value != null)
                {
                    // The casts drop any fractional part toward zero, so 12.7 becomes 12. Each
                    // coordinate raises its own change notification.
                    this.PosX = (int)value.X;
                    this.PosY = (int)value.Y;
                }
            }
        }

        /// <summary>
        /// Gets previous waypoint
        /// </summary>
        public Waypoint Previous
        {
            get
            {
                return this.previous;
            }

            // Only code in this assembly sets the links. Waypoint itself never keeps Previous and
            // Next consistent with each other.
            internal set
            {
                SetProperty(ref previous, value);
            }
        }
        private Waypoint previous;

        /// <summary>
        /// Gets next waypoint
        /// </summary>
        public Waypoint Next
        {
            get
            {
                return this.next;
            }

            internal set
            {
                SetProperty(ref next, value);
            }
        }
        private Waypoint next;  

        /// <summary>
        /// Gets the name of this Waypoint
        /// </summary>
        public string Label
        {
            get 
            { 
                return this.label; 
            }

            // Only code in this assembly can change the label after construction.
            internal set 
            { 
                SetProperty(ref label, value);
            }
        }
        private string label;

        /// <summary>
        /// Gets or sets state of this Waypoint
        /// </summary>
        public WaypointState State
        {
            get
            {
                return this.state;
            }

            set
            {
                SetProperty(ref state, value);
            }
        }
        private WaypointState state;
        #endregion
    }
}
