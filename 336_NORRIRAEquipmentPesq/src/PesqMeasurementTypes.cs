namespace NORRIRA.Equipment.Pesq
{
	/// <summary>
	/// PESQ Types
	/// </summary>
    public enum PesqMeasurementTypes
    {
		/// <summary>
		/// None
		/// </summary>
		None = 0,

		/// <summary>
		/// Call generator
		/// </summary>
        CallGenerator = 1,

		/// <summary>
		/// RU
		/// </summary>
        MobileRecievingUnit = 2,

		/// <summary>
		/// STU
		/// </summary>
        ServiceTestingUnit = 3
    }
}
