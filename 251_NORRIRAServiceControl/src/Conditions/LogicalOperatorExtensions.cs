namespace NORRIRA.ServiceControl.Conditions
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Representa las extensiones de <see cref="LogicalOperator"/> para los diferentes tipos de datos.
    /// </summary>
    public static class LogicalOperatorExtensions
    {
        /// <summary>
        /// Compara los valores basado en el operador lógico.
        /// </summary>
        /// <typeparam name="T">El tipo de datos que soportará el operador lógico.</typeparam>
        /// <param name="op">El operador lógico utilizado.</param>
        /// <param name="firstValue">El primero valor a comparar.</param>
        /// <param name="secondValue">El segundo valor a comparar.</param>
        /// <returns>Resultado de la operación.</returns>
        public static bool Compare<T>(this LogicalOperator op, T firstValue, T secondValue)
        {
            var map = new Dictionary<LogicalOperator, Func<T, T, bool>>
            {
                { LogicalOperator.Equals, (first, second) => first.Equals(second) },
                { LogicalOperator.NotEquals, (first, second) => !first.Equals(second) }
            };

            return map[op].Invoke(firstValue, secondValue);
        }
    }
}
