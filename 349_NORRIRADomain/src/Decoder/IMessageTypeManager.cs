/*
 * Supplies message types as System.Type values; IMessageManager.Initialize takes one of these.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Domain.Decoder
{
    public interface IMessageTypeManager
    {
        IEnumerable<Type> MessageTypes { get; }
    }
}
