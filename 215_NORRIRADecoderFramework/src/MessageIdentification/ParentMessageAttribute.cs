using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ParentMessageAttribute : Attribute
    {
		public const string IdentifyMessageHandler = "IdentifyMessage";
        #region Constructors
        public ParentMessageAttribute(byte value, Type parentType)
			: this((IComparable) value, parentType)
        {}
        public ParentMessageAttribute(short value, Type parentType)
			: this((IComparable)value, parentType)
		{ }
		public ParentMessageAttribute(int value, Type parentType)
			: this((IComparable)value, parentType)
        { }
        public ParentMessageAttribute(long value, Type parentType)
			: this((IComparable)value, parentType)
		{ }
        // A uint key is kept as the int that the identifying code looks it up under.
        [CLSCompliant(false)]
        public ParentMessageAttribute(UInt32 value, Type parentType)
			: this((IComparable)(int)value, parentType)
		{ }
        // A ulong key likewise, as the whole number it is (004's and 210's children name theirs as ulong; without this the
        // float form would take them).
        [CLSCompliant(false)]
        public ParentMessageAttribute(UInt64 value, Type parentType)
			: this((IComparable)(long)value, parentType)
		{ }
        public ParentMessageAttribute(Double value, Type parentType)
			: this((IComparable)value, parentType)
		{ }
        public ParentMessageAttribute(Single value, Type parentType)
			: this((IComparable)value, parentType)
		{ }
        public ParentMessageAttribute(String value, Type parentType)
			: this((IComparable)value, parentType)
		{ }
        public ParentMessageAttribute(Boolean value, Type parentType)
			: this((IComparable)value, parentType)
        { }
        public ParentMessageAttribute(Byte[] value, Type parentType)
			: this((IComparable)null, parentType)
        {
            this.Value = new ArrayComparer(value);
        }
        [CLSCompliant(false)]
        public ParentMessageAttribute(UInt16[] value, Type parentType)
			: this((IComparable)null, parentType)
        {
            this.Value = new ArrayComparer(value);
        }
        // A child keyed by two ushort values given apart, as 051's Pritatro reports name their type and report id.
        [CLSCompliant(false)]
        public ParentMessageAttribute(UInt16 first, UInt16 second, Type parentType)
			: this(new UInt16[] { first, second }, parentType)
        { }
        // A child named by its parent type alone has no value to be looked up under; it is reached by its type.
        public ParentMessageAttribute(Type parentType)
			: this((IComparable)null, parentType)
        { }
        // A child keyed by a member of an enum of its decoder's own (the hierarchy keeps it as its number).
        public ParentMessageAttribute(object value, Type parentType)
			: this((IComparable)value, parentType)
        { }
        // A child named by its parent type and its place among the parent's children (038's data reports, which
        // their parent reaches by their identity); it has no value to be looked up under.
        public ParentMessageAttribute(Type parentType, Order order)
			: this((IComparable)null, parentType)
        {
            this.Order = order;
        }
        // A child named by its parent type first, then the value it is looked up under (038's TCP settings report).
        public ParentMessageAttribute(Type parentType, int value)
			: this((IComparable)value, parentType)
        { }
        #endregion

        public bool IsParentOfAbstractType { get; set; }

        public Order Order { get; private set; }

        private IComparable value;
		private Type parentType;
		private IdentifyMessageHandler identifyMessage;
        

        public IComparable Value { get { return value; } private set { this.value = value; } }
        public Type ParentType { get { return parentType; } internal set { parentType = value; } }
        public IdentifyMessageHandler Identify { get { return identifyMessage; } set { identifyMessage = value; } }

        internal Type ChildType { get { return childType; } set { childType = value; } }
		private ParentMessageAttribute(IComparable value, Type parentType)
		{
			this.Value = value;
			this.ParentType = parentType;
			this.Identify = (m, c, d, ct) => null;
		}
		private Type childType;

    }
}
