namespace NORRIRA.Core.Utilities
{
    using System;
    using System.Globalization;
    using Properties;

    /// <summary>
    /// Routines for performing argument validation/enforcement, usable in line by class code.
    /// </summary>
    public static class Enforce
    {
        /// <summary>
        /// Ensure a non-null argument before accessing it.
        /// </summary>
        /// <typeparam name="T">The type of the argument.</typeparam>
        /// <param name="argument">The value of the parameter.</param>
        /// <param name="parameterName">The parameter name to use.</param>
        /// <returns>
        /// If the argument is not null, it is returned.
        /// </returns>
        /// <remarks>
        /// This routine only applies to Reference Types.
        /// </remarks>
         public static T ArgumentNotNull<T>(T argument, string parameterName) where T : class
         {
             if (argument == null)
             {
                 throw new ArgumentNullException(parameterName);
             }

             return argument;
         }

        /// <summary>
        /// Ensures that an argument value is not passed in as a value of another specified
        /// instance.
        /// </summary>
        /// <typeparam name="T">Type of the arguments.</typeparam>
        /// <param name="argument">Entity passed in as argument.</param>
        /// <param name="reference">The entity to be compared with.</param>
        /// <param name="exceptionMessage">Exception msg to be thrown if the argument and the reference are equal.</param>
        /// <param name="parameterName">Parameter name.</param>
        /// <returns>Argument object.</returns>
        public static T ArgumentNotEqualTo<T>(T argument, T reference, string exceptionMessage, string parameterName)
        {
            if (!typeof(T).IsValueType && argument == null && reference != null)
            {
                return argument;
            }
            else if (!typeof(T).IsValueType && argument == null && reference == null)
            {
                throw new ArgumentException(exceptionMessage, parameterName);
            }
            else if (argument.Equals(reference))
            {
                throw new ArgumentException(exceptionMessage, parameterName);
            }

            return argument;
        }

        /// <summary>
        /// Checks for NotNull condition for the argument and to find the cast entity.
        /// </summary>
        /// <typeparam name="T">Input type.</typeparam>
        /// <typeparam name="TResult">Result type.</typeparam>
        /// <param name="argument">The value of the parameter.</param>
        /// <param name="parameterName">Parameter name.</param>
        /// <returns>Casted result.</returns>
        public static TResult ArgumentNoNullWhenAssigned<T, TResult>(T argument, string parameterName) 
            where T : class
            where TResult : class
        {
            ArgumentNotNull(argument, parameterName); // could be done at the calling site too.
            var castedResult = argument as TResult;
            if (castedResult == null)
            {
                throw new ArgumentException(
                    string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.NotAssignableException,
                    typeof(T).FullName,
                    typeof(TResult).FullName));
            }

            return castedResult;
        }

        /// <summary>
        /// Validates if the given entity is not null and throws an exception.
        /// </summary>
        /// <param name="entity">Entity which is passed as argument.</param>
        /// <param name="entityName">Entity to be asserted</param>
        /// <returns>Entity object.</returns>
        public static T NotNull<T>(T entity, string entityName) where T : class
        {
            if (entity == null)
            {
                string errorMessage = string.Format(CultureInfo.InvariantCulture, Resources.EntityShouldNotBeNull, entityName);
                throw new InvalidOperationException(errorMessage);
            }

            return entity;
        }

        /// <summary>
        /// Validates that the given entities are not equal and throws an exception otherwise.
        /// </summary>
        /// <param name="entity1">Entity which is passed as argument.</param>
        /// <param name="entity2">Entity to be compared with.</param>
        /// <param name="message">Exception message used if the entities are equal.</param>
        /// <returns>The first entity.</returns>
        public static T NotEqual<T>(T entity1, T entity2, string message)
        {
            if (entity1.Equals(entity2))
            {
                throw new InvalidOperationException(message);
            }

            return entity1;
        }
    }
}
