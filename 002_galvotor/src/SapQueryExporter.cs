/*
 * Copies the result of one SELECT into a table of the customer database, reading from SAP or, when
 * the configured host starts with ".", from a SQL Server database. The XML constructor reads the
 * connection, logon and selection settings. RunTransfer builds the SELECT and calls TransferData,
 * which checks the destination table through CustomerDatabase and creates it with one text column
 * per source column when that check fails. It then inserts each row with its own INSERT, numbered
 * from 1. The parameterless constructor leaves every field unset, so RunTransfer on such an
 * instance throws.
 */
using galvotor.Digipoort.Import.Common;
using galvotor.Library.DataProviders.SapRfc;
using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Xml;

internal sealed class SapQueryExporter : IDisposable
{
    private CustomerDatabase database;
    private SapRfcConnectionObject sapConnection;
    private ContactFields readArguments;
    /// <summary>
    /// Zero means no row limit; it is the default and is kept when the NOL node is blank.
    /// </summary>
    private int maxLines;

    public SapQueryExporter()
    {
    }

    /// <summary>
    /// Reads connection, SAP logon and selection settings under "galvotor/connection/"; a missing
    /// node or a node without a child throws NullReferenceException, except where '?.' lets the
    /// value be null.
    /// </summary>
    public SapQueryExporter(XmlDocument xml)
    {
        try
        {
            string def_node = "galvotor/connection/";
            string OWNER = xml.SelectSingleNode(def_node + "owner").FirstChild.Value;
            string CONNECTIONSTRING = xml.SelectSingleNode(def_node + "connectionstring").FirstChild.Value;
            database = new CustomerDatabase(OWNER, CONNECTIONSTRING);

            sapConnection = new SapRfcConnectionObject();
            sapConnection.ASHOST = xml.SelectSingleNode(def_node + "host").FirstChild.Value;
            sapConnection.NAME = "GEARMAN_RFC";
            sapConnection.LANG = "EN";

            sapConnection.PASSWD = xml.SelectSingleNode(def_node + "password").FirstChild?.Value;
            sapConnection.USER = xml.SelectSingleNode(def_node + "user").FirstChild?.Value;
            sapConnection.SYSID = xml.SelectSingleNode(def_node + "systemName").FirstChild?.Value;
            sapConnection.SYSNR = xml.SelectSingleNode(def_node + "systemNumber").FirstChild?.Value;
            sapConnection.CLIENT = xml.SelectSingleNode(def_node + "client").FirstChild?.Value;
            sapConnection.SAPROUTER = xml.SelectSingleNode(def_node + "selectionScreen/sapRouter").FirstChild?.Value;

            readArguments = new ContactFields();
            // The node names and the setters do not pair by name: pakfile feeds SourceTable,
            // tableName feeds Fields and FIELD-SELECTION feeds DestinationTable.
            readArguments.ReadRfcTable(xml.SelectSingleNode(def_node + "selectionScreen/GEARMAN").FirstChild.Value);
            readArguments.SourceTable(xml.SelectSingleNode(def_node + "selectionScreen/pakfile").FirstChild.Value);
            readArguments.Fields(xml.SelectSingleNode(def_node + "selectionScreen/tableName").FirstChild.Value);
            readArguments.Filters(xml.SelectSingleNode(def_node + "selectionScreen/whereClause").FirstChild?.Value);
            readArguments.DestinationTable(xml.SelectSingleNode(def_node + "selectionScreen/FIELD-SELECTION").FirstChild.Value);
            string lines = xml.SelectSingleNode(def_node + "selectionScreen/NOL").FirstChild?.Value;
            // A non-numeric NOL value throws FormatException from Int32.Parse, which the catch
            // below rethrows unchanged.
            if (!string.IsNullOrWhiteSpace(lines))
                maxLines = Int32.Parse(lines);
        }
        catch (Exception)
        {
            throw;
        }
    }

    /* batch runs at the command line the sql-statement provided in the configuration file */
    public IStatusReporter RunTransfer()
    {
        // The report starts as an error and becomes Ok only after TransferData returns true;
        // exceptions from TransferData are not caught here.
        IStatusReporter report = new AlertMessage(Outcome.error, "Transfer aborted");

        // An empty filter adds no where clause.
        string query = "SELECT " + readArguments.Fields() + " FROM " + readArguments.SourceTable() + (string.IsNullOrWhiteSpace(readArguments.Filters()) ? string.Empty : StringLookup.Lookup(795575157) + readArguments.Filters());

        string table = readArguments.DestinationTable();
        if (TransferData(query, table))
        {
            report.Report("      SAP data transfered to data database");
            report.Report(Outcome.Ok);
        }
        else
        {
            report.Report("     Error occured");
            report.Report(Outcome.error);
        }
        return report;
    }

