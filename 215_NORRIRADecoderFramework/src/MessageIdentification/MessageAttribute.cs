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
		// Some of 210's diagnostics responses also name the request messages they answer; they are kept here.
		public MessageAttribute(MessageIdentity identity, Type[] requestTypes) : this(identity) { RequestTypes = requestTypes; }
		public Type[] RequestTypes { get; private set; }
		// Some of 051's messages name their identity as a uint number.
		[CLSCompliant(false)]
		public MessageAttribute(uint identity) : this((MessageIdentity)identity) { }
		internal override void BindToType(Type type)
		{
			Type = type;
			MethodInfo mi = type.GetMethod(CreateMessageHandler, BindingFlags.Static | BindingFlags.NonPublic);
			// An abstract message that declares no CreateMessage (the object bases of 234 and 031) keeps the handler that
			// creates nothing, rather than making the type manager drop every type of its decoder.
			if (mi != null)
				Create = (CreateMessageHandler)Delegate.CreateDelegate(typeof(CreateMessageHandler), mi);
		}
		internal DataModel.Message CreateMessage(DataModel.Frame data) { return Create(Identity, data); }
		
		private CreateMessageHandler Create { get; set; }

		// What 038's data reports declare beside their identity: the link(s) the message travels on, and the codes and
		// flicker of the green, red and blue lamps that show it. Nothing here reads them.
		public DataModel.MessageAttributes.Direction Direction { get; set; }
		public byte GreenLedCode { get; set; }
		public byte GreenLedFlicker { get; set; }
		public byte RedLedCode { get; set; }
		public byte RedLedFlicker { get; set; }
		public byte BlueLedCode { get; set; }
		public byte BlueLedFlicker { get; set; }
    }
}
