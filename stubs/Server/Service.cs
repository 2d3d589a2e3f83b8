// Stand-in for the EAFOA web service (Service.asmx) that the client's WCFLayer calls: one web
// method per server call, on the SQLite database made from db/EAFOA.sql. Values go in as
// parameters; the condition strings the client forms build run as they are given.
using System;
using System.Data;
using System.Linq;
using System.Web.Services;
using Mono.Data.Sqlite;

namespace EAFOA.WebService
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class Service : System.Web.Services.WebService
    {
        /// <summary>The database file, set by the host.</summary>
        public static string DbPath;

        /// <summary>The tables and list views a client may name.</summary>
        private static readonly string[] Tables = { "Operator", "Employee", "WorkerFile", "UploadFile", "frmEmployeeList", "frmWorkerFile" };

        private static SqliteConnection Open()
        {
            SqliteConnection cn = new SqliteConnection("Data Source=" + DbPath);
            cn.Open();
            return cn;
        }

        private static SqliteCommand Command(SqliteConnection cn, string sql, params object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, cn);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        private static object Scalar(string sql, params object[] values)
        {
            using (SqliteConnection cn = Open())
            {
                return Command(cn, sql, values).ExecuteScalar();
            }
        }

        private static int Execute(string sql, params object[] values)
        {
            using (SqliteConnection cn = Open())
            {
                return Command(cn, sql, values).ExecuteNonQuery();
            }
        }

        private static void Fill(DataSet ds, string table, string sql, params object[] values)
        {
            using (SqliteConnection cn = Open())
            {
                new SqliteDataAdapter(Command(cn, sql, values)).Fill(ds, table);
            }
        }

        private static DataSet Select(string table, string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            Fill(ds, table, sql, values);
            return ds;
        }

        private static string Checked(string table)
        {
            if (!Tables.Contains(table)) throw new ArgumentException("Unknown table " + table);
            return table;
        }

        [WebMethod]
        public DateTime GetSysTime()
        {
            return DateTime.Now;
        }

        [WebMethod]
        public void ReportException(string text)
        {
            Execute("INSERT INTO ExceptionLog (LogTime, Text) VALUES (@p0, @p1)", DateTime.Now, text);
        }

        /// <summary>The reference tables the client keeps in memory.</summary>
        [WebMethod]
        public DataSet GetMemoryDB()
        {
            DataSet ds = new DataSet();
            foreach (string table in new[] { "Operator", "Branch", "Code" })
            {
                Fill(ds, table, "SELECT * FROM " + table);
            }
            return ds;
        }

        /// <summary>The query-rights clause of the operator's role for a form; empty when none.</summary>
        [WebMethod]
        public string GetSecuString(string operatorID, string formName)
        {
            object clause = Scalar("SELECT Q.Clause FROM QueryRight Q JOIN Operator O ON O.RoleID = Q.RoleID WHERE O.OperatorID = @p0 AND Q.FormName = @p1", operatorID, formName);
            return clause as string ?? "";
        }

        /// <summary>Runs a list procedure (a view here, "EAFOA..frmEmployeeList") with the given condition.</summary>
        [WebMethod]
        public DataSet GetDataSetBySPCondition(string condition, string sp)
        {
            string view = Checked(sp.Substring(sp.LastIndexOf('.') + 1));
            return Select(view, "SELECT * FROM " + view + " E " + condition);
        }

        [WebMethod]
        public DataSet GetTableByCondition(string table, string condition)
        {
            return Select(table, "SELECT * FROM " + Checked(table) + " " + condition);
        }

        /// <summary>The row whose key (the table name plus ID) is the given id.</summary>
        [WebMethod]
        public DataSet GetTableByKey(string table, string id)
        {
            return Select(table, "SELECT * FROM " + Checked(table) + " WHERE " + table + "ID = @p0", id);
        }

        /// <summary>Reserves the next employee id.</summary>
        [WebMethod]
        public string NextEmployeeID()
        {
            return Scalar("UPDATE Counter SET Value = Value + 1 WHERE Name = 'Employee'; SELECT Value FROM Counter WHERE Name = 'Employee'").ToString();
        }

        /// <summary>Inserts the added rows and updates the modified ones of each table, all or none.</summary>
        [WebMethod]
        public bool SaveDataSet(DataSet data)
        {
            try
            {
                using (SqliteConnection cn = Open())
                using (SqliteTransaction tx = cn.BeginTransaction())
                {
                    foreach (DataTable t in data.Tables)
                    {
                        string table = Checked(t.TableName);
                        foreach (DataRow row in t.Rows)
                        {
                            if (row.RowState == DataRowState.Added)
                            {
                                DataColumn[] columns = t.Columns.Cast<DataColumn>().Where(c => row[c] != DBNull.Value).ToArray();
                                Command(cn, string.Format("INSERT INTO {0} ({1}) VALUES ({2})", table,
                                    string.Join(", ", columns.Select(c => c.ColumnName)), string.Join(", ", columns.Select((c, i) => "@p" + i))),
                                    columns.Select(c => row[c]).ToArray()).ExecuteNonQuery();
                            }
                            else if (row.RowState == DataRowState.Modified)
                            {
                                DataColumn[] columns = t.Columns.Cast<DataColumn>().ToArray();
                                Command(cn, string.Format("UPDATE {0} SET {1} WHERE {0}ID = @p{2}", table,
                                    string.Join(", ", columns.Select((c, i) => c.ColumnName + " = @p" + i)), columns.Length),
                                    columns.Select(c => row[c]).Concat(new[] { row[table + "ID"] }).ToArray()).ExecuteNonQuery();
                            }
                        }
                    }
                    tx.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                ReportException(ex.ToString());
                return false;
            }
        }

        /// <summary>Stores a file's bytes and names; returns the new UploadFileID.</summary>
        [WebMethod]
        public string UploadFile(byte[] content, string fileOriginalName, string fileOriginalNameExt)
        {
            return Scalar("INSERT INTO UploadFile (FileOriginalName, FileOriginalNameExt, Content) VALUES (@p0, @p1, @p2); SELECT last_insert_rowid()",
                fileOriginalName, fileOriginalNameExt, content).ToString();
        }

        [WebMethod]
        public byte[] DownloadFile(string uploadFileID)
        {
            return Scalar("SELECT Content FROM UploadFile WHERE UploadFileID = @p0", uploadFileID) as byte[];
        }

        [WebMethod]
        public bool DisableWorkerFile(string workerFileID)
        {
            return Execute("UPDATE WorkerFile SET IsDisabled = 1 WHERE WorkerFileID = @p0", workerFileID) == 1;
        }
    }
}
