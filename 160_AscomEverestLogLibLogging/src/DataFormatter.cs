using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Ascom.Everest.LogLib.Logging
{
	/// <summary>
	/// Formats the data object of an event as text. Subclasses hold the layout; this class keeps the
	/// number, date and boolean formats and the formatters registered for other types.
	/// </summary>
	public abstract class DataFormatter
	{
		protected static readonly Type STRING = typeof(string);
		protected static readonly Type BOOLEAN = typeof(bool);
		protected static readonly Type INT16 = typeof(short);
		protected static readonly Type INT32 = typeof(int);
		protected static readonly Type INT64 = typeof(long);
		protected static readonly Type UINT16 = typeof(ushort);
		protected static readonly Type UINT32 = typeof(uint);
		protected static readonly Type UINT64 = typeof(ulong);
		protected static readonly Type BYTE = typeof(byte);
		protected static readonly Type SBYTE = typeof(sbyte);
		protected static readonly Type CHAR = typeof(char);
		protected static readonly Type SINGLE = typeof(float);
		protected static readonly Type DOUBLE = typeof(double);
		protected static readonly Type DECIMAL = typeof(decimal);
		protected static readonly Type DATE_TIME = typeof(DateTime);
		protected static readonly Type TIMESPAN = typeof(TimeSpan);

		protected readonly object monitor = new object();

		protected string dateTimeFormat;
		protected string decimalFormat;
		protected string doubleFormat;
		protected string floatFormat;
		protected string integerFormat;
		protected string longFormat;
		protected string trueValue = "true";
		protected string falseValue = "false";
		protected bool isKeySortingEnabled;
		protected bool isListSortingEnabled;

		private readonly List<TypeFormatter> typeFormatters = new List<TypeFormatter>();
		private Encoding encoding = Encoding.UTF8;
		private string prefix = string.Empty;

		/// <summary>Text written before formatted data that is not null.</summary>
		public string Prefix
		{
			get { return prefix; }
			set { prefix = value ?? string.Empty; }
		}

		/// <summary>Nested lists and maps deeper than this are not written.</summary>
		public int MaximumDepth { get; set; } = 8;

		public Encoding Encoding
		{
			get { return encoding; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				encoding = value;
			}
		}

		public abstract string Format(object o);

		public abstract void Format(object o, StringBuilder sb);

		public abstract DataFormatter Copy();

		public TypeFormatter[] TypeFormatters
		{
			get { lock (monitor) { return typeFormatters.ToArray(); } }
		}

		public void AddTypeFormatter(TypeFormatter formatter)
		{
			if (formatter == null)
			{
				throw new ArgumentNullException();
			}
			lock (monitor)
			{
				typeFormatters.RemoveAll(f => f.SupportedType == formatter.SupportedType);
				typeFormatters.Add(formatter);
			}
		}

		protected TypeFormatter GetTypeFormatter(Type type)
		{
			lock (monitor)
			{
				return typeFormatters.Find(f => f.SupportedType.IsAssignableFrom(type));
			}
		}
	}

	/// <summary>
	/// Formats values of one type for a DataFormatter.
	/// </summary>
	public abstract class TypeFormatter
	{
		public abstract Type SupportedType { get; }

		/// <summary>The type name written with the value, e.g. in the XML type attribute.</summary>
		public abstract string SupportedTypeDescriptor { get; }

		/// <summary>True where the output goes out unescaped.</summary>
		public virtual bool IsPassThroughRequested { get { return false; } }

		public abstract string Format(object o);

		public abstract TypeFormatter Copy();
	}
}