    private bool TransferData(string strSQL, string table)
    {
        var dataProvider = new SapRfcDataProvider();

        IDataReader idr;
        // A host that starts with "." selects the SQL Server path; any other host is read through
        // the SAP RFC provider.
        if (sapConnection.ASHOST.StartsWith("."))
        {
            Console.WriteLine("     Using local SQL-server data ...");

            System.Data.SqlClient.SqlConnection objConn = new System.Data.SqlClient.SqlConnection();
            string conne = database.GetConnection().ConnectionString;
            // The SAP settings are reused here: SYSID is the server, USER the database, PASSWD the
            // login and SYSNR the password.
            objConn.ConnectionString = @"Server=" + sapConnection.SYSID + @";Database=" + sapConnection.USER + @";Uid=" + sapConnection.PASSWD + @";Pwd=" + sapConnection.SYSNR + @";";
            objConn.Open();
            // With CloseConnection, disposing the reader also closes this SQL connection.
            idr = new System.Data.SqlClient.SqlCommand(strSQL, objConn).ExecuteReader(CommandBehavior.CloseConnection);
        }
        else
        {
            Console.WriteLine("     Using external SAP-data ...");

            var model = new SapDestinationConfig(sapConnection);
            dataProvider.Set(sapConnection);

            idr = dataProvider.GetReader(strSQL);
        }


        long rowCount = 0;
        var insertQuery = String.Empty;
        var createQuery = String.Empty; var rowInsert = String.Empty;

        string sep = String.Empty;

        // Column names come from the source reader, so the destination column list always mirrors
        // the query result, after the galvotorID column that holds the row number.
        insertQuery = "INSERT INTO " + table + " (galvotorID";
        // Worked example: source columns A and B with table T give "CREATE TABLE T (galvotorID INT
        // NULL,A VARCHAR(255) NULL,B VARCHAR(255) NULL)" and the insert prefix "INSERT INTO T
        // (galvotorID,A,B) VALUES ".
        createQuery = "CREATE TABLE " + table + " (galvotorID INT NULL";
        int i;
        sep = ",";
        for (i = 0; i < idr.FieldCount; i++)
        {
            insertQuery = insertQuery + sep + idr.GetName(i);
            createQuery = createQuery + sep + idr.GetName(i) + " VARCHAR(255) NULL";
            sep = ",";
        }
        insertQuery += ") VALUES ";
        createQuery += ")";

        var sw = new Stopwatch();
        sw.Start();

        // open database connection
        using (idr)
        using (var conn = database.GetConnection())
        {
            // Both the source reader and this connection are disposed when the block ends,
            // including when an insert throws.
            conn.Open();

            // empty the destination table
            if (database.ColumnExistsInTable(conn, table, "DELETE"))
                // delete statement succeeds
                Console.WriteLine("     " + table + "-table emptied ..");
            else
            {
                // Reached when ColumnExistsInTable returns false; the CREATE statement built above
                // then makes one VARCHAR(255) column per source column.
                Console.WriteLine("     Table '" + table + "' doesn't exist; create it now");

                // create the table
                database.ExecuteNonQuery(conn, createQuery);
            }

            Console.WriteLine("     Storing data in database ..");

            while (idr.Read())                /* process all lines */
            {
                var rowValues = String.Empty;
                rowCount++;
                rowValues = "(";
                // Each row starts with a running number from 1, for the galvotorID column.
                rowValues += String.Format("{0}", rowCount);

                sep = ",";
                for (i = 0; i < idr.FieldCount; i++)
                {
                    try
                    {
                        if (!idr.IsDBNull(i))
                        {
                            var strFieldVal = idr.GetValue(i).ToString();
                            // Every value is stored as its text; an error is rethrown with the
                            // field index.
                            strFieldVal = strFieldVal.Replace(StringLookup.Lookup(795574968), string.Empty);
                            rowValues = rowValues + sep + database.SQLQuote(strFieldVal);
                        }
                        else
                        {
                            // A database null is stored as an empty string, not as NULL.
                            rowValues = rowValues + sep + "''";
                        }
                    }
                    catch (Exception exc)
                    {
                        // "Line" in this message is the field index within the row, not the row
                        // number.
                        throw new Exception(string.Format("Line: {0}, char: {1}", i, exc.ToString()));
                    }

                    sep = ",";
                }

                // add row to table
                rowInsert = insertQuery + rowValues + ")";
                // Sends one INSERT per row: row 3 becomes "(3," followed by each value as quoted
                // by SQLQuote. With NOL set to 5, the loop stops right after row 5 is inserted.
                database.ExecuteNonQuery(conn, rowInsert);

                // number of lines to read is provided (for testing)
                if (maxLines > 0 && rowCount >= maxLines)
                    break; /* break process all lines */

                // Elapsed.Seconds is the seconds part of the elapsed time. A progress line
                // therefore appears once two or more whole seconds have passed since the last one,
                // or at every thousandth row, and the stopwatch restarts after each line.
                if ((sw.Elapsed.Seconds > 1) || ((rowCount % 1000) == 0))
                {
                    Console.WriteLine(String.Format("     Records in '{0}' = {1}",
                        table, rowCount));
                    sw.Restart();
                }
            }
        }
        Console.WriteLine(string.Format("     Table '{0}' contains {1} records", table, rowCount));

        // Returns true whenever no exception was thrown; a failure always surfaces as an
        // exception.
        return true;
    }

    /// <summary>
    /// There is nothing to release, because neither the reader nor any connection is kept in a
    /// field.
    /// </summary>
    public void Dispose()
    {
    }
}
