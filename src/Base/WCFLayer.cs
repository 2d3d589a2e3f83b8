using System;
using System.Data;
using System.IO;
using RENRILIA.Base.Common.Data;
using RENRILIA.OA.WinOA.WebService;

namespace RENRILIA.Base.Base
{
    /// <summary>
    /// The program's calls to its server (the EAFOA web service) for operators, lists, server
    /// time, exception reports and uploaded files.
    /// </summary>
    public static class WCFLayer
    {
        internal static readonly Service Proxy = new Service();

        /// <summary>
        /// Fills a typed data set with the tables the server returned.
        /// </summary>
        internal static T Typed<T>(T data, DataSet result) where T : DataSet
        {
            data.Merge(result);
            return data;
        }

        public static void ReportException(string text)
        {
            Proxy.ReportException(text);
        }

        public static DataSet GetDataSetBySPCondition(string condition, string sp)
        {
            return Proxy.GetDataSetBySPCondition(condition, sp);
        }

        public static OperatorData GetOperatorByCondition(string condition)
        {
            return Typed(new OperatorData(), Proxy.GetTableByCondition("Operator", condition));
        }

        public static OperatorData GetOperatorByOperatorID(string operatorID)
        {
            return Typed(new OperatorData(), Proxy.GetTableByKey("Operator", operatorID));
        }

        public static DateTime GetSysTime()
        {
            return Proxy.GetSysTime();
        }

        /// <summary>
        /// Sends the file's bytes with its original name and extension; returns the new
        /// UploadFileID, or an empty string when the upload fails. No caller gives the last two
        /// parameters a use.
        /// </summary>
        public static string UpLoadFileNew(string fullFileName, string fileOriginalName, string fileOriginalNameExt, bool option, string note)
        {
            try
            {
                return Proxy.UploadFile(File.ReadAllBytes(fullFileName), fileOriginalName, fileOriginalNameExt);
            }
            catch (Exception ex)
            {
                ReportException("Operator:" + Helper.operatorID + ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// The upload record with FileOriginalName and FileOriginalNameExt.
        /// </summary>
        public static DataSet GetUploadFileByUploadFileID(string uploadFileID)
        {
            return Proxy.GetTableByKey("UploadFile", uploadFileID);
        }

        /// <summary>
        /// Writes the stored bytes of the upload to saveFileName.
        /// </summary>
        public static void DownloadFile(string uploadFileID, string saveFileName)
        {
            File.WriteAllBytes(saveFileName, Proxy.DownloadFile(uploadFileID));
        }
    }
}
