using System;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// <see cref="IService"/> categories.
    /// </summary>
    [Flags]
    public enum ServiceCategories
    {
        /// <summary>
        /// No service.
        /// </summary>
        None = 0,

        /// <summary>
        /// Voice services, such as call setup, etc.
        /// </summary>
        Voice = (1 << 0),

        /// <summary>
        /// IP services, such as HTTP, SMTP, Ping, traceroute, etc.
        /// </summary>
        IP = (1 << 1),

        /// <summary>
        /// Scanning services.
        /// </summary>
        Scan = (1 << 2),

        /// <summary>
        /// Position services, such as raw NMEA forwarding.
        /// </summary>
        Position = (1 << 3),

        /// <summary>
        /// Messaging services.
        /// </summary>
        Messaging = (1 << 4),

        /// <summary>
        /// Video services.
        /// </summary>
        Video = (1 << 5),

        /// <summary>
        /// Control services.
        /// </summary>
        Control = (1 << 6),
        // The equipment navigator's (075) menu to which it adds the additions' dialogs (a guess: the control menu,
        // one of the seven menus it builds).
        DiagnosticModeMenu = Control,
        /// <summary>
        /// Additions, activities of a service control script that run an addition.
        /// </summary>
        Addition = (1 << 7),
        /// <summary>
        /// Utility activities, controlling the flow of a service control script.
        /// </summary>
        Utility = (1 << 8),
        /// <summary>
        /// Network services, such as push to talk over the packet network.
        /// </summary>
        Network = (1 << 10),
        /// <summary>
        /// Services kept out of the toolbox.
        /// </summary>
        Hidden = (1 << 23),
        /// <summary>
        /// Internal service, only used internally.
        /// </summary>
        Internal = (1 << 24),
        /// <summary>
        /// Unit test service
        /// </summary>
        UnitTest = (1 << 25),
        /// <summary>
        /// All services.
        /// </summary>
        All = (Voice | IP | Scan | Position | Messaging | Video | Control)
    }
}
