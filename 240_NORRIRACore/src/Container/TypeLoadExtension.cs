using System.Reflection;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Reflection;

namespace NORRIRA.Core.Container
{
    /// <summary>
    /// Type registration using extensibility pattern and reflection.
    /// </summary>
    /// <typeparam name="TType">Type to register.</typeparam>
    public class TypeLoadExtension<TType> : UnityContainerExtension
    {
        private readonly Assembly assembly;

        /// <summary>
        /// Initializes a new instance of the <see cref="TypeLoadExtension{TType}"/> class.
        /// </summary>
        /// <param name="assembly">The assembly.</param>
        public TypeLoadExtension(Assembly assembly)
        {
            this.assembly = assembly;
        }


        /// <summary>
        /// When implemented by inheriting classes, this method will perform the actual addition of the extension to the container.
        /// </summary>
        /// <remarks>
        /// Extensions use the <see cref="P:Microsoft.Practices.Unity.UnityContainerExtension.Context"/> and <see cref="P:Microsoft.Practices.Unity.UnityContainerExtension.Container"/> properties to access the <see cref="T:Microsoft.Practices.Unity.IUnityContainer"/>, and configure it to provide new behavior.
        ///             Typically this will be by adding new <see cref="T:Microsoft.Practices.Unity.BuilderStrategy"/> objects into the container's <see cref="T:Microsoft.Practices.Unity.Builder"/>, and new <see cref="T:Microsoft.Practices.Unity.Policy"/> objects into the container's <see cref="T:Microsoft.Practices.Unity.Policies"/> collection.
        ///             This method will only be called once per instance.
        /// </remarks>
        protected override void Initialize()
        {
            foreach (var type in TypeLoader.GetTypes<TType>(assembly))
            {
                Container.RegisterType(typeof(TType), type, type.FullName);
            }
        }
    }
}
