// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity): base class of container extensions, added to the Unity 5 container through an adapter.
namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Base class for all Unity container extension objects.
    /// </summary>
    public abstract class UnityContainerExtension
    {
        private IUnityContainer container;

        protected UnityContainerExtension()
        {
            Adapter = new ExtensionAdapter(this);
        }

        /// <summary>
        /// The container this extension has been added to.
        /// </summary>
        public IUnityContainer Container
        {
            get { return container; }
        }

        internal global::Unity.Extension.UnityContainerExtension Adapter { get; private set; }

        /// <summary>
        /// The container's build strategies, as the extension sees them while it is initialized.
        /// </summary>
        protected ExtensionContext Context { get; private set; }

        internal void Attach(IUnityContainer owner)
        {
            container = owner;
        }

        /// <summary>
        /// Performs the addition of the extension to the container; called once, when the extension is added.
        /// </summary>
        protected abstract void Initialize();

        /// <summary>
        /// Removes the extension's functions from the container.
        /// </summary>
        public virtual void Remove()
        {
        }

        private sealed class ExtensionAdapter : global::Unity.Extension.UnityContainerExtension
        {
            private readonly UnityContainerExtension owner;

            public ExtensionAdapter(UnityContainerExtension owner)
            {
                this.owner = owner;
            }

            protected override void Initialize()
            {
                owner.Context = new ExtensionContext(Context);
                owner.Initialize();
            }

            public override void Remove()
            {
                owner.Remove();
            }
        }
    }
}
