/*
 * Calls the server's SOAP operations. Each method passes its arguments in order to Invoke under
 * the operation's name and casts the first element of the reply to its return type. The address
 * comes from application settings when the proxy is built, and WCFLayer keeps one shared instance
 * for its calls.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using RENRILIA.OA.WinWorker.Properties;

namespace RENRILIA.OA.WinOA.WebService
{
    /// <summary>
    /// Client proxy of the EAFOA web service (Service.asmx). Its address is the setting
    /// RENRILIA_OA_WinOA_WebService_Service.
    /// </summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public class Service : SoapHttpClientProtocol
    {
        public Service()
        {
            // The setting is read once per instance, so a changed address only affects a newly
            // built Service.
            this.Url = Settings.Default.RENRILIA_OA_WinOA_WebService_Service;
        }

        [SoapDocumentMethod("http://tempuri.org/GetSysTime")]
        public DateTime GetSysTime()
        {
            // An operation without parameters gets an empty array; the reply is still an array
            // whose first element is the result.
            return (DateTime)this.Invoke("GetSysTime", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ReportException")]
        public void ReportException(string text)
        {
            // This operation has no result, so the returned array is ignored.
            this.Invoke("ReportException", new object[] { text });
        }

        [SoapDocumentMethod("http://tempuri.org/GetMemoryDB")]
        public DataSet GetMemoryDB()
        {
            // Program stores this DataSet in Helper.memoryDB, and its Operator, Branch and Code
            // tables feed the combos.
            return (DataSet)this.Invoke("GetMemoryDB", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetSecuString")]
        public string GetSecuString(string operatorID, string formName)
        {
            // Helper.GetSecuString passes this clause on for the operator and form.
            return (string)this.Invoke("GetSecuString", new object[] { operatorID, formName })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetDataSetBySPCondition")]
        public DataSet GetDataSetBySPCondition(string condition, string sp)
        {
            // Invoke pairs the array with this method's parameters by position, so the condition
            // comes before the procedure name.
            return (DataSet)this.Invoke("GetDataSetBySPCondition", new object[] { condition, sp })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetTableByCondition")]
        public DataSet GetTableByCondition(string table, string condition)
        {
            return (DataSet)this.Invoke("GetTableByCondition", new object[] { table, condition })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetTableByKey")]
        public DataSet GetTableByKey(string table, string id)
        {
            return (DataSet)this.Invoke("GetTableByKey", new object[] { table, id })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/NextEmployeeID")]
        public string NextEmployeeID()
        {
            return (string)this.Invoke("NextEmployeeID", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SaveDataSet")]
        public bool SaveDataSet(DataSet data)
        {
            // On false, the OA WCFLayer leaves the rows' pending changes in place, because it
            // accepts them only on true.
            return (bool)this.Invoke("SaveDataSet", new object[] { data })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/UploadFile")]
        public string UploadFile(byte[] content, string fileOriginalName, string fileOriginalNameExt)
        {
            // The whole file travels in one message as a byte array.
            return (string)this.Invoke("UploadFile", new object[] { content, fileOriginalName, fileOriginalNameExt })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/DownloadFile")]
        public byte[] DownloadFile(string uploadFileID)
        {
            return (byte[])this.Invoke("DownloadFile", new object[] { uploadFileID })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/DisableWorkerFile")]
        public bool DisableWorkerFile(string workerFileID)
        {
            return (bool)this.Invoke("DisableWorkerFile", new object[] { workerFileID })[0];
        }
    }
}
