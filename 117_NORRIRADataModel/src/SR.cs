namespace NORRIRA.DataModel
{
    /// <summary>
    /// Names and short descriptions of the <see cref="MeasurementCategory"/> values.
    /// </summary>
    internal static class SR
    {
        internal const string MeasurementCategory_None = "None";
        internal const string MeasurementCategory_AirInterface = "Air Interface";
        internal const string MeasurementCategory_Data = "Data";
        internal const string MeasurementCategory_Position = "Position";
        internal const string MeasurementCategory_Scan = "Scan";
        internal const string MeasurementCategory_UnitTest = "Unit Test";
        internal const string MeasurementCategory_MediaQuality = "Media Quality";
        internal const string MeasurementCategory_ComputerInformation = "Computer Information";

        internal const string MeasurementCategoryAttribute_None = "No measurement category";
        internal const string MeasurementCategoryAttribute_AirInterface = "Measurements of the air interface";
        internal const string MeasurementCategoryAttribute_Data = "Measurements of data services";
        internal const string MeasurementCategoryAttribute_Position = "Positions";
        internal const string MeasurementCategoryAttribute_Scan = "Scanner measurements";
        internal const string MeasurementCategoryAttribute_UnitTest = "Unit test measurements";
        internal const string MeasurementCategoryAttribute_MediaQuality = "Measurements of media quality";
        internal const string MeasurementCategoryAttribute_ComputerInformation = "Information about the computer";
    }
}
