namespace NORRIRA.ServiceControl.Conditions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using NORRIRA.ServiceControl.ComponentModel;

    /// <summary>
    /// Representa el convertidor para las condicions.
    /// </summary>
    public abstract class ConditionConverterBase : TypeConverter
    {
        /// <summary>
        /// Representa el mapa de condiciones.
        /// </summary>
        private readonly Dictionary<string, Func<ActivityCondition>> map;

        /// <summary>
        /// Inicializar una nueva instancia de la clase <see cref="ConditionConverterBase"/>.
        /// </summary>
        /// <param name="map">El mapa que contiene la lista de condiciones.</param>
        protected ConditionConverterBase(Dictionary<string, Func<ActivityCondition>> map)
        {
            this.map = map;
        }

        /// <summary>
        /// Determina si el convertidor puede realizar su operación desde el tipo de dato proporcionado.
        /// </summary>
        /// <param name="context">Un contexto de formato de descripción de tipo que proporciona información adicional sobre el contexto.</param>
        /// <param name="sourceType">Representa el tipo del cual se está realizando la conversión.</param>
        /// <returns>Un valor que indica si el convertidor puede realizar su operación desde el tipo de dato proporcionado.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Realiza la conversión desde el tipo de dato proporcionado.
        /// </summary>
        /// <param name="context">Un contexto de formato de descripción de tipo que proporciona información adicional sobre el contexto.</param>
        /// <param name="culture">Un objeto culture.</param>
        /// <param name="value">Un valor that will be converted.</param>
        /// <returns>El objeto convertido.</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            object result = null;

            if (value.GetType() == typeof(string))
            {
                var text = (string)value;
                if (string.IsNullOrEmpty(text))
                {
                    return null;
                }

                Func<ActivityCondition> func;
                if (this.map.TryGetValue(text, out func))
                {
                    if (func != null)
                    {
                        result = func();
                    }

                    return result;
                }
            }

            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Realiza la conversión desde el tipo soportado a un tipo en específico.
        /// </summary>
        /// <param name="context">Un contexto de formato de descripción de tipo que proporciona información adicional sobre el contexto.</param>
        /// <param name="culture">Un objeto culture.</param>
        /// <param name="value">Un valor that will be converted.</param>
        /// <param name="destinationType">El tipo de destino a convertir.</param>
        /// <returns>Un <see cref="string"/> que representa la condición de la actividad.</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if (value == null)
                {
                    return string.Empty;
                }

                var items = this.map.Select(pair => new { Pair = pair, Item = pair.Value.Invoke() });
                var converter = items.Where(a => value == a.Item || value.GetType() == a.Item.GetType()).Select(a => a.Pair.Key).FirstOrDefault();

                if (!string.IsNullOrEmpty(converter))
                {
                    return converter;
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Determina si el convertidor puede realizar su operación al tipo de dato proporcionado.
        /// </summary>
        /// <param name="context">Un contexto de formato de descripción de tipo que proporciona información adicional sobre el contexto.</param>
        /// <param name="destinationType">El tipo de destino a convertir.</param>
        /// <returns>Un valor que indica si el convertidor puede realizar su operación al tipo de dato proporcionado.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Determina si la lista de valores estándar es compatible.
        /// </summary>
        /// <param name="context">Un contexto de formato de descripción de tipo que proporcione información adicional sobre el contexto.</param>
        /// <returns>Un valor que indica si la lista de valores estándar es compatible.</returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Obtiene la lista de valores estándar.
        /// </summary>
        /// <param name="context">Un contexto de formato de descripción de tipo que proporcione información adicional sobre el contexto.</param>
        /// <returns>La colección de valores estándar o una referencia null.</returns>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var current = context.PropertyDescriptor.GetValue(context.Instance) as ActivityCondition;
            if (current != null)
            {
                var key = this.map.Where(val => val.Value.Invoke().GetType() == current.GetType()).Select(val => val.Key).FirstOrDefault();
                if (!string.IsNullOrEmpty(key))
                {
                    this.map[key] = () => current;
                }
            }

            var values = this.map.Values.Select(val => val.Invoke());
            return new StandardValuesCollection(values.ToList());
        }

        /// <summary>
        /// Obtiene un valor que ndica si se soporta la obtención de propiedades.
        /// </summary>
        /// <param name="context">Un contexto de formato de descripción de tipo que proporciona información adicional sobre el contexto.</param>
        /// <returns>Un valor que indica si GetProperties permite buscar las propiedades en un valor de tipo especificado.</returns>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Obtiene un valor indicando que este objeto admite propiedades utilizando los atributos especificados.
        /// </summary>
        /// <param name="context">Un contexto de formato de descripción de tipo que proporciona información adicional sobre el contexto.</param>
        /// <param name="value">Un valor of <see cref="ActivityCondition"/>.</param>
        /// <param name="attributes">Un conjunto de argumentos de tipo <see cref="Attribute"/> que se utiliza como filtro.</param>
        /// <returns>Un <see cref="PropertyDescriptorCollection"/> con las propiedades que conciden con el filtro.</returns>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            if (value != null)
            {
                return new PropertyDescriptorCollection(CustomTypeDescriptorHelper.GetPropertiesWithAttributes(value, attributes).ToArray());
            }

            return base.GetProperties(context, value, attributes);
        }

        /// <summary>
        /// Obtiene el primer ítem.
        /// </summary>
        /// <returns>El primer ítem.</returns>
        internal ActivityCondition GetFirstItem()
        {
            var item = this.map.Values.FirstOrDefault();
            if (item == null)
            {
                return null;
            }

            return item();
        }
    }
}
