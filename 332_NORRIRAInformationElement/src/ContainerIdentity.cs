/*
 * Renders a container identity, held as a boxed enum that may be a MessageIdentity or a
 * ServiceIdentity, as text or as an integer. Both conversions check IsValid first, then match the
 * runtime type of Value exactly and cast it to that enum.
 */
using System;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    /// <summary>
    ///     Information element ContainerIdentity
    /// </summary>
    public sealed partial class ContainerIdentity :
        InformationElement<ContainerIdentity, Enum>
    {
        /// <inheritdoc select="summary"/>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            // The type test is exact, so an enum of any other type skips both branches and yields
            // an empty string.
            if (Value.GetType() == typeof(MessageIdentity))
            {
                var messageIdentity = (MessageIdentity)Value;

                return messageIdentity.Name();
            }

            if (Value.GetType() == typeof(ServiceIdentity))
            {
                var serviceIdentity = (ServiceIdentity)Value;

                return serviceIdentity.Name();
            }
            return string.Empty;
        }

        /// <inheritdoc select="summary"/>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }
            // Casting the enum to int yields its underlying number, and an enum of any other type
            // yields null below.
            if (Value.GetType() == typeof(MessageIdentity))
            {
                var messageIdentity = (MessageIdentity)Value;

                return (int)messageIdentity;
            }

            if (Value.GetType() == typeof(ServiceIdentity))
            {
                var serviceIdentity = (ServiceIdentity)Value;

                return (int)serviceIdentity;
            }
            return null;
        }
    }
}
