using System;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Attaches a predicate based dependency to some object.
    /// </summary>
    [AttributeUsage( AttributeTargets.Property, AllowMultiple = true, Inherited = true )]
    public sealed class PredicateDependencyAttribute : DependencyAttribute
    {
        private readonly IDependencyEvaluator evaluator;
        
        /// <summary>
        /// Creates an attribute that wraps a <see cref="Predicate<TObject>"/>  and a list of attributes.
        /// The wrapped predicate will be evaluated for a target object of type TObject, and the list of 
        /// attributes will be retrievable for that object.
        /// </summary>
        /// <typeparam name="TObject">The target object type to evaluate.</typeparam>
        /// <param name="predicate">The predicate to wrap.</param>
        /// <param name="attributes">The attributes to attach to the target object, if the predicate
        /// evaluates <see cref="true"/>. </param>
        /// <returns>An attribute.</returns>
        public static PredicateDependencyAttribute Create<TObject>( Predicate<TObject> predicate, 
            params System.Attribute[] attributes )
        {
            return new PredicateDependencyAttribute( new PredicateDependencyEvaluator<TObject>( predicate, attributes ) );
        }

        /// <summary>
        /// Creates an attribute that wraps a <see cref="Predicate<TObject>"/>. The wrapped predicate will be evaluated
        /// for a target object of type TObject, and no dependent attributes will be retrieved for that object.
        /// </summary>
        /// <typeparam name="TObject">The target object type to evaluate.</typeparam>
        /// <param name="predicate">The predicate to wrap.</param>
        /// <returns>An attribute.</returns>
        public static PredicateDependencyAttribute CreateHiddenDependency<TObject>( Predicate<TObject> predicate )
        {
            return new PredicateDependencyAttribute( new PredicateDependencyEvaluator<TObject>( predicate, null ) );
        }

        private PredicateDependencyAttribute( IDependencyEvaluator evaluator )
        {
            this.evaluator = evaluator;
        }

        public override IDependencyEvaluator GetEvaluator( object component )
        {
            return evaluator.WithTarget( component );
        }

        public override object TypeId
        {
            get { return evaluator; } 
        }

        private class PredicateDependencyEvaluator<TObject> : IDependencyEvaluator
        {
            private readonly Predicate<TObject> predicate;
            private readonly Attribute[] attributes;
            private TObject target;

            public bool Evaluate()
            {
                return predicate( target ); 
            }

            public Attribute[] GetAttributes()
            {
                return attributes;
            }

            public PredicateDependencyEvaluator( Predicate<TObject> predicate, params Attribute[] attributes )
            {
                this.predicate = predicate;
                this.attributes = attributes;
            }

            public IDependencyEvaluator WithTarget( object component )
            {
                // under assumption that this is called prior to evaluation...
                target = (TObject)component; // ...this conversion will throw if it's the wrong target type 
                return this;
            }
        }
    }
}
