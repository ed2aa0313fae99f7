using System.Runtime.Serialization;

namespace NORRIRA.RouteDiary.Common
{
    /// <summary>
    /// A note written by the user; stored in the route diary like any <see cref="Note"/>.
    /// </summary>
    [DataContract]
    public class UserNote : Note
    {
    }
}
