/*
 * Builds a registry of message descriptors, keyed by identity, from the types of an
 * IMessageTypeManager by reading each type's attributes. Initialize scans the types once. Each
 * type with a real identity becomes a MessageDescriptor and goes through Add. Add keeps the first
 * descriptor for an identity, records repeats of the same type, and throws when two different
 * types claim one identity. Types with no usable identity are kept aside. Lookups by identity
 * return MessageDescriptor.Invalid when nothing matches.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Decoder;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Properties;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    /*
     * This class should not be used directly, use IMessageManager instead. This class can be used when testing the Framework Assembly but it is important to
     * initialize before use.
     */
    public class MessageManager : IMessageManager
    {
        /// <summary>
        /// One descriptor per identity; the first type seen for an identity wins.
        /// </summary>
        private readonly IDictionary<MessageIdentity, MessageDescriptor> messageDescriptors;
        /// <summary>
        /// Later descriptors whose message type has the same assembly-qualified name as the stored
        /// one.
        /// </summary>
        private readonly List<MessageDescriptor> duplicateMessageDescriptors;
        /// <summary>
        /// Types whose attributes gave no identity, or only Unknown or Undefined.
        /// </summary>
        private readonly List<Type> unresolvedMessageTypes;
        private Stopwatch stopWatch;

        public MessageManager()
        {
            messageDescriptors = new Dictionary<MessageIdentity, MessageDescriptor>();
            duplicateMessageDescriptors = new List<MessageDescriptor>();
            unresolvedMessageTypes = new List<Type>();
        }

        /// <summary>
        /// Returns true once at least one type has been registered or set aside as unresolved, so
        /// an empty or null type list returns false.
        /// </summary>
        public bool Initialize(IMessageTypeManager messageTypeManager)
        {
            if (messageTypeManager == null)
            {
                throw new ArgumentNullException("messageTypeManager");
            }

            // A second call after a successful scan does not rescan, even with a different type
            // manager.
            if (IsInitiated)
            {
                return true;
            }

            stopWatch = Stopwatch.StartNew();
            messageDescriptors.Clear();

            duplicateMessageDescriptors.Clear();
            unresolvedMessageTypes.Clear();

            var messageTypes = messageTypeManager.MessageTypes;

            if (messageTypes == null)
            {
                return IsInitiated;
            }

            foreach (Type type in messageTypes)
            {
                // Defaults that stay in place when a type carries no matching attributes.
                MessageIdentity identity = MessageIdentity.Unknown;
                RadioTechnology category = RadioTechnology.Unknown;

                Attribute[] customAttributes = Attribute.GetCustomAttributes(type);
                foreach (Attribute attribute in customAttributes)
                {
                    var messageAttribute = attribute as MessageAttribute;

                    if (messageAttribute != null)
                    {
                        // Undefined marks the base messages of several parts' hierarchies (101, 131, 181, 234, 306): it names
                        // no one message type, so it is left unresolved as Unknown is.
                        identity = messageAttribute.Identity == MessageIdentity.Undefined ? MessageIdentity.Unknown : messageAttribute.Identity;

                        // Stops reading this type's attributes, so the type ends up unresolved.
                        if (identity == MessageIdentity.Unknown)
                        {
                            break;
                        }

                        // A real identity does not end the scan, because later attributes may
                        // still add radio technologies.
                        continue;
                    }

                    var radioTechnologyAttibute = attribute as RadioTechnologyAttribute;
                    if (radioTechnologyAttibute != null)
                    {
                        // Technologies accumulate by bitwise OR across every
                        // RadioTechnologyAttribute on the type.
                        category |= radioTechnologyAttibute.Category;
                        continue;
                    }

                    var messagePathAattribute = attribute as MessagePathAttribute;
                    if (messagePathAattribute == null)
                    {
                        continue;
                    }

                    // A path holds segments separated by ';'. Each segment is parsed as a radio
                    // technology, segments that parse to Unknown are dropped, and the rest are
                    // ORed into the category. For example, a path with one known and one unknown
                    // segment adds only the known technology.
                    string[] messageTypePaths = messagePathAattribute.MessagePath.Split(new char[] { ';' });

                    category = messageTypePaths.Select(RadioTechnologyExtensions.Parse).Where(temp => temp != RadioTechnology.Unknown).Aggregate(category, (current, temp) => current | temp);
                }

                if (identity != MessageIdentity.Unknown)
                {
                    // May throw when another type already holds this identity, which ends
                    // Initialize.
                    Add(new MessageDescriptor(identity, category, type));
                }
                else
                {
                    unresolvedMessageTypes.Add(type);
                }
            }

            stopWatch.Stop();

            // False only when nothing was registered or set aside.
            return IsInitiated;
        }

        public IEnumerable<MessageDescriptor> MessageDescriptors
        {
            get
            {

                // Exposes the dictionary's live value collection, not a snapshot.
                return messageDescriptors.Values;
            }
        }

        public MessageDescriptor MessageDescriptor(MessageIdentity identity)
        {


            MessageDescriptor d;
            // Returns the Invalid sentinel instead of null for an identity that is not registered.
            return messageDescriptors.TryGetValue(identity, out d) ? d : NORRIRA.DataModel.MessageDescriptor.Invalid;
        }

        internal IEnumerable<MessageDescriptor> DuplicateMessageDescriptors
        {
            get
            {
                return duplicateMessageDescriptors;
            }
        }

        internal IEnumerable<Type> UnresolvedMessageTypes
        {
            get
            {

                return unresolvedMessageTypes;
            }
        }

        private bool IsInitiated
        {
            get
            {
                // An empty type list leaves both collections empty, so a later Initialize call
                // scans again.
                if (messageDescriptors.Count > 0)
                {
                    return true;
                }

                return unresolvedMessageTypes.Count > 0;
            }
        }

        private void Add(MessageDescriptor messageDescriptor)
        {
            MessageDescriptor existingMessageDescriptor;
            // The TryGetValue check runs first so that a repeated identity is sorted into a
            // duplicate or a conflict below, instead of failing inside Dictionary.Add.
            if (!messageDescriptors.TryGetValue(messageDescriptor.Identity, out existingMessageDescriptor))
            {
                try
                {
                    messageDescriptors.Add(messageDescriptor.Identity, messageDescriptor);
                }
                catch (ArgumentNullException ane)
                {
                    // Each failure from the dictionary is traced with the descriptor's type name
                    // and the exception message, then rethrown unchanged.
                    Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, Resources.FAIL_TO_ADD_MSG_DESCRIPTOR, new[]
                                {
                                    messageDescriptor.GetType().FullName, ane.Message
                                });
                    throw;
                }
                catch (ArgumentException ae)
                {
                    Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, Resources.FAIL_TO_ADD_MSG_DESCRIPTOR, new[]
                                {
                                    messageDescriptor.GetType().FullName, ae.Message
                                });
                    throw;
                }
                catch (NotSupportedException nse)
                {
                    Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, Resources.FAIL_TO_ADD_MSG_DESCRIPTOR, new[]
                                {
                                    messageDescriptor.GetType().FullName, nse.Message
                                });
                    throw;
                }

                return;
            }

            string existingMsgType = existingMessageDescriptor.MessageType.AssemblyQualifiedName;
            string msgType = messageDescriptor.MessageType.AssemblyQualifiedName;
            // The same type registered twice is tolerated and only recorded.
            if (existingMsgType == msgType)
            {
                duplicateMessageDescriptors.Add(messageDescriptor);
                return;
            }

            // Two different types claim one identity. The message names the identity and both
            // types, and it is traced before the exception is thrown.
            string msg = string.Format(CultureInfo.InvariantCulture, Resources.DUPLICATE_MSG_IDENTITY, messageDescriptor.Identity);

            msg += string.Format(CultureInfo.InvariantCulture, Resources.EXISTING_TYPE, existingMsgType);
            msg += string.Format(CultureInfo.InvariantCulture, Resources.EXISTING_TYPE, msgType);
            Tracer.Write(TraceCategory.Debug, TraceEventType.Error, msg);
            throw new ArgumentException(msg);
        }
    }
}
