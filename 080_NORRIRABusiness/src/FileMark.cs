namespace NORRIRA.Business
{
	using System;
	using NORRIRA.DataModel;

	/// <summary>
	/// The output of a containing a filemark filter
	/// </summary>
	[Serializable]
	public class Filemark : BusinessEntity<Filemark>, ICloneable<Filemark>
	{
		private FilemarkType filemarkType;
		private string text;

		/// <summary>
		/// Initializes a new instance of the <see cref="Filemark" /> class.
		/// This filemark represents a <see cref="FilemarkType.None" />,
		/// meaning that the filemark should not be taken into consideration.
		/// </summary>
		public Filemark()
		{
			FilemarkType = FilemarkType.None;
			Text = string.Empty;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Filemark" /> class.
		/// </summary>
		/// <param name="filemarkType">
		/// The filemark type.
		/// </param>
		/// <param name="text">
		/// The text associated with the filemark.
		/// </param>
		public Filemark(FilemarkType filemarkType, string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException("text");
			}

			FilemarkType = filemarkType;
			this.Text = text;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Filemark" /> class. 
		/// Copy constructor.
		/// </summary>
		/// <param name="source">
		/// The instance to copy.
		/// </param>
		public Filemark(Filemark source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			FilemarkType = source.FilemarkType;
			this.Text = source.Text;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		/// <remarks>
		/// <para>Two instances that are equal will always produce the same hash
		/// code.</para>
		/// </remarks>
		public override int GetHashCode()
		{
			return FilemarkType.GetHashCode() ^ Text.GetHashCode();
		}

		/// <summary>
		/// Gets the FilemarkType.
		/// </summary>
		public FilemarkType FilemarkType
		{
			get
			{
				return filemarkType;
			}

			internal set
			{
				filemarkType = value;
			}
		}

		/// <summary>
		/// Gets the Text.
		/// </summary>
		public string Text
		{
			get
			{
				return this.text;
			}

			internal set
			{
				this.text = value;
			}
		}
		public Filemark Clone()
		{
			return new Filemark(this);
		}
		protected override int OnCompareTo(Filemark other)
		{
			if (other == null)
			{
				return 1;
			}

			int result = ((int)FilemarkType).CompareTo((int)other.FilemarkType);
			if (result == 0)
			{
				result = string.Compare(Text, other.Text, StringComparison.Ordinal);
			}

			return result;
		}
	}
}
