using System;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Collections;
using NORRIRA.Decoder.Framework.Configuration;

namespace NORRIRA.Decoder.Framework
{
	/// <summary>
	/// A manager that uses the metadata of old and new messages in order
	/// to match newly decoded types with their old counterparts.
	/// <para>
	/// The manager requires an initialize step in order to iterate the assembly that contains
	/// the new message types. The initialize step should be called before any other calls to
	/// <see cref="TypeManager&lt;T&gt;"/> methods.
	/// </para>
	/// </summary>
	/// <typeparam name="T">Should be a <see cref="MessageAttribute"/>.</typeparam>
	public class TypeManager<T> where T : MessageAttribute
	{
		private readonly Dictionary<Type, T> typeToAttribute;
		private readonly Dictionary<MessageIdentity, T> identityToAttribute;

		/// <summary>
		/// Initializes a new instance of the type manager.
		/// </summary>
		public TypeManager()
		{
			typeToAttribute = new Dictionary<Type, T>();
			identityToAttribute = new Dictionary<MessageIdentity, T>();
		}

		/// <summary>
		/// Initializes the type manager by iterating through types defined in the given base type's assembly
		/// </summary>
		/// <param name="parentType">Base type defining the assembly to iterate through</param>
		/// <returns>True if the manager was successfully initialized, false if not.</returns>
		public bool Initialize(Type parentType)
		{
		    ArgumentException argumentException = null;
            
			Assembly assembly = Assembly.GetAssembly(parentType);
            
			lock (MessageIdentification.HierarchyManager.AttributeSync)
			{
				foreach (var type in assembly.GetExportedTypes())
				{
					AttributeCollection coll = TypeDescriptor.GetAttributes(type);

					try
					{
						InitializeMessage(type, coll);
					}
					catch (ArgumentException ex)
					{
						// Hold of exception until all types are attempted to be initialized.
						argumentException = ex;
					}
				}
			}
            
			// If there was a key collision, discard all attributes.
            if (argumentException != null)
            {
                identityToAttribute.Clear();
                typeToAttribute.Clear();
            }

			return identityToAttribute.Count > 0;
		}

		/// <summary>
		/// Gets a message type attribute given the message identity.
		/// </summary>
		/// <param name="identity">Identity to get the attribute for.</param>
		/// <returns>The message type atttribute associated with the identity.</returns>
		public T GetAttribute(MessageIdentity identity)
		{
			T attribute;
			identityToAttribute.TryGetValue(identity, out attribute);

			return attribute;
		}

		/// <summary>
		/// Gets a message type attribute given the message type.
		/// <para>
		/// The <see cref="TypeManager.Initialize"/> method must have been 
		/// called in order to retrieve the metadata. Otherwise,
		/// the manager will not be able to find the metadata given the type.
		/// </para>
		/// </summary>
		/// <param name="type">Message type to get the attribute for.</param>
		/// <returns>The message type atttribute associated with the message type.</returns>
		public T GetAttribute(Type type)
		{
			T attribute;
			typeToAttribute.TryGetValue(type, out attribute);

			return attribute;
		}

		internal IEnumerable<T> Attributes
		{
			get { return identityToAttribute.Values; }
		}

		private void InitializeMessage(Type type, AttributeCollection coll)
		{
			T attribute = coll[typeof(T)] as T;

			// Base messages are marked with identity 0 (None), or with Invalid or NoMessageIdentification (the GAN and
			// transport bases of 354), or with NullMessage (the internal bases of 131), or with Any (the Pritatro reports of
			// 051 that relay to a layer 3 message): it names no message to create, so it is not bound.
			if (attribute != null && attribute.Identity != MessageIdentity.None
				&& attribute.Identity != MessageIdentity.Invalid && attribute.Identity != MessageIdentity.NoMessageIdentification
				&& attribute.Identity != MessageIdentity.NullMessage && attribute.Identity != MessageIdentity.Any)
			{
				attribute.BindToType(type);
				Add(attribute);
			}
		}

		private void Add(T attribute)
		{
			try
			{
				if (attribute.Identity != MessageIdentity.Unknown)
				{
					identityToAttribute.Add(attribute.Identity, attribute);
					typeToAttribute.Add(attribute.Type, attribute);
				}
			}
			catch (ArgumentException ex)
			{
				Tracer.Write(TraceCategory.Decoder, TraceEventType.Warning, ObfuscatedString.Decode("", 54440), new object[] { attribute.Type.Name, ex.Message });
				throw;
			}
		}
	}
}
