/*
 * Lists employee records in a grid, filtered by name, mobile, ID card number, branch and operator,
 * and opens an editor form to add or change an employee. The base list class drives loading
 * through the overrides here: GetWhereString builds the filter, LoadUGList fills the two combo
 * boxes, and the stored procedure named in sp supplies the rows. Editor forms call RefreshRow back
 * through DataChanged with an employee id, which replaces that one row in dsList and reloads the
 * grid. The refresh button instead creates employee records for operators that have none and saves
 * them in one batch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RENRILIA.Base.Base;
using Infragistics.Win.UltraWinGrid;
using RENRILIA.Cargo.Base;
using RENRILIA.OA.Common.Data;

namespace RENRILIA.OA.WinWorker
{
    public partial class frmEmployeeListOA : frmBaseList2
    {
        public frmEmployeeListOA()
        {
            InitializeComponent();
            // sp names the stored procedure that both the list load and the single-row refresh in
            // RefreshRow use.
            sp = "EAFOA..frmEmployeeList";
        }

        /// <summary>
        /// Sets up the grid with this caption; any failure is reported with the current operator's
        /// id and then rethrown.
        /// </summary>
        protected override void InitUGList()
        {
            try
            {
                Helper.InitUltraGrid(this.UGList, "员工档案列表");
            }
            catch (Exception ex)
            {
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// Base loading runs first, then both filter combos are rebound, so every reload, including
        /// the one at the end of RefreshRow, rebuilds their lists.
        /// </summary>
        protected override void LoadUGList()
        {            
            base.LoadUGList();
            //入运分公司下拉框
            BHelper.BindUCBranch(UCBranch);
            //业务员下拉框
            DataView view = new DataView();
            // The operator list comes from the in-memory Operator table, sorted by name so the
            // dropdown reads in name order.
            view.Table = Helper.memoryDB.Tables["Operator"];
            view.Sort = "OperatorName";
            UCPrincipal.Hz2HeadPyDataBind(view, "OperatorID", "OperatorName");
            // Any column other than OperatorName, whether from the designer band or from the
            // binding, is hidden so the dropdown shows only names.
            foreach (UltraGridColumn dc in UCPrincipal.DisplayLayout.Bands[0].Columns)
            {
                if (dc.Key != "OperatorName")
                {
                    dc.Hidden = true;
                }
            }
        }

        /// <summary>
        /// Opens a new-employee editor as a sibling MDI child without blocking the list; when the
        /// editor raises DataChanged, RefreshRow receives the id.
        /// </summary>
        private void UBNew_Click(object sender, EventArgs e)
        {
            try {
                frmEmployeeMngOA frm = new frmEmployeeMngOA();
                frm.DataChanged += new frmBaseMng.DataChangedEventHandler(RefreshRow);
                frm.mode = "N";
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception ex)
            {
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UBModify_Click(object sender, EventArgs e)
        {
            try {
                // A null active row or a group-by header row shows the prompt instead; only a data
                // row has an EmployeeID cell to read.
                if (!(UGList.ActiveRow == null || UGList.ActiveRow is UltraGridGroupByRow)) {
                    frmEmployeeMngOA frm = new frmEmployeeMngOA();
                    frm.DataChanged += new frmBaseMng.DataChangedEventHandler(RefreshRow);
                    frm.MdiParent = this.MdiParent;
                    frm.mode = "M";
                    // The employee key passes to the form as text, and RefreshRow gets that id back
                    // through DataChanged.
                    frm.id = UGList.ActiveRow.Cells["EmployeeID"].Value.ToString();
                    frm.Show();
                }
                else
                {
                    MessageBox.Show(this, "请选择要修改的员工！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }



        /// <summary>
        /// Each of the five filters contributes either a condition or 1=1, so the clause always has
        /// five ANDed terms. Example: with only the name box holding 王 and nothing else set, the
        /// result starts " WHERE (E.EmployeeName like '%王%') AND (1=1) AND (1=1) AND (1=1) AND
        /// (1=1)" before the permission term is appended.
        /// </summary>
        protected override string GetWhereString()
        {
            string strwhere = string.Empty;
            
            string strt1 = string.Empty;
            string strt2 = string.Empty;
            string strt3 = string.Empty;
            string strt4 = string.Empty;
            string strt5 = string.Empty;

            // Only an exactly empty box is skipped; a box holding spaces still yields a LIKE term
            // on those spaces.
            if (UTEEmployeeName.Text == "")
            {
                strt1 = "1=1";
            }
            else
            {
                // Single quotes are doubled, so a value such as a'b becomes a''b inside the SQL
                // literal; the same escaping is applied to every filter value below.
                strt1 = string.Format("E.{0} like '%{1}%'", "EmployeeName", UTEEmployeeName.Text.Replace("'", "''"));
            }

            if (UTEMobile.Text == "")
            {
                strt2 = "1=1";
            }
            else
            {
                strt2 = string.Format("E.{0} like '%{1}%'", "Mobile", UTEMobile.Text.Replace("'", "''"));
            }

            if (UTEIDCardNo.Text == "")
            {
                strt3 = "1=1";
            }
            else
            {
                strt3 = string.Format("E.{0} like '%{1}%'", "IDCardNo", UTEIDCardNo.Text.Replace("'", "''"));
            }

            // A cleared combo can hold null or DBNull; both leave the branch unfiltered.
            if (UCBranch.Value == null || UCBranch.Value == DBNull.Value)
            {
                strt4 = "1=1";
            }
            else
            {
                strt4 = string.Format("E.{0}='{1}'", "BranchID", UCBranch.Value.ToString().Replace("'", "''"));
            }

            if (UCPrincipal.Value == null || UCPrincipal.Value == DBNull.Value)
            {
                strt5 = "1=1";
            }
            else
            {//业务员
                strt5 = string.Format("E.{0}='{1}'", "OperatorID", UCPrincipal.Value.ToString().Replace("'", "''"));
            }
            strwhere = string.Format(" WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4})",
                                                            strt1,
                                                            strt2,
                                                            strt3,
                                                            strt4,
                                                            strt5);
                
            // The permission clause for this form is looked up by the form's Name and ANDed onto
            // the filter.
            string straffixlimit = Helper.GetSecuString(this.Name);
           
            if (straffixlimit == "")
            {
                Helper.MsgInformation("没有配置查询权限，请在角色管理中检查是否配置了相互的查询权限！");
                // With no permission clause configured, a condition that is never true is
                // returned, so the list loads empty rather than unrestricted.
                return "where 1=2";
            }
            //权限
            strwhere = strwhere + " AND " + "(" + straffixlimit + ")";
            return strwhere;
        }

        protected override void UGList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                base.UGList_InitializeLayout(sender, e);
            }
            catch (Exception ex)
            {
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UGList_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking reuses the modify path, including its check for a selected data row.
            this.UBModify_Click(null, null);
        }

        /// <summary>
        /// Replaces one employee row in dsList with the current server copy, then reloads. For an
        /// id already listed the old row is deleted and the fetched row imported; for a new id only
        /// the import happens; if the query returns nothing, the old row is simply removed.
        /// </summary>
        private void RefreshRow(string id)
        {
            try
            {
                string safeId = (id ?? string.Empty).Replace("'", "''");
                //删除旧的数据行
                DataRow[] rowdel = dsList.Tables[0].Select("EmployeeID='" + safeId + "'");
                if (rowdel.Length > 0)
                {
                    rowdel[0].Delete();
                }

                // Queries the same stored procedure as the list, narrowed to this one id; only the
                // first returned row is imported.
                DataSet dsnew = WCFLayer.GetDataSetBySPCondition(" WHERE EmployeeID='" + safeId + "'", sp);
                if (dsnew != null && dsnew.Tables[0].Rows.Count > 0)
                {
                    dsList.Tables[0].ImportRow(dsnew.Tables[0].Rows[0]);
                }
                
                // AcceptChanges removes the row marked deleted and marks the imported row
                // unchanged, so dsList holds no pending edits afterwards.
                dsList.AcceptChanges();
                this.LoadUGList();
            }
            catch (Exception ex)
            {
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void frmEmployeeList_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 取得DataSet DateTime
        /// </summary>
        public DateTime GetDBDateTimeTmp(object dbCol)
        {
            // Only DBNull maps to DateTime.MaxValue; a C# null reaches Convert.ToDateTime, which
            // returns DateTime.MinValue.
            if (dbCol == System.DBNull.Value)
                return DateTime.MaxValue;
            else
                return Convert.ToDateTime(dbCol);
        }

        /// <summary>
        /// 为尚无员工档案的操作员新增员工档案
        /// </summary>
        private void UBOfficialFileDownload_Click(object sender, EventArgs e)
        {
            // Both DataSets created here are replaced by the server results a few lines down.
            DataSet dsOperator = new RENRILIA.Base.Common.Data.OperatorData();
            EmployeeData employeeData = new EmployeeData();

            dsOperator = WCFLayer.GetOperatorByCondition(string.Format("Where 1=1"));
            employeeData = RENRILIA.OA.Base.WCFLayer.GetEmployeeByCondition(string.Format("Where 1=1"));
           
            // Expiry is compared with server time from WCFLayer, while CreateTime below uses
            // Helper.GetSysTime.
            DateTime curTime = WCFLayer.GetSysTime();
            EmployeeData emData = new EmployeeData();

            //操作员尚无对应员工档案时新增
            if (dsOperator != null &&
                dsOperator.Tables.Count > 0 &&
                dsOperator.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsOperator.Tables[0].Rows)
                {
                    string opid = Helper.GetDBString(dr["OperatorID"]);
                    string opname = Helper.GetDBString(dr["OperatorName"]);
                    string mob = Helper.GetDBString(dr["Mobile"]);
                    string BranchID = Helper.GetDBString(dr["BranchID"]);
                    // A null ExpTime becomes DateTime.MaxValue, so an operator with no expiry is
                    // imported as Normal whatever the client's clock says.
                    System.DateTime time = GetDBDateTimeTmp(dr["ExpTime"]);
                    
                    bool isExist = false;
                    // Linear scan of all fetched employees for each operator; the inner loop keeps
                    // going after a match.
                    foreach (DataRow dr2 in employeeData.Tables[0].Rows)
                    {
                        string id = Helper.GetDBString(dr2["OperatorID"]);

                        if (opid == id)
                        {
                            isExist = true;
                        }
                    }

                    // Only the fetched employee records are checked, not rows added in this pass,
                    // so two operator rows with the same OperatorID would both produce new
                    // employees in this batch.
                    if (!isExist)
                    {
                        DataRow ndr;

                        ndr = emData.Tables["Employee"].NewRow();
                        emData.Tables["Employee"].Rows.Add(ndr);
                        // Each new record takes its id from a separate server call.
                        ndr["EmployeeID"] = RENRILIA.OA.Base.WCFLayer.NextEmployeeID();
                        ndr["Creater"] = Helper.operatorID;
                        ndr["CreateTime"] = Helper.GetSysTime();
                        ndr["OperatorID"] = opid;
                        ndr["EmployeeName"] = opname;
                        ndr["Mobile"] = mob;
                        //失效日期输出为离职日期
                        if (time < curTime)
                        {
                            // Reached only when ExpTime is strictly earlier than curTime; an
                            // ExpTime equal to curTime still counts as Normal. For example an
                            // ExpTime of yesterday against today's server time gives Disabled.
                            ndr["EmployeeStatusID"] = "Disabled";
                        }
                        else
                        {
                            ndr["EmployeeStatusID"] = "Normal";
                        }
                        ndr["BranchID"] = BranchID;
                    }
                }
            }

            // SaveEmployee is called even when no row was added, and its result only selects which
            // message is shown; the grid is not reloaded here.
            if (RENRILIA.OA.Base.WCFLayer.SaveEmployee(emData))
            {
                Helper.MsgInformation("更新完成！");
            }
            else
            {
                Helper.MsgInformation("更新失败！");
            }
 
        }

        private void UBSearch_Click_1(object sender, EventArgs e)
        {

        }
    }
}
