namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.ComponentModel;

    using NORRIRA.DataModel;

    /// <summary>
    /// The message manager for Parent/ChildMessages
    /// </summary>
    public class HierarchyManager
    {
        /// <summary>
        /// Stores the hierarchy of messages for parents and child messages.
        /// Parent      -> value1 - child1
        ///                value2 - child2
        ///                value3 - child3
        /// </summary>

        private readonly Dictionary<Type, SortedDictionary<object, ParentMessageAttribute>> hierarchyTree;

        /// <summary>
        /// Stores the parent and child relationship.
        /// The parent will exist in this map if it has at least 1 child.
        /// </summary>
        private readonly Dictionary<Type, ParentMessageAttribute> hierarchyMap;

        /// <summary>
        /// When the assemblies are initalized simply add a new entry in this map with the given assembly.
        /// </summary>
        private readonly Dictionary<Assembly, bool> initMap;

        /// <summary>
        /// The attributes that TypeDescriptor hands out are one set for the whole process, and the managers write into
        /// them as they initialize (the child type here, the bound type in the type manager); the program's managers
        /// (message identification and text) load the same message assemblies, so they initialize one at a time.
        /// </summary>
        internal static readonly object AttributeSync = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchyManager"/> class with no messages loaded.
        /// </summary>
        public HierarchyManager()
        {
            this.hierarchyTree = new Dictionary<Type, SortedDictionary<object, ParentMessageAttribute>>();
            this.hierarchyMap = new Dictionary<Type, ParentMessageAttribute>();
            this.initMap = new Dictionary<Assembly, bool>();
        }

        /// <summary>
        /// Initializes this object to be able to handle the messages inside the parentType type's assembly.
        /// Note that all messages inside the assembly will be available for handling.
        /// </summary>
        /// <param name="parentType">The type from which assembly the messages should be loaded from.</param>
        /// <returns>Returns <value>true</value> if the messages in the parentType's assembly was new and loaded.</returns>
        public bool Initialize(Type parentType)
        {
            Assembly asm = Assembly.GetAssembly(parentType);
            lock (AttributeSync)
            {
                foreach (Type type in asm.GetExportedTypes())
                {
                    var atr = TypeDescriptor.GetAttributes(type);
                    this.InitializeParentMessage(type, atr);
                }
            }

            this.initMap.Add(asm, true);

            return this.hierarchyMap.Count > 0;
        }

        /// <summary>
        /// Gets the child relations to a parent with a value.
        /// </summary>
        /// <param name="parentType">The type of the parent to get child from.</param>
        /// <param name="value">The value of the child.</param>
        /// <returns>The child.</returns>
        public ParentMessageAttribute GetChild(Type parentType, object value)
        {
            // check if this messageTree holds a child with the provided value.
            SortedDictionary<object, ParentMessageAttribute> dic;
            if (this.hierarchyTree.TryGetValue(parentType, out dic))
            {
                // check if the provided value is an array since the array used as a key will por sorted differently.
                var arr = value as Array;
                if (arr != null)
                {
                    // use a comparer that works better with arrays when used as keys in a dictionary.
                    var comparer = new ArrayComparer(arr);
                    if (dic.ContainsKey(comparer))
                    {
                        return dic[comparer];
                    }
                }
                else if (dic.ContainsKey(Key(value)))
                {
                    return dic[Key(value)];
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the Message Attribute for the desired type.
        /// </summary>
        /// <param name="type">The type to get the attribute for.</param>
        /// <returns>The attribute if one was found, otherwise null.</returns>
        public ParentMessageAttribute GetSpecificChildType(Type type)
        {
            if (this.hierarchyMap.ContainsKey(type))
            {
                return this.hierarchyMap[type];
            }

            return null;
        }

        /// <summary>
        /// Gets or sets the TypeManager used for identify the data packets in the messages.
        /// </summary>
        public TypeManager<MessageAttribute> TypeManager { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether the messages of the parentType has been initialized in this manager.
        /// </summary>
        /// <param name="parentType">The class of the message which should be checked for.</param>
        /// <returns>Returns true if the parentType has been initialized.</returns>
        public bool Initialized(Type parentType)
        {
            return this.initMap.ContainsKey(Assembly.GetAssembly(parentType));
        }

        /// <summary>
        /// Check if the specified message is a parent.
        /// </summary>
        /// <param name="parentType">The message to check if it is a parent.</param>
        /// <returns>True if the message is a parent, else false.</returns>
        public bool IsParent(Type parentType)
        {
            return this.hierarchyTree.ContainsKey(parentType);
        }

        /// <summary>
        /// Determine if the type has a Parent and if that is the case then add that messages into the parent tree and map.
        /// </summary>
        /// <param name="type">The type to be checked for a parent.</param>
        /// <param name="coll">The attributes for the type.</param>
        private void InitializeParentMessage(Type type, AttributeCollection coll)
        {
            var parent = (coll[typeof(ParentMessageAttribute)] as ParentMessageAttribute);
            if (parent != null)
            {
                // add child type to attribute.
                parent.ChildType = type;

                // bind eventhandler; a child that declares no IdentifyMessage of its own takes its base class's.
                var methodInfo = type.GetMethod("IdentifyMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
                // An object message that declares none (031's Rohde & Schwarz messages, found by their identity through the
                // type manager) keeps the attribute's handler, which identifies nothing.
                if (methodInfo != null)
                {
                    parent.Identify = (IdentifyMessageHandler)Delegate.CreateDelegate(typeof(IdentifyMessageHandler), methodInfo, false);
                }
    
                this.AddToHierarchy(parent);
            }
        }

        /// <summary>
        /// The key a child is kept and looked up under: whole numbers of every width as one type, since parents declare
        /// their children's values as byte or int (or an enum member) and look them up with the value they read, which may be of the other;
        /// a true or false (one parent's children may mix them with numbers) as 1 or 0.
        /// </summary>
        private static object Key(object value)
        {
            return value is Enum || value is bool || value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint || value is long
                ? Convert.ToInt64(value)
                : value;
        }

        /// <summary>
        /// Adds the specified ParentMessageAttribute to the hierarchy map and tree.
        /// </summary>
        /// <param name="attribute">The attribute to add.</param>
        private void AddToHierarchy(ParentMessageAttribute attribute)
        {
            this.hierarchyMap.Add(attribute.ChildType, attribute);
            if (attribute.Value == null)
            {
                return;
            }

            SortedDictionary<object, ParentMessageAttribute> dic;
            if (this.hierarchyTree.TryGetValue(attribute.ParentType, out dic))
            {
                if (!dic.ContainsKey(Key(attribute.Value)))
                {
                    dic.Add(Key(attribute.Value), attribute);
                }
            }
            else
            {
                dic = new SortedDictionary<object, ParentMessageAttribute> { { Key(attribute.Value), attribute } };
                this.hierarchyTree.Add(attribute.ParentType, dic);
            }
        }
    }
}
