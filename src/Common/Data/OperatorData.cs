/*
 * Defines an empty Operator table of text columns plus the DateTime column ExpTime, into which
 * WCFLayer merges the server's operator rows.
 */
using System;
using System.Data;

namespace RENRILIA.Base.Common.Data
{
    /// <summary>
    /// Operators (login users): table Operator.
    /// </summary>
    public class OperatorData : DataSet
    {
        public OperatorData()
        {
            DataTable table = this.Tables.Add("Operator");
            foreach (string column in new[] { "OperatorID", "OperatorName", "Mobile", "Phone", "Fax", "EMail", "BranchID" })
            {
                table.Columns.Add(column, typeof(string));
            }
            table.Columns.Add("ExpTime", typeof(DateTime));
        }
    }
}
