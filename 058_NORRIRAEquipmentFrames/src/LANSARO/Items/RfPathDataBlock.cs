namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
	using System;
	using System.IO;
	using System.Linq;

	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Frames.LANSARO.Enums;
	using NORRIRA.Equipment.Frames.PCTEL.Enums;
	using NORRIRA.Equipment.Frames.PCTEL.Items;

	using LANSAROServerId = System.UInt32;

	/// <summary>
	/// Server Data message.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(false)]
	public class RfPathDataBlock : SerializableItem
	{
		/// <summary>
		/// Stores the current version of this element.
		/// </summary>
		Version m_currentVersion;

		/// <summary>
		/// Store the backing field for the <see cref="RfPathDataBlock.RfPathIndex"/> property.
		/// </summary>
		uint rfPathIndex;

		/// <summary>
		/// Store the backing field for the <see cref="RfPathDataBlock.OptionalRsrq"/> property.
		/// </summary>
		FloatSampledValue optionalRsrq;

		/// <summary>
		/// Store the backing field for the <see cref="RfPathDataBlock.OptionalRsrp"/> property.
		/// </summary>
		FloatSampledValue optionalRsrp;

		/// <summary>
		/// Store the backing field for the <see cref="RfPathDataBlock.OptionalRsCinr"/> property.
		/// </summary>
		FloatSampledValue optionalRsCinr;

		/// <summary>
		/// Initializes a new instance of the <see cref="RfPathDataBlock"/> class.
		/// </summary>
		public RfPathDataBlock()
			: this(0, null, null, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RfPathDataBlock"/> class.
		/// </summary>
		/// <param name="rfPathIndex">
		/// The rf path index.
		/// </param>
		/// <param name="optionalRsrq">
		/// The optional rsrq.
		/// </param>
		/// <param name="optionalRsrp">
		/// The optional rsrp.
		/// </param>
		/// <param name="optionalRsCinr">
		/// The optional rs cinr.
		/// </param>
		public RfPathDataBlock(LANSAROServerId rfPathIndex, FloatSampledValue optionalRsrq, FloatSampledValue optionalRsrp, FloatSampledValue optionalRsCinr)
		{
			// New blocks always use 1.1, the layout with a selector byte. Only Deserialize can
			// give an instance another version.
			this.m_currentVersion = SerializeVersion.Version_1_1;
			this.RfPathIndex = rfPathIndex;
			this.OptionalRsrq = optionalRsrq;
			this.OptionalRsrp = optionalRsrp;
			// Null for any of the three values means that value is absent.
			this.OptionalRsCinr = optionalRsCinr;
		}

		/// <summary>
		/// Gets the Server ID associated with this group of data.
		/// </summary>
		/// <value>The server id.</value>
		public LANSAROServerId RfPathIndex
		{
			get
			{
				return this.rfPathIndex;
			}

			internal set
			{
				this.rfPathIndex = value;
			}
		}

		/// <summary>
		/// Gets the <see cref="FloatSampledValue"/> associated with the Rsrq Data.  
		/// </summary>
		/// <value>The optional <see cref="FloatSampledValue"/> for Rsrq.</value>
		public FloatSampledValue OptionalRsrq
		{
			get
			{
				return this.optionalRsrq;
			}

			internal set
			{
				this.optionalRsrq = value;
			}
		}

		/// <summary>
		/// Gets the <see cref="FloatSampledValue"/> associated with the Rsrp Data.
		/// </summary>
		/// <value>The optional <see cref="FloatSampledValue"/> for Rsrp.</value>
		public FloatSampledValue OptionalRsrp
		{
			get
			{
				return this.optionalRsrp;
			}

			internal set
			{
				this.optionalRsrp = value;
			}
		}

		/// <summary>
		/// Gets the <see cref="FloatSampledValue"/> associated with the Rs Cinr Data.
		/// </summary>
		/// <value>The optional <see cref="FloatSampledValue"/> for Rs Cinr.</value>
		public FloatSampledValue OptionalRsCinr
		{
			get
			{
				return this.optionalRsCinr;
			}

			internal set
			{
				this.optionalRsCinr = value;
			}
		}

		/// <summary>
		/// Serializes the object using the specifed <paramref name="writer"/>. 
		/// </summary>
		/// <param name="writer">
		/// The binary writer that the object will write its data to.
		/// </param>
		internal override void Serialize(BinaryWriter writer)
		{
			// Write the version
			writer.Write((byte)this.m_currentVersion.Major);
			// The version is written first, because it decides which layout Deserialize expects.
			writer.Write((byte)this.m_currentVersion.Minor);

			// Serialize the Server ID
			if (this.m_currentVersion == SerializeVersion.Version_1_0 && this.OptionalRsrq != null && this.OptionalRsrp != null && this.OptionalRsCinr != null)
			{
				// The 1.0 layout has no selector byte, so it writes all three values in a fixed
				// order, and this branch runs only when none is null.
				writer.Write(this.RfPathIndex);
				this.OptionalRsrq.Serialize(writer);
				this.OptionalRsrp.Serialize(writer);
				this.OptionalRsCinr.Serialize(writer);
				// Returns here so the 1.1 layout is not also written after the 1.0 one.
				return;
			}
			else if (this.m_currentVersion >= SerializeVersion.Version_1_1)
			{
				writer.Write(this.RfPathIndex);
				// Each present value sets its own bit. For example, with only Rsrp and RsCinr
				// present the byte is Value2 | Value3, and two values follow.
				OptionalValues option = OptionalValues.None;
				option = this.OptionalRsrq != null ? OptionalValues.Value1 : OptionalValues.None;
				option = option | (this.OptionalRsrp != null ? OptionalValues.Value2 : OptionalValues.None);
				option = option | (this.OptionalRsCinr != null ? OptionalValues.Value3 : OptionalValues.None);
				// The selector goes before the values, and the values follow in bit order Value1,
				// Value2, Value3. Deserialize relies on that order.
				writer.Write((byte)option);
				if (this.OptionalRsrq != null)
				{
					this.OptionalRsrq.Serialize(writer);
				}

				if (this.OptionalRsrp != null)
				{
					this.OptionalRsrp.Serialize(writer);
				}

				if (this.OptionalRsCinr != null)
				{
					this.OptionalRsCinr.Serialize(writer);
				}
			}
		}

		/// <summary>
		/// Deserializes an object from the specified <paramref name="reader"/>.
		/// </summary>
		/// <param name="reader">
		/// The binary reader to read the object from.
		/// </param>
		/// <returns>
		/// The object that was deserialized.
		/// </returns>
		internal static RfPathDataBlock Deserialize(BinaryReader reader)
		{
			// Check the version
			var deserializedMajor = reader.ReadByte();
			var deserializedMinor = reader.ReadByte();
			var deserializedVersion = new Version(deserializedMajor, deserializedMinor);

			// Default values
			var rfPathIndex = default(LANSAROServerId);
			// These stay null unless the stream holds them, and for versions below 1.0 only the
			// index default is returned.
			FloatSampledValue optionalRsrq = null, optionalRsrp = null;
			FloatSampledValue optionalRsCinr = null;
			// Only exactly 1.0 uses the fixed layout, while 1.1 and later read the selector byte.
			if (deserializedVersion == SerializeVersion.Version_1_0)
			{
				// Deserialize Server ID, Rsrq, Rsrp and Rs Cinr
				rfPathIndex = reader.ReadUInt32();
				optionalRsrq = FloatSampledValue.Deserialize(reader);
				optionalRsrp = FloatSampledValue.Deserialize(reader);
				optionalRsCinr = FloatSampledValue.Deserialize(reader);
			}
			else if (deserializedVersion >= SerializeVersion.Version_1_1)
			{
				// Deserializer Server ID
				rfPathIndex = reader.ReadUInt32();
				// Only the Value1 to Value3 bits are tested, so any other bits in this byte are
				// ignored.
				OptionalValues optionalValues = (OptionalValues)reader.ReadByte();
				// The checks must run in the same order in which Serialize writes the values.
				if ((optionalValues & OptionalValues.Value1) == OptionalValues.Value1)
				{
					optionalRsrq = FloatSampledValue.Deserialize(reader);
				}

				if ((optionalValues & OptionalValues.Value2) == OptionalValues.Value2)
				{
					optionalRsrp = FloatSampledValue.Deserialize(reader);
				}

				if ((optionalValues & OptionalValues.Value3) == OptionalValues.Value3)
				{
					optionalRsCinr = FloatSampledValue.Deserialize(reader);
				}
			}

			// Keeps the read version, so a block read as 1.0 is written back in the 1.0 layout
			// when all three values are present.
			var toReturn = new RfPathDataBlock(rfPathIndex, optionalRsrq, optionalRsrp, optionalRsCinr) { m_currentVersion = deserializedVersion };
			return toReturn;
		}

		/// <summary>
		/// Serializes the size.
		/// </summary>
		/// <returns>
		/// The sreialized size.
		/// </returns>
		internal override int SerializeSize()
		{
			// The total is 2 version bytes, plus the 4-byte index, plus 1 selector byte from
			// version 1.1 on, plus each present value. For example, a 1.1 block with only Rsrq
			// gives 7 plus Rsrq's size.
			int returnValue = 0;

			// Serialize the version
			returnValue += 2;

			// Serialize the Server Id
			returnValue += 4;

			// Serialize the optional value selector
			returnValue += this.m_currentVersion < SerializeVersion.Version_1_1 ? 0 : 1;

			// Serialize the Rsrq Data
			returnValue += this.OptionalRsrq != null ? this.OptionalRsrq.SerializeSize() : 0;

			// Serialize the Rsrp Data
			returnValue += this.OptionalRsrp != null ? this.OptionalRsrp.SerializeSize() : 0;

			// Serialize the Rs Cinr Data
			returnValue += this.OptionalRsCinr != null ? this.OptionalRsCinr.SerializeSize() : 0;
			// This must equal the number of bytes Serialize writes for the same version and the
			// same present values.
			return returnValue;
		}
	}
}
