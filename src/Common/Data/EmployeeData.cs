/*
 * Defines an empty Employee table with typed columns: text for ids, names and contact details,
 * DateTime for the three dates and CreateTime, and bool for IsSex. The OA WCFLayer merges server
 * replies into this shape and saves it back.
 */
using System;
using System.Data;

namespace RENRILIA.OA.Common.Data
{
    /// <summary>
    /// Employee records: table Employee.
    /// </summary>
    public class EmployeeData : DataSet
    {
        public EmployeeData()
        {
            DataTable table = this.Tables.Add("Employee");
            foreach (string column in new[] { "EmployeeID", "OperatorID", "EmployeeName", "IDCardNo", "Memo", "Mobile", "Address" })
            {
                table.Columns.Add(column, typeof(string));
            }
            foreach (string column in new[] { "Birthday", "HireTime", "LeaveTime" })
            {
                table.Columns.Add(column, typeof(DateTime));
            }
            table.Columns.Add("EmployeeStatusID", typeof(string));
            // A bool column, so GetDBBool reads an empty cell as false.
            table.Columns.Add("IsSex", typeof(bool));
            foreach (string column in new[] { "BranchID", "OperatorZW", "OperatorTEL", "OperatorEmail", "OperatorFAX", "Creater" })
            {
                table.Columns.Add(column, typeof(string));
            }
            table.Columns.Add("CreateTime", typeof(DateTime));
        }
    }
}
