namespace NORRIRA.Core
{
	using System;
	using System.Collections.ObjectModel;
	using System.Globalization;

	using NORRIRA.Core.Properties;
	using Trace;

	/// <summary>
	/// Represents a list of bytes.
	/// </summary>
	[Serializable]
	public class Data
	{
		/// <summary>
		/// Search options to use while searching for available or not available sub-data
		/// </summary>
		public enum Match
		{
			/// <summary>
			/// SubData is not available
			/// </summary>
			None = 0,

			/// <summary>
			/// SubData is available
			/// </summary>
			All,

			/// <summary>
			/// SubData is available at provided start index exactly.
			/// </summary>
			Exact,

			// Names 029 Equipment.Qualcomm's messages search by (aliases; guesses from their calls, which all test
			// for the sub-data at the start index).
			Full = All,
			MatchAll = All,
			AllData = All,
			Forward = Exact,
			Begin = Exact,
			AtIndex = Exact,
			Sequenced = Exact,
			CaseMatch = Exact
		};

		private byte[] data;
		private int count;
		private int capacity;
		private bool immuatble;

		/// <summary>
		/// Initializes a new instance of the <see cref="Data"/> class.
		/// </summary>
		public Data()
			: this(0, 0)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Data"/> class with the given capacity and no bytes yet.
		/// </summary>
		public Data(Int32 capacity)
			: this(capacity, 0)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Data"/> class, The new Data object will only has provided capacity
		/// but initial byte count is equal to provided count
		/// </summary>
		///
		/// <param name="capacity">
		/// The size of Data byte list buffer
		/// </param>
		///
		/// <param name="count">
		/// The initial valid byte in the list
		/// </param>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown when <paramref name="capacity"/> or <paramref name="count"/> is less than zero
		/// </exception>
		public Data(Int32 capacity, Int32 count)
		{
			if (capacity < 0)
			{
				throw new ArgumentOutOfRangeException("capcaity", Resources.DataInvalidLessThanZero);
			}

			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count", Resources.DataInvalidLessThanZero);
			}

			if (capacity > count || capacity == 0)
			{
				this.Capacity = capacity;
			}

			this.Count = count;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Data"/> class, This constructor Deep copy the
		/// actual bytes data from <paramref name="data"/>
		/// </summary>
		///
		/// <param name="data">
		/// The Non-null initial data with which Data object should be initialized
		/// </param>
		public Data(Data data)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}

