namespace Ioc
{
    using System;
    using System.Linq;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Written from its caller (272's WTP result reassembly), which stood nowhere: resolves the producer identity a
    /// type is made for from its <see cref="ProducerIdentityAttribute"/> (the first one), as the data reduction
    /// manager picks providers by theirs; <see cref="ProducerIdentity.Empty"/> when the type names none.
    /// </summary>
    public static class IocTransformation
    {
        public static ProducerIdentity ResolveProducerIdentity<T>()
        {
            ProducerIdentityAttribute attribute = typeof(T)
                .GetCustomAttributes(typeof(ProducerIdentityAttribute), true)
                .OfType<ProducerIdentityAttribute>()
                .FirstOrDefault();
            return attribute != null ? attribute.ProducerIdentity : ProducerIdentity.Empty;
        }
    }
}
