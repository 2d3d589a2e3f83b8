using System.Data;
using RENRILIA.OA.Common.Data;
using RENRILIA.OA.WinOA.WebService;

namespace RENRILIA.OA.Base
{
    /// <summary>
    /// The program's calls to its server for employees and their files.
    /// </summary>
    public static class WCFLayer
    {
        private static Service Proxy
        {
            get { return RENRILIA.Base.Base.WCFLayer.Proxy; }
        }

        /// <summary>
        /// Reserves a new employee id on the server.
        /// </summary>
        public static string NextEmployeeID()
        {
            return Proxy.NextEmployeeID();
        }

        public static EmployeeData GetEmployeeByCondition(string condition)
        {
            return RENRILIA.Base.Base.WCFLayer.Typed(new EmployeeData(), Proxy.GetTableByCondition("Employee", condition));
        }

        public static EmployeeData GetEmployeeByEmployeeID(string employeeID)
        {
            return RENRILIA.Base.Base.WCFLayer.Typed(new EmployeeData(), Proxy.GetTableByKey("Employee", employeeID));
        }

        public static bool SaveEmployee(EmployeeData data)
        {
            return Save(data);
        }

        public static WorkerFileData GetWorkerFileByCondition(string condition)
        {
            return RENRILIA.Base.Base.WCFLayer.Typed(new WorkerFileData(), Proxy.GetTableByCondition("WorkerFile", condition));
        }

        public static bool SaveWorkerFile(WorkerFileData data)
        {
            return Save(data);
        }

        public static bool DisableWorkerFile(string workerFileID)
        {
            return Proxy.DisableWorkerFile(workerFileID);
        }

        /// <summary>
        /// Inserts the added rows and updates the modified ones; once saved, the rows hold no
        /// pending changes, so a later save of the same rows updates them.
        /// </summary>
        private static bool Save(DataSet data)
        {
            bool isSuccess = Proxy.SaveDataSet(data);
            if (isSuccess)
            {
                data.AcceptChanges();
            }
            return isSuccess;
        }
    }
}
