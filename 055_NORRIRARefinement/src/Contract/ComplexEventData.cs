using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Contract
{
    /// <summary>
    /// Represents a helper class used to save complex event data in a contract.
    /// </summary>
    public class ComplexEventData : System.Collections.IEnumerable
    {
        /// <summary>
        /// Enumerates the keys held. The event information classes build their data with collection initializers
        /// ({ key, value } pairs through the Add overloads), which need the type to be enumerable.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.intValues.Keys.Concat(this.doubleValues.Keys).Concat(this.stringValues.Keys).GetEnumerator();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComplexEventData"/> class.
        /// </summary>
        public ComplexEventData()
        {
            this.intValues = new Dictionary<string, int?[]>();
            this.doubleValues = new Dictionary<string, double?[]>();
            this.stringValues = new Dictionary<string, string[]>();
        }

        #region Contract

        /// <summary>
        /// Converts the complex event data into a <see cref="T:ComplexEventContract"/> instance.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>
        /// A <see cref="T:ComplexEventContract"/> instance.
        /// </returns>
        public ComplexEventContract ToContract(Domain.Refinement.InformationElement ie)
        {
            return new ComplexEventContract(ie, this.intValues, this.doubleValues, this.stringValues);
        }

        #endregion

        #region Generic

        /// <summary>
        /// Adds an integer value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The non nullable value.</param>
        public void Add(string key, int value)
        {
            this.Add(key, (int?)value);
        }

        /// <summary>
        /// Adds a nullable integer value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The nullable value.</param>
        public void Add(string key, int? value)
        {
            this.intValues.Add(key, new int?[] { value });
        }

        /// <summary>
        /// Gets an integer value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The requested integer value, or the default if null.</returns>
        public Int32 GetInt32(string key, int defaultValue)
        {
            int? value = this.GetNullableInt32(key);

            if (!value.HasValue)
            {
                return defaultValue;
            }
            else
            {
                return value.Value;
            }
        }

        /// <summary>
        /// Gets a nullable integer value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>The requested integer value, or null.</returns>
        public Int32? GetNullableInt32(string key)
        {
            Int32? value = null;

            Int32?[] values;
            if (this.intValues.TryGetValue(key, out values))
            {
                if (values.Count() > 0)
                {
                    Int32? val = values[0];
                    if (val.HasValue)
                    {
                        value = val.Value;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Adds a signed 16-bit value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The non nullable value.</param>
        public void Add(string key, Int16 value)
        {
            this.Add(key, (Int16?)value);
        }

        /// <summary>
        /// Adds a nullable signed 16-bit value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The nullable value.</param>
        public void Add(string key, Int16? value)
        {
            this.intValues.Add(key, new int?[] { value });
        }

        /// <summary>
        /// Gets a signed 16-bit value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The requested short value, or the default if null.</returns>
        public Int16 GetInt16(string key, Int16 defaultValue)
        {
            Int16? value = this.GetNullableInt16(key);

            if (!value.HasValue)
            {
                return defaultValue;
            }
            else
            {
                return value.Value;
            }
        }

        /// <summary>
        /// Gets a nullable signed 16-bit value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>The requested short value, or null.</returns>
        public Int16? GetNullableInt16(string key)
        {
            Int16? value = null;

            Int32?[] values;
            if (this.intValues.TryGetValue(key, out values) && values.Count() > 0)
            {
                Int32? val = values[0];

                if (val.HasValue)
                {
                    value = (Int16)val.Value;
                }
            }

            return value;
        }

        /// <summary>
        /// Adds an unsigned 8-bit value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The non nullable value.</param>
        public void Add(string key, Byte value)
        {
            this.Add(key, (Byte?)value);
        }

        /// <summary>
        /// Adds a nullable unsigned 8-bit value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The nullable value.</param>
        public void Add(string key, Byte? value)
        {
            this.intValues.Add(key, new int?[] { (int?)value });
        }

        /// <summary>
        /// Gets an unsigned 8-bit value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The requested byte value, or the default if null.</returns>
        public Byte GetByte(string key, Byte defaultValue)
        {
            Byte? value = this.GetNullableByte(key);

            if (!value.HasValue)
            {
                return defaultValue;
            }

            return value.Value;
        }

        /// <summary>
        /// Gets a nullable unsigned 8-bit value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>The requested byte value, or null.</returns>
        public Byte? GetNullableByte(string key)
        {
            Byte? value = null;

            int?[] values;
            if (this.intValues.TryGetValue(key, out values) && values.Count() > 0)
            {
                var val = values[0];
                if (val.HasValue)
                {
                    value = (Byte)val.Value;
                }
            }

            return value;
        }

        /// <summary>
        /// Adds a C# double value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The non nullable value.</param>
        public void Add(string key, double value)
        {
            this.Add(key, (double?)value);
        }

        /// <summary>
        /// Adds a nullable C# double value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The nullable value.</param>
        public void Add(string key, double? value)
        {
            this.doubleValues.Add(key, new double?[] { value });
        }

        /// <summary>
        /// Gets a C# double value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The requested double value, or the default if null.</returns>
        public double GetDouble(string key, double defaultValue)
        {
            double? value = this.GetNullableDouble(key);

            if (!value.HasValue)
            {
                return defaultValue;
            }

            return value.Value;
        }

        /// <summary>
        /// Gets a nullable C# double value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>The requested double value, or null.</returns>
        public double? GetNullableDouble(string key)
        {
            double? value = null;

            double?[] values;
            if (this.doubleValues.TryGetValue(key, out values) && values.Count() > 0)
            {
                double? val = values[0];
                if (val.HasValue)
                {
                    value = (double)val.Value;
                }
            }

            return value;
        }

        /// <summary>
        /// Adds a C# boolean value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The non nullable value.</param>
        public void Add(string key, bool value)
        {
            this.Add(key, (bool?)value);
        }

        /// <summary>
        /// Adds a nullable C# boolean value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The nullable value.</param>
        public void Add(string key, bool? value)
        {
            int? intValue = null;
            if (value.HasValue)
            {
                intValue = value.Value ? 1 : 0;
            }

            this.intValues.Add(key, new int?[] { intValue });
        }

        /// <summary>
        /// Gets a C# boolean value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The requested boolean value, or the default if null.</returns>
        public bool GetBoolean(string key, bool defaultValue)
        {
            bool? value = this.GetNullableBoolean(key);

            if (!value.HasValue)
            {
                return defaultValue;
            }

            return value.Value;
        }

        /// <summary>
        /// Gets a nullable C# boolean value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>The requested boolean value, or null.</returns>
        public bool? GetNullableBoolean(string key)
        {
            bool? value = null;

            int?[] values;
            if (this.intValues.TryGetValue(key, out values) && values.Count() > 0)
            {
                int? val = values[0];
                if (val.HasValue)
                {
                    value = (int)val.Value == 1;
                }
            }

            return value;
        }

        /// <summary>
        /// Adds a non-nullable enumerated value.
        /// </summary>
        /// <typeparam name="T">The enumerated type.</typeparam>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The non nullable value.</param>
        public void Add<T>(string key, T value) where T : struct
        {
            if (typeof(T).IsEnum)
            {
                this.Add(key, new T?(value));
            }
        }

        /// <summary>
        /// Adds a nullable enumerated value.
        /// </summary>
        /// <typeparam name="T">The enumerated type.</typeparam>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The nullable value.</param>
        public void Add<T>(string key, T? value) where T : struct
        {
            if (typeof(T).IsEnum)
            {
                int? intValue = null;
                if (value.HasValue)
                {
                    intValue = Convert.ToInt32(value.Value, CultureInfo.InvariantCulture);
                }

                this.intValues.Add(key, new int?[] { intValue });
            }
        }

        /// <summary>
        /// Gets an enumerated for the specified key returning the default value if the specified key is not found.
        /// </summary>
        /// <typeparam name="T">The enumerated type.</typeparam>
        /// <param name="key">The complex event data key.</param>
        /// <param name="defaultValue">The value to return if the requested key is null.</param>
        /// <returns>The enumerated value for the specified key, or the specified default value.</returns>
        public T GetEnumValue<T>(string key, T defaultValue) where T : struct
        {
            T? value = this.GetNullableEnumValue<T>(key);

            if (!value.HasValue)
            {
                return defaultValue;
            }

            return value.Value;
        }

        /// <summary>
        /// Finds a nullable enumerated value for the specified key.
        /// </summary>
        /// <typeparam name="T">The nullable enumerated value.</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>The enumerated value found; otherwise null.</returns>
        public T? GetNullableEnumValue<T>(string key) where T : struct
        {
            T? value = null;

            if (typeof(T).IsEnum)
            {
                int?[] values;
                if (this.intValues.TryGetValue(key, out values) && values.Count() > 0)
                {
                    int? val = values[0];

                    if (val.HasValue)
                    {
                        value = (T)Enum.ToObject(typeof(T), val.Value);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Adds a string value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The string value.</param>
        public void Add(string key, string value)
        {
            this.stringValues.Add(key, new string[] { value });
        }

        /// <summary>
        /// Adds a string array value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The string array value.</param>
        public void Add(string key, string[] value)
        {
            this.stringValues.Add(key, value);
        }

        /// <summary>
        /// Gets a string value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A string value.</returns>
        public string GetString(string key)
        {
            string value = null;

            string[] values;
            if (this.stringValues.TryGetValue(key, out values) && values.Count() > 0)
            {
                value = values[0];
            }

            return value;
        }

        /// <summary>
        /// Gets a string array values for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A string array values.</returns>
        public string[] GetStringArray(string key)
        {
            string[] value;
            this.stringValues.TryGetValue(key, out value);
            return value;
        }

        /// <summary>
        /// Adds a byte array value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The byte array value.</param>
        public void Add(string key, Byte[] value)
        {
            if (value != null)
            {
                this.Add(key, value.Select(item => new Byte?(item)).ToArray());
            }
        }

        /// <summary>
        /// Adds a byte array value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The byte array value.</param>
        public void Add(string key, Byte?[] value)
        {
            this.Add(key, value.Select(item => (Int16?)item).ToArray());
        }

        /// <summary>
        /// Gets a byte array value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A byte array</returns>
        public Byte[] GetByteArray(string key)
        {
            Byte[] value = null;

            int?[] values;
            if (this.intValues.TryGetValue(key, out values))
            {
                List<Byte> list = new List<Byte>();
                foreach (int? i in values)
                {
                    if (i.HasValue)
                    {
                        list.Add((Byte)i.Value);
                    }
                }

                value = list.ToArray();
            }

            return value;
        }

        /// <summary>
        /// Gets a byte array value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A byte array</returns>
        public Byte?[] GetNullableByteArray(string key)
        {
            Byte?[] value = null;

            int?[] values;
            if (this.intValues.TryGetValue(key, out values))
            {
                value = values.Select(i => i.HasValue ? (Byte)i.Value : new Byte?()).ToArray();
            }

            return value;
        }

        /// <summary>
        /// Adds a 16 bit signed integer array value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The 16 bit signed integer array value.</param>
        public void Add(string key, Int16[] value)
        {
            if (value != null)
            {
                this.Add(key, value.Select(item => (Int16?)item).ToArray());
            }
        }

        /// <summary>
        /// Adds a 16 bit signed integer array value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The 16 bit signed integer array value.</param>
        public void Add(string key, Int16?[] value)
        {
            this.Add(key, value.Select(item => item.HasValue ? (int?)item.Value : new Int32?()).ToArray());
        }

        /// <summary>
        /// Gets a 16 bit signed integer array value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A 16 bit signed integer array</returns>
        public Int16[] GetInt16Array(string key)
        {
            Int16[] value = null;

            int?[] values;
            if (this.intValues.TryGetValue(key, out values))
            {
                List<Int16> list = new List<Int16>();
                foreach (int? i in values)
                {
                    if (i.HasValue)
                    {
                        list.Add((Int16)i.Value);
                    }
                }

                value = list.ToArray();
            }

            return value;
        }

        /// <summary>
        /// Gets a 16 bit signed integer array value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A 16 bit signed integer array</returns>
        public Int16?[] GetNullableInt16Array(string key)
        {
            Int16?[] value = null;

            int?[] values;
            if (this.intValues.TryGetValue(key, out values))
            {
                value = values.Select(i => i.HasValue ? (Int16)i.Value : new Int16?()).ToArray();
            }

            return value;
        }

        /// <summary>
        /// Adds a 32 bit integer array value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The 32 bit integer array value.</param>
        public void Add(string key, Int32[] value)
        {
            if (value != null)
            {
                this.Add(key, value.Select(item => new Int32?(item)).ToArray());
            }
        }

        /// <summary>
        /// Adds a 32 bit integer array value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The 32 bit integer array value.</param>
        public void Add(string key, Int32?[] value)
        {
            this.intValues.Add(key, value);
        }

        /// <summary>
        /// Gets a 32 bit integer array value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A 32 bit integer array</returns>
        public Int32[] GetInt32Array(string key)
        {
            Int32[] value = null;

            int?[] values;
            if (this.intValues.TryGetValue(key, out values))
            {
                List<Int32> list = new List<Int32>();
                foreach (int? i in values)
                {
                    if (i.HasValue)
                    {
                        list.Add(i.Value);
                    }
                }

                value = list.ToArray();
            }

            return value;
        }

        /// <summary>
        /// Gets a 32 bit integer array value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A 32 bit integer array</returns>
        public Int32?[] GetNullableInt32Array(string key)
        {
            Int32?[] value = null;

            int?[] values;
            if (this.intValues.TryGetValue(key, out values))
            {
                value = values;
            }

            return value;
        }

        /// <summary>
        /// Adds a C# double array value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The C# double array value.</param>
        public void Add(string key, double[] value)
        {
            if (value != null)
            {
                this.Add(key, value.Select(item => new double?(item)).ToArray());
            }
        }

        /// <summary>
        /// Adds a C# double array value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The C# double array value.</param>
        public void Add(string key, double?[] value)
        {
            this.doubleValues.Add(key, value);
        }

        /// <summary>
        /// Gets a C# double array value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A C# double array</returns>
        public double[] GetDoubleArray(string key)
        {
            double[] value = null;

            double?[] values;
            if (this.doubleValues.TryGetValue(key, out values))
            {
                List<double> list = new List<double>();
                foreach (double? d in values)
                {
                    if (d.HasValue)
                    {
                        list.Add(d.Value);
                    }
                }

                value = list.ToArray();
            }

            return value;
        }

        /// <summary>
        /// Gets a C# double array value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A C# double array</returns>
        public double?[] GetNullableDoubleArray(string key)
        {
            double?[] value = null;

            double?[] values;
            if (this.doubleValues.TryGetValue(key, out values))
            {
                value = values;
            }

            return value;
        }

        /// <summary>
        /// Adds a <see cref="T:Frequency"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:Frequency"/> value.</param>
        public void Add(string key, Frequency value)
        {
            this.Add(key, value.ToDouble(Unit.Megahertz));
        }

        /// <summary>
        /// Gets a <see cref="T:Frequency"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:Frequency"/> value, or the default <see cref="T:Frequency"/> if null.
        /// </returns>
        public Frequency GetFrequency(string key)
        {
            double? value = this.GetNullableDouble(key);

            if (!value.HasValue)
            {
                return Frequency.InvalidValue;
            }

            return new Frequency(value.Value, Unit.Megahertz);
        }

        /// <summary>
        /// Adds a <see cref="T:ReceivedSignalStrength"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:ReceivedSignalStrength"/> value.</param>
        public void Add(string key, ReceivedSignalStrength value)
        {
            this.Add(key, value.ToDouble(Unit.DecibelMilliWatt));
        }

        /// <summary>
        /// Gets a <see cref="T:ReceivedSignalStrength"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:ReceivedSignalStrength"/> value, or the default <see cref="T:ReceivedSignalStrength"/> if null.
        /// </returns>
        public ReceivedSignalStrength GetReceivedSignalStrength(string key)
        {
            double? value = this.GetNullableDouble(key);

            if (!value.HasValue)
            {
                return ReceivedSignalStrength.InvalidValue;
            }
            else
            {
                return new ReceivedSignalStrength(value.Value, Unit.DecibelMilliWatt);
            }
        }

        /// <summary>
        /// Adds a <see cref="T:GsmArfcn"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:GsmArfcn"/> value.</param>
        public void Add(string key, GsmArfcn value)
        {
            this.Add(key, value.ToInt16());
        }

        /// <summary>
        /// Gets a GsmArfcn value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:GsmArfcn"/> value, or the default <see cref="T:GsmArfcn"/> if null.
        /// </returns>
        public GsmArfcn GetGsmArfcn(string key)
        {
            Int16? value = this.GetNullableInt16(key);

            if (!value.HasValue)
            {
                return GsmArfcn.InvalidValue;
            }
            else
            {
                return new GsmArfcn(value.Value);
            }
        }

        /// <summary>
        /// Adds a <see cref="T:Uarfcn"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:Uarfcn"/> value.</param>
        public void Add(string key, Uarfcn value)
        {
            this.Add(key, value.ToInt16());
        }

        /// <summary>
        /// Gets a Uarfcn value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:Uarfcn"/> value, or the default <see cref="T:Uarfcn"/> if null.
        /// </returns>
        public Uarfcn GetUarfcn(string key)
        {
            Int16? value = this.GetNullableInt16(key);

            if (!value.HasValue)
            {
                return Uarfcn.InvalidValue;
            }
            else
            {
                return new Uarfcn(value.Value);
            }
        }

        /// <summary>
        /// Adds a <see cref="T:ScramblingCode"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:ScramblingCode"/> value.</param>
        public void Add(string key, ScramblingCode value)
        {
            this.Add(key, value.ToInt16());
        }

        /// <summary>
        /// Gets a <see cref="T:ScramblingCode"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:ScramblingCode"/> value, or the default <see cref="T:ScramblingCode"/> if null.
        /// </returns>
        public ScramblingCode GetScramblingCode(string key)
        {
            Int16? value = this.GetNullableInt16(key);

            if (!value.HasValue)
            {
                return ScramblingCode.InvalidValue;
            }
            else
            {
                return new ScramblingCode(value.Value, false);
            }
        }

        /// <summary>
        /// Adds a <see cref="T:Earfcn"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:Earfcn"/> value.</param>
        public void Add(string key, Earfcn value)
        {
            this.Add(key, value.ToInt32());
        }

        /// <summary>
        /// Gets a <see cref="T:Earfcn"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:Earfcn"/> value, or the default <see cref="T:Earfcn"/> if null.
        /// </returns>
        public Earfcn GetEarfcn(string key)
        {
            Int32? value = this.GetNullableInt32(key);

            if (!value.HasValue)
            {
                return Earfcn.InvalidValue;
            }
            else
            {
                return new Earfcn(value.Value);
            }
        }

        /// <summary>
        /// Adds a <see cref="T:GsmBsic"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:GsmBsic"/> value.</param>
        public void Add(string key, GsmBsic value)
        {
            this.Add(key, value.Bsic6Bit);
        }

        /// <summary>
        /// Gets a <see cref="T:GsmBsic"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:GsmBsic"/> value, or the default <see cref="T:GsmBsic"/> if null.
        /// </returns>
        public GsmBsic GetGsmBsic(string key)
        {
            byte? value = this.GetNullableByte(key);

            if (!value.HasValue)
            {
                return GsmBsic.InvalidValue;
            }
            else
            {
                return new GsmBsic(value.Value);
            }
        }

        /// <summary>
        /// Adds a <see cref="T:MobileCountryCode"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:MobileCountryCode"/> value.</param>
        public void Add(string key, MobileCountryCode value)
        {
            this.Add(key, value.ToInt16());
        }

        /// <summary>
        /// Gets a MobileCountryCode value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:MobileCountryCode"/> value, or the default <see cref="T:MobileCountryCode"/> if null.
        /// </returns>
        public MobileCountryCode GetalvoZoCountryCode(string key)
        {
            Int16? value = this.GetNullableInt16(key);

            if (!value.HasValue)
            {
                return MobileCountryCode.InvalidValue;
            }

            return new MobileCountryCode(value.Value);
        }

        /// <summary>
        /// Adds a <see cref="T:MobileNetworkCode"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:MobileNetworkCode"/> value.</param>
        public void Add(string key, MobileNetworkCode value)
        {
            this.Add(key, value.ToInt16());
        }

        /// <summary>
        /// Gets a MobileNetworkCode value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:MobileNetworkCode"/> value, or the default <see cref="T:MobileNetworkCode"/> if null.
        /// </returns>
        public MobileNetworkCode GetalvoZoNetworkCode(string key)
        {
            Int16? value = this.GetNullableInt16(key);

            if (!value.HasValue)
            {
                return MobileNetworkCode.InvalidValue;
            }
            else
            {
                return new MobileNetworkCode(value.Value);
            }
        }

        /// <summary>
        /// Adds a <see cref="T:LocationAreaCode"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:LocationAreaCode"/> value.</param>
        public void Add(string key, LocationAreaCode value)
        {
            this.Add(key, value.ToInt32());
        }

        /// <summary>
        /// Gets a LocationAreaCode value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:LocationAreaCode"/> value, or the default <see cref="T:LocationAreaCode"/> if null.
        /// </returns>
        public LocationAreaCode GetLocationAreaCode(string key)
        {
            Int32? value = this.GetNullableInt32(key);

            if (!value.HasValue)
            {
                return LocationAreaCode.InvalidValue;
            }
            else
            {
                return new LocationAreaCode(value.Value);
            }
        }

        /// <summary>
        /// Adds a <see cref="T:RoutingAreaCode"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:RoutingAreaCode"/> value.</param>
        public void Add(string key, RoutingAreaCode value)
        {
            this.Add(key, value.ToByte());
        }

        /// <summary>
        /// Gets a RoutingAreaCode value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:RoutingAreaCode"/> value, or the default <see cref="T:RoutingAreaCode"/> if null.
        /// </returns>
        public RoutingAreaCode GetRoutingAreaCode(string key)
        {
            byte? value = this.GetNullableByte(key);

            if (!value.HasValue)
            {
                return RoutingAreaCode.InvalidValue;
            }
            else
            {
                return new RoutingAreaCode(value.Value);
            }
        }

        /// <summary>
        /// Adds a GSM cell identity value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The GSM cell identity value.</param>
        public void Add(string key, GsmCellIdentity value)
        {
            this.Add(key, value.ToInt32());
        }

        /// <summary>
        /// Gets a GSM cell identity value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>The requested GSM cell identity value, or the default if null.</returns>
        public GsmCellIdentity GetGsmCellIdentity(string key)
        {
            Int32? value = this.GetNullableInt32(key);

            if (!value.HasValue)
            {
                return GsmCellIdentity.InvalidValue;
            }
            else
            {
                return new GsmCellIdentity(value.Value);
            }
        }

        /// <summary>
        /// Adds a CDMA channel number value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:CdmaChannelNumber"/> value.</param>
        public void Add(string key, CdmaChannelNumber value)
        {
            this.Add(key, value.Value);
        }

        /// <summary>
        /// Gets a CDMA channel number value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:CdmaChannelNumber"/> value, or the default <see cref="T:CdmaChannelNumber"/> if null.
        /// </returns>
        public CdmaChannelNumber GetCdmaChannelNumber(string key)
        {
            Int16? value = this.GetNullableInt16(key);

            if (!value.HasValue)
            {
                return CdmaChannelNumber.InvalidValue;
            }
            else
            {
                return new CdmaChannelNumber(value.Value);
            }
        }

        /// <summary>
        /// Adds a throughput value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The throughput value.</param>
        public void Add(string key, Throughput value)
        {
            this.Add(key, ((DataRate)value).ToDouble(Unit.KiloBitPerSecond));
        }

        /// <summary>
        /// Gets a throughput value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested throughput value, or the default <see cref="T:Throughput"/> if null.
        /// </returns>
        public Throughput GetThroughput(string key)
        {
            double? value = this.GetNullableDouble(key);

            if (!value.HasValue)
            {
                return Throughput.InvalidValue;
            }
            else
            {
                return new Throughput(value.Value, Unit.KiloBitPerSecond);
            }
        }

        /// <summary>
        /// Adds error cause value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The error cause value.</param>
        public void Add(string key, ErrorCause value)
        {
            this.Add(key + "Identity", value.Identity);
            this.Add(key + "Details", value.Details);
            this.Add(key + "CauseNumber", value.SubCause);
        }

        /// <summary>
        /// Gets the error cause value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>An <see cref="T:ErrorCause"/> value.</returns>
        public ErrorCause GetErrorCause(string key)
        {
            ErrorCauseIdentity? causeType = this.GetNullableEnumValue<ErrorCauseIdentity>(key + "Identity");
            int? causeNr = this.GetNullableInt32(key + "CauseNumber");
            string details = this.GetString(key + "Details");

            if (causeType.HasValue && causeNr.HasValue)
            {
                return new ErrorCause(causeType.Value, details, causeNr.Value);
            }
            else
            {
                return new ErrorCause();
            }
        }

        /// <summary>
        /// Adds a duration value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The duration value.</param>
        public void Add(string key, Duration value)
        {
            this.Add(key, value.ToDouble(Unit.Second));
        }

        /// <summary>
        /// Gets a duration value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>The requested duration value, or the default <see cref="T:Duration"/> if null.</returns>
        public Duration GetDuration(string key)
        {
            double? value = this.GetNullableDouble(key);
            if (!value.HasValue)
            {
                return Duration.InvalidValue;
            }
            else
            {
                return new Duration(value.Value, Unit.Second);
            }
        }

        /// <summary>
        /// Adds a file size value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The file size value.</param>
        public void Add(string key, FileSize value)
        {
            this.Add(key, value.ToDouble(Unit.Byte));
        }

        /// <summary>
        /// Gets a file size value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested file size value, or the default <see cref="T:FileSize"/> if null.
        /// </returns>
        public FileSize GetFileSize(string key)
        {
            double? value = this.GetNullableDouble(key);

            if (!value.HasValue)
            {
                return FileSize.InvalidValue;
            }
            else
            {
                return new FileSize(value.Value, Unit.Byte);
            }
        }

        /// <summary>
        /// Adds a <see cref="T:Uri"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:Uri"/> value.</param>
        public void Add(string key, Uri value)
        {
            if (value != null)
            {
                this.Add(key, value.AbsoluteUri);
            }
        }

        /// <summary>
        /// Gets a <see cref="T:Uri"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:Uri"/> value, or null if the key is not found.
        /// </returns>
        public Uri GetUri(string key)
        {
            string absoluteUri = this.GetString(key);
            if (absoluteUri != null)
            {
                return new Uri(absoluteUri);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Adds a <see cref="T:IPAddress"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:IPAddress"/> value.</param>
        public void Add(string key, IPAddress value)
        {
            if (value != null)
            {
                this.Add(key, value.GetAddressBytes());
            }
        }

        /// <summary>
        /// Gets a <see cref="T:IPAddress"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:IPAddress"/> value, or null if the key is not found.
        /// </returns>
        public IPAddress GetIPAddress(string key)
        {
            byte[] value = this.GetByteArray(key);

            if (value != null)
            {
                return new IPAddress(value);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Adds a <see cref="T:NetworkAddress"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:NetworkAddress"/> value.</param>
        public void Add(string key, NetworkAddress value)
        {
            if (value != null)
            {
                this.Add(key, value.Address);
            }
        }

        /// <summary>
        /// Gets a <see cref="T:NetworkAddress"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested <see cref="T:NetworkAddress"/> value, or null if the key is not found.
        /// </returns>
        public NetworkAddress GetNetworkAddress(string key)
        {
            string address = this.GetString(key);

            if (address != null)
            {
                return new NetworkAddress(address);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Adds a <see cref="T:UtcTime"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:UtcTime"/> value.</param>
        public void Add(string key, UtcTime value)
        {
            if (value != null)
            {
                BinaryFormatter bf = new BinaryFormatter();
                using (MemoryStream ms = new MemoryStream())
                {
                    bf.Serialize(ms, value);
                    this.Add(key, ms.GetBuffer());
                }
            }
        }

        /// <summary>
        /// Gets a <see cref="T:UtcTime"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>
        /// The requested value, or null if the key is not found.
        /// </returns>
        public UtcTime GetUtcTime(string key)
        {
            UtcTime value = null;
            byte[] bytes = this.GetByteArray(key);

            if (bytes != null)
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new UtcTimeBinder();
                    value = bf.Deserialize(ms) as UtcTime;
                }
            }

            return value;
        }

        /// <summary>
        /// Adds a <see cref="T:PhoneNumber"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="value">The <see cref="T:PhoneNumber"/> value.</param>
        public void Add(string key, PhoneNumber value)
        {
            if (value != null)
            {
                this.Add(key, value.Content);
            }
        }

        /// <summary>
        /// Gets a <see cref="T:PhoneNumber"/> value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>The requested <see cref="T:PhoneNumber"/> value, or null if the key is not found.</returns>
        public PhoneNumber GetPhoneNumber(string key)
        {
            string phoneNumber = this.GetString(key);

            if (phoneNumber != null)
            {
                return new PhoneNumber(phoneNumber);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Adds a <see cref="Business.ScramblingCode"/> list value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="list">The <see cref="Business.ScramblingCode"/> list value.</param>
        public void Add(string key, List<Business.ScramblingCode> list)
        {
            this.Add(key, list.Select(sc => sc.ToInt16()).ToArray());
        }

        /// <summary>
        /// Gets a <see cref="Business.ScramblingCode"/> list value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>The requested <see cref="Business.ScramblingCode"/> value, or an empty list.</returns>
        public List<Business.ScramblingCode> GetScramblingCodeList(string key)
        {
            List<Business.ScramblingCode> list = new List<Business.ScramblingCode>();
            Int16?[] listValues = this.GetNullableInt16Array(key);

            if (listValues != null)
            {
                list = listValues.Select(sc => sc.HasValue ? new Business.ScramblingCode(sc.Value, false) : ScramblingCode.InvalidValue).ToList();
            }

            return list;
        }

        /// <summary>
        /// Adds a <see cref="Business.GsmArfcn"/> list value.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <param name="list">The <see cref="Business.GsmArfcn"/> list value.</param>
        public void Add(string key, ReadOnlyCollection<GsmArfcn> list)
        {
            this.Add(key, list.Select(arfcn => arfcn.ToInt16()).ToArray());
        }

        /// <summary>
        /// Gets a <see cref="Business.GsmArfcn"/> value collection.
        /// </summary>
        /// <param name="key">The complex event data key.</param>
        /// <returns>The requested <see cref="Business.GsmArfcn"/> value collection, or an empty list.</returns>
        public ReadOnlyCollection<Business.GsmArfcn> GetGsmArfcnReadOnlyCollection(string key)
        {
            List<Business.GsmArfcn> list = new List<GsmArfcn>();
            Int16?[] listValues = this.GetNullableInt16Array(key);

            if (listValues != null)
            {
                list = listValues.Select(arfcn => arfcn.HasValue ? new Business.GsmArfcn(arfcn.Value) : GsmArfcn.InvalidValue).ToList();
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Adds a <see cref="T:ComplexEventData"/> instance.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="data">The <see cref="T:ComplexEventData"/> instance.</param>
        public void Add(string key, ComplexEventData data)
        {
            foreach (KeyValuePair<string, double?[]> kvp in data.doubleValues)
            {
                this.Add(key + "_" + kvp.Key, kvp.Value);
            }

            foreach (KeyValuePair<string, int?[]> kvp in data.intValues)
            {
                this.Add(key + "_" + kvp.Key, kvp.Value);
            }

            foreach (KeyValuePair<string, string[]> kvp in data.stringValues)
            {
                this.Add(key + "_" + kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Gets a <see cref="T:ComplexEventData"/> instance for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>A <see cref="T:ComplexEventData"/> instance; otherwise null.</returns>
        public ComplexEventData GetComplexEventData(string key)
        {
            Dictionary<string, int?[]> ints = this.GetComplexDataInts(key);
            Dictionary<string, double?[]> doubles = this.GetComplexDataDoubles(key);
            Dictionary<string, string[]> strings = this.GetComplexDataStrings(key);
            ComplexEventData ced = new ComplexEventData(ints, doubles, strings);
            return ced;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="ComplexEventData"/> class.
        /// </summary>
        /// <param name="intValues">The int32 values.</param>
        /// <param name="doubleValues">The double values.</param>
        /// <param name="stringValues">The string values.</param>
        internal ComplexEventData(
            Dictionary<string, int?[]> intValues,
            Dictionary<string, double?[]> doubleValues,
            Dictionary<string, string[]> stringValues)
        {
            this.intValues = new Dictionary<string, int?[]>();
            this.doubleValues = new Dictionary<string, double?[]>();
            this.stringValues = new Dictionary<string, string[]>();

            this.intValues = intValues;
            this.doubleValues = doubleValues;
            this.stringValues = stringValues;
        }

        /// <summary>
        /// Gets the complex data for a given parent key.
        /// </summary>
        /// <param name="key">The parent key.</param>
        /// <returns>A dictionary of keys and values or an empty dictionary.</returns>
        private Dictionary<string, int?[]> GetComplexDataInts(string key)
        {
            Dictionary<string, int?[]> ints = new Dictionary<string, int?[]>();

            foreach (KeyValuePair<string, int?[]> kvp in this.intValues)
            {
                if (kvp.Key.StartsWith(key + "_", StringComparison.Ordinal))
                {
                    ints.Add(kvp.Key.Substring(key.Length + 1), kvp.Value);
                }
            }

            return ints;
        }

        /// <summary>
        /// Gets the complex data for a given parent key.
        /// </summary>
        /// <param name="key">The parent key.</param>
        /// <returns>A dictionary of keys and values or an empty dictionary.</returns>
        private Dictionary<string, double?[]> GetComplexDataDoubles(string key)
        {
            Dictionary<string, double?[]> doubles = new Dictionary<string, double?[]>();

            foreach (KeyValuePair<string, double?[]> kvp in this.doubleValues)
            {
                if (kvp.Key.StartsWith(key + "_", StringComparison.Ordinal))
                {
                    doubles.Add(kvp.Key.Substring(key.Length + 1), kvp.Value);
                }
            }

            return doubles;
        }

        /// <summary>
        /// Gets the complex data for a given parent key.
        /// </summary>
        /// <param name="key">The parent key.</param>
        /// <returns>A dictionary of keys and values or an empty dictionary.</returns>
        private Dictionary<string, string[]> GetComplexDataStrings(string key)
        {
            Dictionary<string, string[]> strings = new Dictionary<string, string[]>();

            foreach (KeyValuePair<string, string[]> kvp in this.stringValues)
            {
                if (kvp.Key.StartsWith(key + "_", StringComparison.Ordinal))
                {
                    strings.Add(kvp.Key.Substring(key.Length + 1), kvp.Value);
                }
            }

            return strings;
        }

        #endregion

        #region Private Types

        /// <summary>
        /// Limits the types that may be read back for a stored time value.
        /// </summary>
        private sealed class UtcTimeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                string name = new AssemblyName(assemblyName).Name;
                Assembly dataModel = typeof(UtcTime).Assembly;
                Assembly core = typeof(object).Assembly;

                if (name == dataModel.GetName().Name)
                {
                    Type type = dataModel.GetType(typeName);
                    if (type != null)
                    {
                        return type;
                    }
                }
                else if (name == core.GetName().Name)
                {
                    Type type = core.GetType(typeName);
                    if (type != null && type.IsValueType)
                    {
                        return type;
                    }
                }

                throw new SerializationException("Unexpected type in stored time value: " + typeName);
            }
        }

        #endregion

        #region Private Members

        private Dictionary<string, int?[]> intValues;
        private Dictionary<string, double?[]> doubleValues;
        private Dictionary<string, string[]> stringValues;

        #endregion
    }
}
