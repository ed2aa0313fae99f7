/*
 * Wraps a nullable enum value with caller-supplied delegates for its display name and its
 * equality, so that presentation code can show and compare enum choices, including a null "no
 * value" entry. CreateFactory returns a delegate that builds wrappers sharing the same two
 * delegates.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation
{
    using System;

    public class EnumWrapper<TEnum> : IEquatable<EnumWrapper<TEnum>>
        where TEnum : struct
    {
        private readonly TEnum? value;
        private readonly Func<TEnum?, string> friendlyNameFactory;
        private readonly Func<TEnum, TEnum, bool> equalsMethod;

        public bool Equals(EnumWrapper<TEnum> other)
        {
            // Two null values are equal without calling equalsMethod, and one null with one
            // non-null is unequal; equalsMethod is only invoked when both values are present.
            bool isEqual = this.value == null && other.value == null;
            if (!isEqual && this.value != null && other.value != null)
            {
                isEqual = equalsMethod.Invoke(this.value.Value, other.value.Value);
            }

            return isEqual;
        }
        
        public EnumWrapper(TEnum? value, Func<TEnum?, string> friendlyNameFactory, Func<TEnum, TEnum, bool> equalsMethod)
		{
            this.value = value;
            this.friendlyNameFactory = friendlyNameFactory;
            this.equalsMethod = equalsMethod;
		}

        public string FriendlyName
        {
            get
            {
                // The name is recomputed on every read, and a null value is passed straight to the
                // factory, which therefore must accept null.
                return friendlyNameFactory(this.value);
            }
        }

        public TEnum? EnumValue
        {
            get
            {
                return this.value;
            }
        }

        public static Func<TEnum?, EnumWrapper<TEnum>> CreateFactory(Func<TEnum?, string> friendlyNameFactory, Func<TEnum, TEnum, bool> equalsMethod)
        {
            return (val) =>
                       {
                           return new EnumWrapper<TEnum>(val, friendlyNameFactory, equalsMethod);
                       };
        }
    }
}
