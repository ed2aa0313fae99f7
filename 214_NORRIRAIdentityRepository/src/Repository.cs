/*
 * Builds one shared registry of identity families and their descriptors the first time the class
 * is touched, then serves read-only lookups. The constructor scans the executing assembly for
 * family types and calls each one's factory. It keeps the families it gets back in a list and
 * copies every descriptor they hold into one dictionary that can be searched by identity or by
 * surrogate integer. In this file only construction fills either collection, so the lookup members
 * only read shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NORRIRA.IdentityRepository
{
    public sealed partial class Repository
    {
        public static Repository Instance
        {
            get { return InstanceField; }
        }

        public bool TryGetValue(Identity identity, out IdentityDescriptor identityDescriptor)
        {
            return identityDescriptors.TryGetValue(identity, out identityDescriptor);
        }

        public bool TryGetValue(int surrogateIdentity, out IdentityDescriptor identityDescriptor)
        {
            return identityDescriptors.TryGetValue(surrogateIdentity, out identityDescriptor);
        }

        public bool TryGetValue(Identity identity, out Family family)
        {
            // This is a linear scan of the family list: the first family whose Identity equals the
            // argument wins, and if none matches the result is null.
            family = families.Where(x => x.Identity.Equals(identity)).FirstOrDefault();
            return family != null;
        }

        public bool TryGetValue(Identity identity, out FamilyIdentity family)
        {
            family = families.Where(x => x.Identity.Equals(identity)).Select(x => x.FamilyIdentity).FirstOrDefault();
            return family != null;
        }

        public IdentityDescriptor this[Identity identity]
        {
            get
            {
                IdentityDescriptor _;
                // The lookup result is ignored, so a miss returns whatever the failed TryGetValue
                // left in the out value instead of throwing.
                TryGetValue(identity, out _);
                return _;
            }
        }

        public IdentityDescriptor this[int surrogateIdentity]
        {
            get
            {
                IdentityDescriptor _;
                TryGetValue(surrogateIdentity, out _);
                return _;
            }
        }

        public IReadOnlyCollection<IdentityDescriptor> GetDescriptorsByFamily(Identity familyIdentity)
        {
            Family family;
            if (!TryGetValue(familyIdentity, out family))
            {
                // An unknown family yields an empty read-only list, not null, so callers can
                // enumerate the result directly.
                return new List<IdentityDescriptor>().AsReadOnly();
            }

            return family.Descriptors.Values.ToList().AsReadOnly();
        }
        
        public IReadOnlyCollection<IdentityDescriptor> Descriptors
        {
            // Each read copies the values into a new list, so the caller gets a snapshot.
            get { return identityDescriptors.Values.ToList().AsReadOnly(); }
        }

        public IReadOnlyCollection<Family> Families
        {
            get { return families.AsReadOnly(); }
        }

        public static FamilyIdentity UnknownFamily
        {
            get { return UnknownFamilyClassField.FamilyIdentity; }
        }
        
        public static UniqueIdentity UnknownModel
        {
            get { return UnknownFamilyClassField.GenericModel; }
        }

        Repository()
        {
            families = new List<Family>();
            identityDescriptors = new IdentityDescriptorDictionary();
            Initialize();
        }

        void Initialize()
        {
            // This keeps types that carry FamilyTypeAttribute directly, not through inheritance,
            // and that declare a static non-public CreateInstance. That method is invoked with no
            // arguments, and its result is kept only if it is a Family. The query is deferred and
            // runs in the foreach below, in the order GetTypes returns.
            var familtClasses = Assembly.GetExecutingAssembly().GetTypes()
                .Select(t => new {t, attributes = t.GetCustomAttributes(typeof (FamilyTypeAttribute), false)})
                .Where(t => t.attributes.Any())
                .Select(t => new {t, methodInfo = t.t.GetMethod("CreateInstance", BindingFlags.Static | BindingFlags.NonPublic)})
                .Where(t => t.methodInfo != null)
                .Select(t => new {t, family = t.methodInfo.Invoke(null, null) as Family})
                .Where(t => t.family != null)
                .Select(t => t.family);

            foreach (var familyClass in familtClasses)
            {
                families.Add(familyClass);
                foreach (var identityDescriptor in familyClass.Descriptors.Values)
                {
                    Add(identityDescriptor);
                }
            }
        }

        void Add(IdentityDescriptor identityDescriptor)
        {
            identityDescriptors.Add(identityDescriptor);
        }

        readonly List<Family> families;
        readonly IdentityDescriptorDictionary identityDescriptors;

        static readonly Repository InstanceField;
        static readonly UnknownFamilyClass UnknownFamilyClassField;

        /// <summary>
        /// Instance is built before UnknownFamilyClassField is set, so code that reads
        /// UnknownFamily or UnknownModel while Initialize runs finds that field still null.
        /// </summary>
        static Repository()
        {
            InstanceField = new Repository();
            UnknownFamilyClassField = new UnknownFamilyClass();
        }
    }

}
