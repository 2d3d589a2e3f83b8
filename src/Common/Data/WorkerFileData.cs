using System;
using System.Data;

namespace RENRILIA.OA.Common.Data
{
    /// <summary>
    /// An employee's stored files: table WorkerFile. The database gives WorkerFileID; a disabled
    /// file is marked by IsDisabled.
    /// </summary>
    public class WorkerFileData : DataSet
    {
        public WorkerFileData()
        {
            DataTable table = this.Tables.Add("WorkerFile");
            table.Columns.Add("WorkerFileID", typeof(long));
            foreach (string column in new[] { "EmployeeID", "WorkerFileNo", "WorkerFileDesc", "WorkerFileTypeID", "UploadFileID", "Creator" })
            {
                table.Columns.Add(column, typeof(string));
            }
            table.Columns.Add("CreateTime", typeof(DateTime));
            table.Columns.Add("IsDisabled", typeof(bool));
        }
    }
}
