// Stand-in for the Blend SDK's System.Windows.Interactivity, which is not served here.
// It gives only what the project's actions call: an action (a Freezable, as in the SDK) attached to a DependencyObject
// (AssociatedObject), and the Invoke that a trigger holding it runs when it fires.
using System;

namespace System.Windows.Interactivity
{
    public abstract class TriggerAction : System.Windows.Media.Animation.Animatable
    {
        private readonly Type associatedObjectTypeConstraint;
        private DependencyObject associatedObject;

        internal TriggerAction(Type associatedObjectTypeConstraint)
        {
            this.associatedObjectTypeConstraint = associatedObjectTypeConstraint;
        }

        protected DependencyObject AssociatedObject
        {
            get { return this.associatedObject; }
        }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject != null && !this.associatedObjectTypeConstraint.IsInstanceOfType(dependencyObject))
            {
                throw new InvalidOperationException("The action cannot be attached to an object of type " + dependencyObject.GetType().Name + ".");
            }
            this.associatedObject = dependencyObject;
        }

        public void Detach()
        {
            this.associatedObject = null;
        }

        protected abstract void Invoke(object parameter);

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(this.GetType());
        }
    }

    public abstract class TriggerAction<T> : TriggerAction where T : DependencyObject
    {
        protected TriggerAction()
            : base(typeof(T))
        {
        }

        protected new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }
}
