using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.Reflection;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class MessageAttribute : Framework.MessageAttribute
    {
		public const string CreateMessageHandler = "CreateMessage";
		public MessageAttribute(MessageIdentity identity)
            : base(identity)
        {
			Create = (i,d) => null;
        }
		public MessageAttribute(int identity) : this((MessageIdentity)identity) { }
		// Some of 051's messages name their identity as a uint number.
		[CLSCompliant(false)]
		public MessageAttribute(uint identity) : this((MessageIdentity)identity) { }
		internal override void BindToType(Type type)
		{
			Type = type;
			MethodInfo mi = type.GetMethod(CreateMessageHandler, BindingFlags.Static | BindingFlags.NonPublic);
			Create = (CreateMessageHandler)Delegate.CreateDelegate(typeof(CreateMessageHandler), mi);
		}
		internal DataModel.Message CreateMessage(DataModel.Frame data) { return Create(Identity, data); }
		
		private CreateMessageHandler Create { get; set; }
    }
}