			this.SetData(data.data, data.Count);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Data"/> class, This constructor Deep copy the
		/// actual bytes data from <paramref name="data"/> assuming all bytes in <paramref name="data"/>
		/// array is valid data.
		/// </summary>
		///
		/// <param name="data">
		/// The Non-null initialization data array
		/// </param>
		public Data(Byte[] data)
		{
			this.SetData(data);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Data"/> class, This constructor Deep copy the
		/// actual bytes data from <paramref name="data"/> by copying only valid data that are provided
		/// <paramref name="count"/> bytes from starting of <paramref name="data"/> array.
		/// </summary>
		///
		/// <param name="data">
		/// The Non-null initialization data array
		/// </param>
		///
		/// <param name="count">
		/// Valid data in Data byte list to start with
		/// </param>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown when the provided <paramref name="count"/> is larger than the extent of <paramref name="data"/>
		/// array or if <paramref name="count"/> is less than zero.
		/// </exception>
		public Data(Byte[] data, Int32 count)
		{
			this.SetData(data, count);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Data"/> class.
		/// </summary>
		///
		/// <param name="sourceData">
		/// The source Data byte list from which the data should be extracted.
		/// </param>
		///
		/// <param name="sourceIndex">
		/// The source index at which the specified valid data is expected to be available.
		/// </param>
		///
		/// <param name="count">
		/// The valid data count to use to initialize the Data byte list
		/// </param>
		public Data(byte[] sourceData, int sourceIndex, int count)
		{
			this.SetData(sourceData, sourceIndex, count);
		}

		/// <summary>
		/// Gets or sets the valid Data byte count in list
		/// </summary>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown when the value is lesser than zero.
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if the Data installation is read-only i.e in immuatble state
		/// </exception>
		public Int32 Count
		{
			get
			{
				return this.count;
			}

			set
			{
				this.CheckIfImmutable();

				if (value > this.Capacity)
				{
					this.Capacity = value;
				}

				this.count = value;
			}
		}

		/// <summary>
		/// Gets or sets the total capacity of the Data byte list
		/// </summary>
		public Int32 Capacity
		{
			get
			{
				return this.capacity;
			}

			set
			{
				this.CheckIfImmutable();
				Array.Resize(ref this.data, value);
				this.capacity = value;
			}
		}

		/// <summary>
		/// Attaches the provided data byte list to the Data
		/// </summary>
		///
		/// <param name="value">
		/// The non-null byte list which will now wrapped by Data
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when provided value is null
		/// </exception>
		public void Attach(byte[] value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}

			this.Attach(value, value.Length);
		}

		/// <summary>
		/// Sets the current state of the Data byte list to be immutable.
		/// </summary>
		public void MakeImmutable()
		{
			this.immuatble = true;
		}

		/// <summary>
		/// Attaches the provided data byte list to the Data with the specified valid data byte length
		/// </summary>
		///
		/// <param name="value">
		/// Non-null Byte array value to be set as inner wrapped data
		/// </param>
		///
		/// <param name="countToAttach">
		/// The valid data byte length to be set as Count of the data
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when the provided data byte is null
		/// </exception>
		public void Attach(byte[] value, int countToAttach)
		{
			this.CheckIfImmutable();
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
			else
			{
				this.capacity = value.Length;
			}

			this.count = countToAttach;
			this.data = value;
		}

		/// <summary>
		/// Detaches the underlying wrapped <see cref="Byte"/> data list by extracting valid data and returning
		/// a new <see cref="Byte"/> array containing the valid data
		/// </summary>
		///
		/// <returns>
		/// The raw <see cref="Byte"/> data
		/// </returns>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public byte[] Detach()
		{
			this.CheckIfImmutable();
			byte[] bl = this.data;
			Array.Resize(ref bl, this.Count);

			this.capacity = 0;
			this.count = 0;
			this.data = null;

			return bl;
		}

		/// <summary>
		/// Adds a single data to Data byte list
		/// </summary>
		///
		/// <param name="dataToAdd">
		/// The data to be added to list
		/// </param>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void AddData(byte dataToAdd)
		{
			this.CheckIfImmutable();
			if (this.Capacity < this.Count + 1)
			{
				this.Capacity = this.Count + 1;
			}

			this.data[this.Count] = dataToAdd;
			this.Count += 1;
		}

		/// <summary>
		/// Adds data to this object
		/// </summary>
		///
		/// <param name="dataToAdd">
		/// <see cref="Data"/> that should be added to this object
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when the <paramref name="dataToAdd"/> is null
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void AddData(Data dataToAdd)
		{
			if (dataToAdd == null)
			{
				throw new ArgumentNullException("dataToAdd");
			}

			this.AddData(dataToAdd.data, dataToAdd.Count);
		}

		/// <summary>
		/// Adds a data byte list to current <see cref="Data"/> object
		/// </summary>
		///
		/// <param name="dataToAdd">
		/// The byte list that should be added to this <see cref="Data"/> object
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when the <paramref name="dataToAdd"/> is null
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void AddData(byte[] dataToAdd)
		{
			if (dataToAdd == null)
			{
				throw new ArgumentNullException("dataToAdd");
			}
			else
			{
				this.AddData(dataToAdd, dataToAdd.Length);
			}
		}

		/// <summary>
		/// Adds a specified valid data of byte array to current <see cref="Data"/> object
		/// </summary>
		///
		/// <param name="dataToAdd">
		/// The byte list that should be added to this <see cref="Data"/> object
		/// </param>
		///
		/// <param name="countToAdd">
		/// The valid byte list count to add to this <see cref="Data"/> object
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when the <paramref name="dataToAdd"/> is null
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void AddData(byte[] dataToAdd, int countToAdd)
		{
			this.AddData(dataToAdd, 0, countToAdd);
		}

		/// <summary>
		/// Adds a specified valid data of byte array to current <see cref="Data"/> object
		/// </summary>
		///
		/// <param name="dataToAdd">
		/// The byte list that should be added to this <see cref="Data"/> object
		/// </param>
		///
		/// <param name="offset">
		/// The index to start copying data from
		/// </param>
		///
		/// <param name="countToAdd">
		/// The valid byte list count to add to this <see cref="Data"/> object
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when the <paramref name="dataToAdd"/> is null
		/// </exception>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown when the <paramref name="countToAdd"/> or <paramref name="offset"/> is less than zero or sum of <paramref name="countToAdd"/>
		/// and <paramref name="offset"/> is greater than length of <paramref name="dataToAdd"/> array.
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void AddData(byte[] dataToAdd, int offset, int countToAdd)
		{
			this.CheckIfImmutable();
			if (dataToAdd == null)
			{
				throw new ArgumentNullException("dataToAdd");
			}

			if (dataToAdd.Length < offset)
			{
				throw new ArgumentOutOfRangeException(Resources.StringOffsetArgumentRangeException);
			}

			if (dataToAdd.Length - offset < countToAdd)
			{
				throw new ArgumentOutOfRangeException(Resources.StringOffsetArgumentRangeException);
			}

			if (this.Capacity < this.Count + countToAdd)
			{
				this.Capacity = this.Count + countToAdd;
			}

			System.Array.Copy(dataToAdd, offset, this.data, this.Count, countToAdd);
			this.Count += countToAdd;
		}

		/// <summary>
		/// Copy the data from provided <see cref="Data"/> byte list to current Data object
		/// </summary>
		///
		/// <param name="dataToSet">
		/// The <see cref="Data"/> that should be set to current <see cref="Data"/> object
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when the <paramref name="dataToSet"/> is null
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void SetData(Data dataToSet)
		{
			if (dataToSet != null)
			{
				this.SetData(dataToSet.data, dataToSet.Count);
			}
			else
			{
				throw new ArgumentNullException("dataToSet");
			}
		}

		/// <summary>
		/// Copy the data from provided byte list to current Data object
		/// </summary>
		///
		/// <param name="dataToSet">
		/// The byte list that should be set to current <see cref="Data"/> object
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when the <paramref name="dataToSet"/> is null
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void SetData(byte[] dataToSet)
		{
			if (dataToSet == null)
			{
				throw new ArgumentNullException("dataToSet");
			}

			this.SetData(dataToSet, dataToSet.Length);
		}

		/// <summary>
		/// Copy the data from provided byte list of specified valid data count to current Data object
		/// </summary>
		///
		/// <param name="dataToSet">
		/// The byte list that should be set to current <see cref="Data"/> object
		/// </param>
		///
		/// <param name="countToSet">
		/// The valid data byte count to set
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when the <paramref name="dataToSet"/> is null
		/// </exception>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown when the <paramref name="countToSet"/> is less than zero
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void SetData(byte[] dataToSet, int countToSet)
		{
			this.SetData(dataToSet, 0, countToSet);
		}

		/// <summary>
		/// Sets the specified data from <paramref name="dataToSet"/> byte array and specified <paramref name="countToSet"/>
		/// to this data object
		/// </summary>
		///
		/// <param name="dataToSet">
		/// The byte list that should be copied to this <see cref="Data"/> object
		/// </param>
		///
		/// <param name="sourceIndex">
		/// The index of <paramref name="dataToSet"/> to start copying data from
		/// </param>
		///
		/// <param name="countToSet">
		/// The valid byte list count to add to this <see cref="Data"/> object
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when the <paramref name="dataToSet"/> is null
		/// </exception>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown when the <paramref name="countToSet"/> or <paramref name="sourceIndex"/> is less than zero or sum of <paramref name="sourceIndex"/>
		/// and <paramref name="countToSet"/> is greater than length of <paramref name="dataToSet"/> array.
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void SetData(byte[] dataToSet, int sourceIndex, int countToSet)
		{
			this.CheckIfImmutable();

			if (dataToSet == null)
			{
				throw new ArgumentNullException("data");
			}

			if (sourceIndex < 0)
			{
				throw new ArgumentOutOfRangeException("sourceIndex", Resources.DataInvalidLessThanZero);
			}

			if (countToSet < 0)
			{
				throw new ArgumentOutOfRangeException("countToSet", Resources.DataInvalidLessThanZero);
			}

			if (dataToSet.Length == 0 || countToSet == 0)
			{
				this.Clear();
				return;
			}

			if (dataToSet.Length < sourceIndex)
			{
				throw new ArgumentOutOfRangeException(Resources.StringOffsetArgumentRangeException);
			}

			if (dataToSet.Length - sourceIndex < countToSet)
			{
				throw new ArgumentOutOfRangeException(Resources.StringOffsetArgumentRangeException);
			}

			if (this.Capacity < countToSet)
			{
				this.Capacity = countToSet;
			}

			System.Array.Copy(dataToSet, sourceIndex, this.data, 0, countToSet);
			System.Array.Clear(this.data, countToSet, this.Capacity - countToSet);
			this.Count = countToSet;
		}

		/// <summary>
		/// Modify data at specified destination index by copying <paramref name="bytesToCopy"/> from
		/// <paramref name="sourceData"/> array
		/// </summary>
		///
		/// <param name="sourceData">
		/// Source data byte array to copy from
		/// </param>
		///
		/// <param name="sourceIndex">
		/// The starting index of <paramref name="sourceData"/> array
		/// </param>
		///
		/// <param name="destinationIndex">
		/// The <see cref="Data"/> byte array destination index
		/// </param>
		///
		/// <param name="bytesToCopy">
		/// The bytes to modify
		/// </param>
		///
		/// <exception cref="ArgumentNullException">
		/// Thrown when the provided value is null
		/// </exception>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown when the provided value does not have enough data to fulfil the specification
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void ModifyData(byte[] sourceData, int sourceIndex, int destinationIndex, int bytesToCopy)
		{
			this.CheckIfImmutable();
			if (sourceData == null)
			{
				throw new ArgumentNullException("sourceData");
			}

			if (sourceData.Length < sourceIndex + bytesToCopy)
			{
				throw new ArgumentOutOfRangeException(Resources.StringOffsetArgumentRangeException);
			}

			if (this.Count < destinationIndex + bytesToCopy)
			{
				throw new ArgumentOutOfRangeException(Resources.StringOffsetArgumentRangeException);
			}

			if (sourceData.Length == 0 || bytesToCopy == 0)
			{
				return;
			}

			System.Array.Copy(sourceData, sourceIndex, this.data, destinationIndex, bytesToCopy);
		}

		/// <summary>
		/// Clears the <see cref="Data"/> data
		/// </summary>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if this class is only readonly
		/// </exception>
		public void Clear()
		{
			this.CheckIfImmutable();

			if (this.data != null)
			{
				// Clear byte array by fill with byte.MinValue.
				System.Array.Clear(this.data, 0, this.Capacity);
			}
			else
			{
				this.Capacity = this.Capacity;
			}

			this.Count = 0;
		}

		/// <summary>
		/// Converts current <see cref="Data"/> valid data to byte list array
		/// </summary>
		///
		/// <returns>
		/// A non-null <see cref="Byte"/> array
		/// </returns>
		public byte[] ToArray()
		{
			return this.ToArray(this.Count);
		}

		/// <summary>
		/// Converts <see cref="Data"/> valid data of <paramref name="bytesToExtract"/> into a new
		/// Byte array by copying data
		/// </summary>
		///
		/// <param name="bytesToExtract">
		/// The valid data to extract, if the <paramref name="bytesToExtract"/> is larger than valid count, then
		/// the entire valid data is returned. If <paramref name="bytesToExtract"/> is zero, then the return value
		/// should always signify empty data.
		/// </param>
		///
		/// <returns>
		/// A non-null empty or valid <see cref="Byte"/> array depending on value of <paramref name="bytesToExtract"/>.
		/// </returns>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown if the provided <paramref name="bytesToExtract"/> is less than zero
		/// </exception>
		public byte[] ToArray(int bytesToExtract)
		{
			return this.ToArray(0, bytesToExtract);
		}

		/// <summary>
		/// Converts <see cref="Data"/> valid data of <paramref name="bytesToExtract"/> at given <paramref name="offset"/>
		/// into a new byte array by copying data
		/// </summary>
		///
		/// <param name="offset">
		/// The index of valid data at which the specified bytes must be found
		/// </param>
		///
		/// <param name="bytesToExtract">
		/// The valid data to extract, if the <paramref name="bytesToExtract"/> is larger than valid count, then
		/// the entire valid data starting from index specified by offset till end of valid data is returned.
		/// If <paramref name="bytesToExtract"/> is zero, then the return value should always signify empty data.
		/// </param>
		///
		/// <returns>
		/// A non-null empty or valid <see cref="Byte"/> array depending on value of <paramref name="bytesToExtract"/>
		/// and provided <paramref name="offset"/>.
		/// </returns>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown if the provided <paramref name="bytesToExtract"/> is less than zero or provided <paramref name="offset"/>
		/// denotes byte address not in range from <see cref="Data.Count"/>
		/// </exception>
		public byte[] ToArray(int offset, int bytesToExtract)
		{
			if (this.Count < offset)
			{
				throw new ArgumentOutOfRangeException(Resources.StringOffsetArgumentRangeException);
			}

			if (bytesToExtract == 0 || this.Count == 0)
			{
				return new byte[0];
			}

			int count = System.Math.Min(this.Count - offset, bytesToExtract);
			var bt = new byte[count];
			System.Array.Copy(this.data, offset, bt, 0, count);

			return bt;
		}

		/// <summary>
		/// Returns the <see cref="Data"/> of all valid bytes that are available in current data
		/// </summary>
		///
		/// <returns>
		/// A copy of <see cref="Data"/> that contains all valid data available in the Data byte list
		/// </returns>
		public Data GetData()
		{
			return this.GetData(this.Count);
		}

		/// <summary>
		/// Returns the <see cref="Data"/> of specified <paramref name="bytesToExtract"/> that are available in current data
		/// </summary>
		///
		/// <param name="bytesToExtract">
		/// The valid data to extract
		/// </param>
		///
		/// <returns>
		/// A <see cref="Data"/> that contains Extracted data available in the Data byte list
		/// </returns>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown if the provided <paramref name="bytesToExtract"/> is less than zero
		/// </exception>
		public Data GetData(int bytesToExtract)
		{
			return this.GetData(0, bytesToExtract);
		}

		/// <summary>
		/// Gets data of <paramref name="bytesToExtract"/> that are available starting from provided <paramref name="offset"/>
		/// </summary>
		///
		/// <param name="offset">
		/// The index of valid data at which the look should be initiated to extract valid data
		/// </param>
		///
		/// <param name="bytesToExtract">
		/// The valid data to extract
		/// </param>
		///
		/// <returns>
		/// A <see cref="Data"/> that contains Extracted data available in the Data byte list
		/// </returns>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown if the provided <paramref name="bytesToExtract"/> is less than zero or provided <paramref name="offset"/>
		/// denotes byte address not in range from <see cref="Data.Count"/>
		/// </exception>
		public Data GetData(int offset, int bytesToExtract)
		{
			return new Data(this.data, offset, bytesToExtract);
		}

		/// <summary>
		/// Gets or sets a <see cref="Byte"/> value at the specified index
		/// </summary>
		///
		/// <param name="index">
		/// The index at which the <see cref="Byte"/> value is expected to be found
		/// </param>
		///
		/// <value>
		/// A <see cref="Byte"/> value at the specified byte <paramref name="index"/>
		/// </value>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown if <paramref name="index"/> is less than zero or if the <paramref name="index"/> is beyond length
		/// </exception>
		///
		/// <exception cref="NotSupportedException">
		/// Thrown if the object is in Immutable state
		/// </exception>
		public byte this[int index]
		{
			get
			{
				if (index < 0 || index >= this.Count)
				{
					throw new ArgumentOutOfRangeException(Resources.StringCountArgumentException);
				}

				return this.data[index];
			}

			set
			{
				this.CheckIfImmutable();

				if (index < 0 || index >= this.Capacity)
				{
					throw new ArgumentOutOfRangeException(Resources.StringCountArgumentException);
				}

				// Resize the Data if the index is larger than Count
				if (this.Count <= index)
				{
					this.Count = index + 1;
				}

				this.data[index] = value;
			}
		}

		/// <summary>
		/// Gets a read-only collection of internal underlying data of Data object
		/// </summary>
		///
		/// <value>
		/// A read-only list of bytes
		/// </value>
		public System.Collections.Generic.IList<byte> InternalData
		{
			get
			{
				return new ReadOnlyCollection<byte>(this.data);
			}
		}

		/// <summary>
		/// Gets the inner data array to which this Data currently holds internal reference
		/// </summary>
		///
		/// <returns>
		/// A non-null byte array
		/// </returns>
		///
		/// <remarks>
		/// If the object is immutable, then this method makes a copy of internal data to return
		/// the new instance holding the internal data
		/// </remarks>
		public byte[] GetInternalData()
		{
			if (this.immuatble)
			{
				return this.ToArray();
			}

			return this.data;
		}

		/// <summary>
		/// Decoders cast a frame's Data to the byte array that it holds.
		/// </summary>
		public static explicit operator byte[](Data data)
		{
			return data.GetInternalData();
		}

		/// <summary>
		/// Gets the index of byte array represented by <see cref="Data"/> in the Data
		/// </summary>
		///
		/// <param name="subData">
		/// <see cref="Data"/> representation of byte array that needs to be found
		/// </param>
		///
		/// <returns>
		/// The index at which <paramref name="subData"/> is found, otherwise -1.
		/// </returns>
		public Int32 IndexOf(Data subData)
		{
			return this.IndexOf(subData, 0);
		}

		/// <summary>
		/// Gets the index of byte array represented by <see cref="Data"/> in the <see cref="Data"/>
		/// </summary>
		///
		/// <param name="subData">
		/// <see cref="Data"/> representation of byte array that needs to be found starting from <paramref name="startIndex"/>.
		/// </param>
		///
		/// <param name="startIndex">
		/// The index at which the specified <paramref name="subData"/> should be checked for availability.
		/// </param>
		///
		/// <returns>
		/// The index at which <paramref name="subData"/> is found starting from <paramref name="startIndex"/>, otherwise -1.
		/// </returns>
		public Int32 IndexOf(Data subData, Int32 startIndex)
		{
			return this.IndexOf(subData, startIndex, Match.Exact);
		}

		/// <summary>
		/// Gets the index of byte array represented by <see cref="Data"/> in the <see cref="Data"/>
		/// </summary>
		///
		/// <param name="subData">
		/// <see cref="Data"/> representation of byte array that needs to be found starting from <paramref name="startIndex"/>.
		/// </param>
		///
		/// <param name="startIndex">
		/// The index at which the specified <paramref name="subData"/> should be checked for availability.
		/// </param>
		///
		/// <param name="searchOption">
		/// The search option to use while checking for availability of specified data.
		/// </param>
		///
		/// <returns>
		/// If the <paramref name="searchOption"/> specifies <see cref="Match.Exact"/> then the index at which
		/// the whole <paramref name="subData"/> sequence starts is returned. For any other value the lowest index
		/// of the bytes of <paramref name="subData"/> is returned when all of them are available.
		/// -1 is returned if the provided <paramref name="subData"/> is not available.
		/// </returns>
		public Int32 IndexOf(Data subData, Int32 startIndex, Match searchOption)
		{
			if (subData == null)
			{
				throw new ArgumentNullException("subData");
			}

			return this.IndexOf(subData.ToArray(), startIndex, this.Count - 1, searchOption);
		}

		/// <summary>
		/// Gets the index of byte array represented by <paramref name="subData"/> in <see cref="Data"/>
		/// </summary>
		///
		/// <param name="subData">
		/// <see cref="Byte"/> array that needs to be checked in internal data
		/// </param>
		///
		/// <returns>
		/// The index denoting <paramref name="subData"/> available in internal data.
		/// </returns>
		public Int32 IndexOf(Byte[] subData)
		{
			return this.IndexOf(subData, 0);
		}

		/// <summary>
		/// Gets the index of byte array represented by <paramref name="subData"/> in <see cref="Data"/>
		/// </summary>
		///
		/// <param name="subData">
		/// <see cref="Byte"/> array that needs to be checked in internal data
		/// </param>
		///
		/// <param name="startIndex">
		/// The index of valid data at which the specified sub data should be checked for availability
		/// </param>
		///
		/// <returns>
		/// The index denoting <paramref name="subData"/> available in internal data. If not found then
		/// -1 is returned.
		/// </returns>
		public Int32 IndexOf(Byte[] subData, Int32 startIndex)
		{
			return this.IndexOf(subData, startIndex, Match.Exact);
		}

		/// <summary>
		/// Gets the index of byte array represented by <paramref name="subData"/> in <see cref="Data"/>
		/// using the specified <paramref name="searchOption"/>.
		/// </summary>
		///
		/// <param name="subData">
		/// <see cref="Byte"/> array that needs to be checked in internal data
		/// </param>
		///
		/// <param name="startIndex">
		/// The index of valid data at which the specified sub data should be checked for availability
		/// </param>
		///
		/// <param name="searchOption">
		/// The search option to use while checking for availability
		/// </param>
		///
		/// <returns>
		/// The index denoting <paramref name="subData"/> available in internal data. If not found then
		/// -1 is returned.
		/// </returns>
		public Int32 IndexOf(Byte[] subData, Int32 startIndex, Match searchOption)
		{
			if (subData == null)
			{
				throw new ArgumentNullException("subData");
			}

			return this.IndexOf(subData, startIndex, this.Count - 1, searchOption);
		}

		/// <summary>
		/// Gets the index of byte array represented by <paramref name="subData"/> in <see cref="Data"/>
		/// using the specified <paramref name="searchOption"/> between <paramref name="startIndex"/> and <paramref name="stopIndex"/>.
		/// </summary>
		///
		/// <param name="subData">
		/// <see cref="Byte"/> array that needs to be checked in internal data
		/// </param>
		///
		/// <param name="startIndex">
		/// The index of valid data at which the specified sub data should be checked for availability
		/// </param>
		///
		/// <param name="stopIndex">
		/// The index of valid data till which the <paramref name="subData"/> should be checked for availability
		/// </param>
		///
		/// <param name="searchOption">
		/// The search option to use while checking for availability
		/// </param>
		///
		/// <returns>
		/// The index denoting <paramref name="subData"/> available in internal data at/from specified
		/// <paramref name="startIndex"/>. If not found then -1 is returned.
		/// </returns>
		/// <summary>
		/// Searches <paramref name="subData"/> from/till the given indexes (029's messages call it without a search option:
		/// the sub-data anywhere in the range, <see cref="Match.All"/>).
		/// </summary>
		public int IndexOf(Byte[] subData, Int32 startIndex, Int32 stopIndex)
		{
			return this.IndexOf(subData, startIndex, stopIndex, Match.All);
		}

		public int IndexOf(Byte[] subData, Int32 startIndex, Int32 stopIndex, Match searchOption)
		{
			if (subData == null)
			{
				throw new ArgumentNullException("subData");
			}

			int index = -1;

			if (stopIndex >= this.Count)
			{
				return index;
			}

			if (startIndex > stopIndex)
			{
				return index;
			}

			if (searchOption == Match.Exact)
			{
				int searchFrom = startIndex;

				while (index == -1 && searchFrom <= stopIndex)
				{
					int tempof = this.IndexOf(subData[0], searchFrom);

					if (tempof == -1)
					{
						break;
					}

					searchFrom = tempof + 1;

					for (int jump = 1; jump < subData.Length; jump++)
					{
						if ((tempof + jump) > stopIndex || this.data[tempof + jump] != subData[jump])
						{
							// byte does not match, so go on with the next search
							tempof = -1;
							break;
						}

						searchFrom++;
					}

					index = tempof;
				}

				return index;
			}

			// Every byte of the sub data must be available, the lowest index found is returned.
			var pick = subData;

			for (int i = 0; i < pick.Length; i++)
			{
				byte bl = pick[i];

				int tempof = this.IndexOf(bl, startIndex);

				if (tempof == -1 || tempof > stopIndex)
				{
					index = -1;
					break;
				}

				if (index == -1 || tempof < index)
				{
					index = tempof;
				}
			}

			return index;
		}

		/// <summary>
		/// Gets the index of specified <see cref="Byte"/> value
		/// </summary>
		///
		/// <param name="by">
		/// The <see cref="Byte"/> value to search in Data object
		/// </param>
		///
		/// <returns>
		/// The index of the byte found otherwise -1 if the provided value do not exist in the Data
		/// </returns>
		public Int32 IndexOf(Byte by)
		{
			return this.IndexOf(by, 0);
		}

		/// <summary>
		/// Gets the index of specified <see cref="Byte"/> value
		/// </summary>
		///
		/// <param name="by">
		/// The <see cref="Byte"/> value to search in Data object
		/// </param>
		///
		/// <param name="startIndex">
		/// The index to start the search
		/// </param>
		///
		/// <returns>
		/// The index of the byte found otherwise -1 if the provided value do not exist in the Data
		/// </returns>
		public Int32 IndexOf(Byte by, Int32 startIndex)
		{
			return Array.IndexOf(this.data, by, startIndex);
		}

		/// <summary>
		/// Erases <paramref name="bytesToErase"/> bytes from Data byte array and returns
		/// the updated count of Data
		/// </summary>
		///
		/// <param name="bytesToErase">
		/// The Number of bytes to erase from the Data byte array from the first index.
		/// </param>
		///
		/// <returns>
		/// The updated count of Data after removing specified number of data
		/// </returns>
		public Int32 TrimLeft(Int32 bytesToErase)
		{
			this.CheckIfImmutable();
			if (bytesToErase >= 0)
			{
				if (bytesToErase >= this.Count)
				{
					this.Clear();
				}
				else
				{
					// Copy data from bytesToErase till Count to 0
					System.Array.Copy(this.data, bytesToErase, this.data, 0, this.Count - bytesToErase);

					// Clear from end till end(Capacity)
					System.Array.Clear(this.data, this.Count - bytesToErase, this.Capacity - (this.Count - bytesToErase));
					this.Count -= bytesToErase;
				}
			}

			return this.Count;
		}

		/// <summary>
		/// A culture invariant string representation of Data object
		/// </summary>
		///
		/// <returns>
		/// A <see cref="String"/> of string representation of the underlying data in hexadecimal format
		/// separated by '-'.
		/// </returns>
		public override string ToString()
		{
			return BitConverter.ToString(this.data);
		}

		#region StaticValues Members

		/// <summary>
		/// Creates a new data object from the provided string representation of the data
		/// </summary>
		///
		/// <param name="value">
		/// The non-empty string representation of byte
		/// </param>
		///
		/// <returns>
		/// A non-null Data corresponding to string notation
		/// </returns>
		public static Data FromString(string value)
		{
			string[] parts = value.Split('-');
			byte[] result = new byte[parts.Length];
			int index = 0;

			foreach (string part in parts)
			{
				result[index] = byte.Parse(
					part,
					NumberStyles.AllowHexSpecifier,
					System.Globalization.CultureInfo.InvariantCulture);

				index++;
			}

			return new Data(result);
		}

		#endregion

		internal byte[] GetInternalDataUnsafe()
		{
			return this.data;
		}

		private void CheckIfImmutable()
		{
			if (this.immuatble)
			{
				Tracer.Write(TraceCategory.Core, TraceEventType.Error, "Data has been set to Readonly, item count cannot be changed");
				throw new NotSupportedException("Data has been set to Readonly, item count cannot be changed");
			}
		}
	}
}
