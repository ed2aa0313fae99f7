using NORRIRA.Equipment.SocialNetwork.Weibo.Interface;

namespace NORRIRA.Equipment.SocialNetwork.Weibo
{
    /// <summary>
    /// The Weibo interfaces that a client offers.
    /// </summary>
    public class EntityInterfaces
    {
        public EntityInterfaces(WeiboClient client)
        {
            this.Comment = new CommentInterface(client);
            this.Status = new StatusInterface(client);
            this.User = new UserInterface(client);
        }

        public CommentInterface Comment { get; private set; }

        public StatusInterface Status { get; private set; }

        public UserInterface User { get; private set; }
    }
}
