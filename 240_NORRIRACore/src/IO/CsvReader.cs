namespace NORRIRA.Core.IO
{
	using System.IO;

	/// <summary>
	/// CSV Reader class for loading CSV files into .NET as a string[] collection
	/// </summary>
	public class CsvReader : StreamReader
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CsvReader"/> class.
		/// </summary>
		/// <param name="stream">
		/// The stream.
		/// </param>
		public CsvReader(Stream stream)
			: base(stream)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CsvReader"/> class.
		/// </summary>
		/// <param name="path">
		/// The path.
		/// </param>
		public CsvReader(string path)
			: base(path)
		{
		}

		/// <summary>
		/// The read csv line.
		/// </summary>
		/// <param name="separator">
		/// The separator.
		/// </param>
		/// <returns>
		/// The one CSV line representation
		/// </returns>
		public string[] ReadCsvLine(char separator = ';')
		{
			string line = this.ReadLine();
			if (line == null)
			{
				return null;
			}

			return line.Split(new[] { separator });
		}
	}
}
