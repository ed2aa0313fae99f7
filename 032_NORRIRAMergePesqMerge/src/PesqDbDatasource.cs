/*
 * Loads the PESQ service log rows for one phone number from a SQL Server Measurement table into
 * the base class data set, then records the earliest and latest row times as the message time
 * span. A connection string is built from the given server, database and credentials. A query
 * narrows rows by date parts, a minimum time and a message pattern, and an adapter fills one
 * invariant-culture table. InitializeDatasource sets the base class values LogIndex, PhoneNumber,
 * SubCause and PesqDataSet for later reading, and normally FirstMessageTime and LastMessageTime as
 * well.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;

namespace NORRIRA.Merge.PesqMerge
{
    /// <summary>
    /// Datasource for PESQ enabled phone assuming log files are stored in SQL Server.
    /// </summary>
    public class PesqDbDatasource : PesqDatasource
    {
        /// <summary>
        /// Only hands the identification manager to PesqDatasource; no database work happens until
        /// InitializeDatasource is called.
        /// </summary>
        public PesqDbDatasource(IMessageIdentificationManager manager)
            : base(manager)
        {
        }

        public void InitializeDatasource(String server,
                                        String dbname,
                                        String user, 
                                        String password,
                                        UtcTime start,
                                        UtcTime stop,
                                        String phoneNumber,
                                        String logIndex,
                                        int subCause)
        {
            // The filter values are stored before connecting, so they are kept even if opening the
            // connection throws.
            LogIndex = logIndex;
            PhoneNumber = phoneNumber;
            SubCause = subCause;
            var connectionString = new StringBuilder();
            connectionString.Append("User Id=");
            connectionString.Append(user);
            connectionString.Append(";Data Source=");
            connectionString.Append(server);
            // The text appended after the server name depends on whether a user name was given: a
            // null or empty user selects the first of the two fixed values.
            connectionString.Append(string.IsNullOrEmpty(user) ? "NorriraWeb" : "ϱκίθιΣιξϪιίΩοθΣξγϪΣΤάΥϷΞθοί");
            connectionString.Append(";Initial Catalog=");
            connectionString.Append(dbname);
            connectionString.Append(";Password=");
            connectionString.Append(password);
            using (var connection = new SqlConnection())
            {
                connection.ConnectionString = connectionString.ToString();
                connection.Open();
                // Year, month and day of the Time column are each compared on their own against
                // the matching parts of start and stop.
                var query = new StringBuilder("SELECT * From Measurement where ((Year(Time) between ");
                query.Append(start.Time.Date.Year);
                query.Append(" and ");
                query.Append(stop.Time.Date.Year);
                query.Append(") and (Month(Time) between ");
                query.Append(start.Time.Date.Month);
                query.Append(" and ");
                query.Append(stop.Time.Date.Month);
                query.Append(") and (Day(Time) between ");
                query.Append(start.Time.Date.Day);
                query.Append(" and ");
                query.Append(stop.Time.Date.Day);
                query.Append(") and (Time >= ");
                // The log index and the message are bound as parameters rather than written into
                // the SQL text.
                query.Append("@logIndex");
                query.Append(") and MetaData = 'PESQSERVICE' and (Message = ");
                query.Append("@message)) order by Time");
                using (var adapter = new SqlDataAdapter(query.ToString(), connection))
                {
                    // A null log index is sent as DBNull, so the Time comparison matches no rows
                    // in that case.
                    adapter.SelectCommand.Parameters.AddWithValue("@logIndex", (object)logIndex ?? DBNull.Value);
                    // The Message column must equal the phone number wrapped in "-30" on both
                    // sides; for example, phone 12345 matches "-3012345-30".
                    adapter.SelectCommand.Parameters.AddWithValue("@message", "-30" + phoneNumber + "-30");
                    using (var table = new DataTable())
                    {
                        // The data set takes the table's invariant locale so later filters parse
                        // dates and numbers the same way on every machine.
                        table.Locale = CultureInfo.InvariantCulture;
                        adapter.Fill(table);
                        PesqDataSet = new DataSet();
                        PesqDataSet.Locale = table.Locale;
                        PesqDataSet.Tables.Add(table);
                    }
                    var firstTime = new UtcTime();
                    var lastTime = new UtcTime();
                    // Stays true until the first row is read, so that row sets both the first and
                    // last time whatever the default UtcTime values are.
                    var firstTimeSet = true;
                    if ((PesqDataSet.Tables.Count > 0) && (PesqDataSet.Tables[0].Rows.Count > 0))
                    {
                        foreach (DataTable pesqTable in PesqDataSet.Tables)
                        {
                            foreach (DataRow row in pesqTable.Rows)
                            {
                                try
                                {
                                    // Each row time is converted to universal time before
                                    // comparison, so first and last times are held in UTC.
                                    var t = Convert.ToDateTime(row["Time"], CultureInfo.InvariantCulture);
                                    if (firstTimeSet || (firstTime.Time > (t.ToUniversalTime())))
                                    {
                                        firstTime.Time = t.ToUniversalTime();
                                    }

                                    if (firstTimeSet || (lastTime.Time < (t.ToUniversalTime())))
                                    {
                                        lastTime.Time = t.ToUniversalTime();
                                    }

                                    firstTimeSet = false;
                                }
                                catch (FormatException)
                                {
                                    // A Time value that cannot be converted ends the method at
                                    // once, and FirstMessageTime and LastMessageTime keep their
                                    // earlier values.
                                    return;
                                }
                            }
                        }
                    }

                    // When no rows matched, both times are left as fresh UtcTime defaults.
                    FirstMessageTime = firstTime;
                    LastMessageTime = lastTime;
                }
            }
        }
    }
}
