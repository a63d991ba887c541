/*
 * Disposable, reader-shaped contract for a table accessed through SAP RFC. It exposes Open and
 * Close with an IsOpen flag, column layout as a schema DataTable, row advance through Read, and
 * field values as strings by column index.
 */
using System;
using System.Data;

namespace galvotor.Library.DataProviders.SapRfc.RfcFunctions
{
    internal interface ISapRfcReadTable: IDisposable
    {
        #region Public Methods

        DataTable GetSchemaTable();

        bool Read();

        #region Field Methods
        string GetString(int i);
        #endregion

        #region public mehods
        void Close();
        #endregion
        #endregion

        #region "Public Properties"
        bool IsOpen { get;}

        #endregion

        #region public method
        void Open();
        #endregion

    }
}
