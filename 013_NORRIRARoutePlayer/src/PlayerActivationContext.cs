using NORRIRA.Core.Utilities;

namespace NORRIRA.Route.Player
{
    /// <summary>
    /// Written (it stood nowhere; the player's base domain module registers it): the route player's activation
    /// context, made from the side-by-side manifest embedded in the player's assembly
    /// (src/NORRIRA.Route.Player.manifest), for the native code the player's routes run.
    /// </summary>
    public class PlayerActivationContext : ActivationContext
    {
        public PlayerActivationContext()
            : base(typeof(PlayerActivationContext).Assembly)
        {
        }

        public static string ContainerName
        {
            get { return typeof(PlayerActivationContext).Name; }
        }
    }
}
