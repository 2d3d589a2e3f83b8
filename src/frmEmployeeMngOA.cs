/*
 * Edits one employee record in a dialog and manages the files attached to that employee. On load,
 * mode "N" builds a fresh Employee row with an id issued by the server, while mode "M" fetches the
 * stored record and its file list. SetControlValue and SetDataSetValue copy the same sixteen
 * columns between the first Employee row and the editors. Saving checks three required fields,
 * sends the dataset through WCFLayer, then switches to mode "M" and enables the file buttons.
 * Those buttons upload, download, open or disable WorkerFile rows keyed by id, and reload the grid
 * through LoadUGJobFile after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using LHHComLib;
using RENRILIA.Base.Base;
using RENRILIA.Base.Common;
using RENRILIA.Cargo.Base;
using RENRILIA.OA.Base;
using RENRILIA.OA.Common.Data;

namespace RENRILIA.OA.WinWorker
{
    public class frmEmployeeMngOA : frmBaseMng
    {
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAddress;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMobile;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSIsSex;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEEmployeeName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIDCardNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTELeaveTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEHireTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBirthday;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsOperator;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        /// <summary>
        /// Holds the Employee table whose first row every read and write in this form uses. It
        /// stays null until SetDefaultValue runs, so SetControlValue and SetDataSetValue must not
        /// be called before the form has loaded.
        /// </summary>
        private RENRILIA.OA.Common.Data.EmployeeData dsEmployee = null;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        public ComboBoxHz2Py UCPrincipal;
        public ComboBoxHz2Py UCBranch;
        public Infragistics.Win.UltraWinGrid.UltraGrid UGJobFile;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public ComboBoxHz2Py UCJobStatus;
        private Infragistics.Win.Misc.UltraButton UBOpenFile;
        private Infragistics.Win.Misc.UltraButton UBOfficialFileDownload;
        private Infragistics.Win.Misc.UltraButton UBOfficialFileDelete;
        private Infragistics.Win.Misc.UltraButton UBOfficialFileNew;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTECZ;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEDH;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEZW;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEYX;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        /// <summary>
        /// Starts as a DataSet with no tables, so in mode "N" LoadUGJobFile binds nothing and the
        /// grid stays empty until a file list is fetched for a saved employee.
        /// </summary>
        private DataSet dsJobFile=new DataSet();

        private System.ComponentModel.IContainer components = null;

        public frmEmployeeMngOA()
        {
            InitializeComponent();
        }
        /// <summary>
        /// isLoading is raised around the setup so UCEIsOperator_CheckedChanged ignores changes
        /// made while the form fills itself. InitControl runs first so the combos already hold
        /// their lists when SetDefaultValue gives them values.
        /// </summary>
        private void frmEmployeeMng_Load(object sender, EventArgs e)
        {
            isLoading = true;
            InitControl();
            SetDefaultValue();
            isLoading = false;
            // The designer creates UBSave disabled, so saving is only possible once loading has
            // finished without an exception.
            this.UBSave.Enabled = true;
            // File buttons stay off for a new record because no employee id has been saved yet;
            // UBSave_Click turns them on after the first successful save.
            EnableFileButtons(this.mode == "M");
        }
        /// <summary>
        /// Files are kept under the employee's id, so the file buttons work once the record exists
        /// on the server.
        /// </summary>
        private void EnableFileButtons(bool enabled)
        {
            this.UBOfficialFileNew.Enabled = enabled;
            this.UBOfficialFileDownload.Enabled = enabled;
            this.UBOpenFile.Enabled = enabled;
            this.UBOfficialFileDelete.Enabled = enabled;
        }
        private void InitControl()
        {
            // Fills the combos from Helper.memoryDB and code tables, and must run before any value
            // is set on them.
            BHelper.BindUCBranch(this.UCBranch);
            DataView dvTemp = new DataView();
            dvTemp.Table = Helper.memoryDB.Tables["Operator"];
            dvTemp.Sort = "OperatorName";
            UCPrincipal.Hz2HeadPyDataBind(dvTemp, "OperatorID", "OperatorName");
            // Only the OperatorName column stays visible in the drop-down; OperatorID is still the
            // ValueMember the combo stores.
            foreach (UltraGridColumn uc in UCPrincipal.DisplayLayout.Bands[0].Columns)
            {
                if (uc.Key != "OperatorName")
                {
                    uc.Hidden = true;
                }
            }
            Helper.BindUCCode(UCJobStatus, "EmployeeStatus");
            InitUGJobFile();

            // The expiry filter checkbox can be used while creating a record and is locked while
            // editing one; other mode values keep the designer default.
            if (this.mode == "N")
            {
                this.UCEIsOperator.Enabled = true;
            }
            if (this.mode == "M")
            {
                this.UCEIsOperator.Enabled = false;
            }
        }
        public void InitUGJobFile()
        {
            try
            {
                // Reports the failure with the operator id through WCFLayer.ReportException and
                // rethrows it, so a grid setup failure stops the form load.
                Helper.InitUltraGrid(this.UGJobFile, "文件列表");
            }
            catch (Exception ex)
            {
                RENRILIA.Base.Base.WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }
        public void LoadUGJobFile()
        {
            try
            {
                // Guards against the empty dataset a new record starts with; binding happens only
                // after a query has returned at least one table.
                if (dsJobFile.Tables.Count > 0)
                {
                    this.UGJobFile.DataSource = dsJobFile.Tables[0].DefaultView;
                    this.UGJobFile.DataBind();
                }
            }
            catch (Exception ex)
            {
                RENRILIA.Base.Base.WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is passed through as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        private void SetDefaultValue()
        {
            if (this.mode == "N")
            {
                this.Text = "新增员工档案";
                this.dsEmployee = new EmployeeData();
                // The row is added to the table before its fields are filled, and the other
                // columns keep the defaults of the EmployeeData schema until SetDataSetValue runs
                // at save time.
                DataRow drNew = this.dsEmployee.Tables["Employee"].NewRow();
                this.dsEmployee.Tables["Employee"].Rows.Add(drNew);
                // The new id comes from the server at once, so the record has its key before its
                // first save and UBSave_Click can later read it back into id.
                drNew["EmployeeID"] = RENRILIA.OA.Base.WCFLayer.NextEmployeeID();
                drNew["Creater"] = Helper.operatorID;
                drNew["CreateTime"] = Helper.GetSysTime();
            }
            if (this.mode == "M")
            {
                // Loads the stored record by id; SetControlValue then expects at least one row in
                // its Employee table.
                this.dsEmployee = RENRILIA.OA.Base.WCFLayer.GetEmployeeByEmployeeID(this.id);
                this.dsJobFile = RENRILIA.OA.Base.WCFLayer.GetWorkerFileByCondition(string.Format("Where EmployeeID='{0}'", EscapeSqlValue(id)));
                // The file list is read through the stored procedure view with a WHERE clause
                // built from the escaped id; the same query is repeated after each upload or
                // delete.
                this.dsJobFile = RENRILIA.Base.Base.WCFLayer.GetDataSetBySPCondition("WHERE EmployeeID='" + EscapeSqlValue(id) + "'", "EAFOA..frmWorkerFile");
                this.SetControlValue();
                // Runs after SetControlValue so the title shows the name just copied from the
                // record.
                this.Text = "员工：" + this.UTEEmployeeName.Text;
            }
            // Binds the grid for both modes; in mode "N" the dataset has no tables, so this does
            // nothing.
            this.LoadUGJobFile();
        }
        /// <summary>
        /// Copies the first Employee row into the editors. The OperatorZW/Email/TEL/FAX columns are
        /// shown in the ZW/YX/DH/CZ boxes.
        /// </summary>
        private void SetControlValue()
        {
            DataRow dr = this.dsEmployee.Tables["Employee"].Rows[0];
            this.UCPrincipal.Value = Helper.GetDBString(dr["OperatorID"]);
            this.UTEEmployeeName.Value = Helper.GetDBString(dr["EmployeeName"]);
            this.UTEIDCardNo.Value = Helper.GetDBString(dr["IDCardNo"]);
            this.UTEMemo.Value = Helper.GetDBString(dr["Memo"]);
            this.UTEMobile.Value = Helper.GetDBString(dr["Mobile"]);
            this.UDTEBirthday.Value = Helper.GetDBDateTime(dr["Birthday"]);
            this.UDTEHireTime.Value = Helper.GetDBDateTime(dr["HireTime"]);
            this.UDTELeaveTime.Value = Helper.GetDBDateTime(dr["LeaveTime"]);
            this.UCJobStatus.Value = Helper.GetDBString(dr["EmployeeStatusID"]);
            this.UOSIsSex.Value = Helper.GetDBBool(dr["IsSex"]);
            this.UCBranch.Value = Helper.GetDBString(dr["BranchID"]);
            this.UTEAddress.Value = Helper.GetDBString(dr["Address"]);
            this.UTEZW.Value = Helper.GetDBString(dr["OperatorZW"]);
            this.UTEYX.Value = Helper.GetDBString(dr["OperatorEmail"]);
            this.UTEDH.Value = Helper.GetDBString(dr["OperatorTEL"]);
            this.UTECZ.Value = Helper.GetDBString(dr["OperatorFAX"]);
        }
        /// <summary>
        /// Mirrors SetControlValue column for column, so a field added to one method needs the same
        /// field in the other. EmployeeID, Creater and CreateTime are left untouched here.
        /// </summary>
        private void SetDataSetValue()
        {
            DataRow dr = this.dsEmployee.Tables["Employee"].Rows[0];
            dr["OperatorID"] = Helper.GetControlValue(this.UCPrincipal);
            dr["EmployeeName"] = Helper.GetControlValue(this.UTEEmployeeName);
            dr["IDCardNo"] = Helper.GetControlValue(this.UTEIDCardNo);
            dr["Memo"] = Helper.GetControlValue(this.UTEMemo);
            dr["Mobile"] = Helper.GetControlValue(this.UTEMobile);
            dr["Address"] = Helper.GetControlValue(this.UTEAddress);
            dr["Birthday"] = Helper.GetControlValue(this.UDTEBirthday);
            dr["HireTime"] = Helper.GetControlValue(this.UDTEHireTime);
            dr["LeaveTime"] = Helper.GetControlValue(this.UDTELeaveTime);
            dr["EmployeeStatusID"] = Helper.GetControlValue(this.UCJobStatus);
            dr["IsSex"] = Helper.GetControlValue(this.UOSIsSex);
            dr["BranchID"] = Helper.GetControlValue(this.UCBranch);
            dr["OperatorZW"] = Helper.GetControlValue(this.UTEZW);
            dr["OperatorTEL"] = Helper.GetControlValue(this.UTEDH);
            dr["OperatorEmail"] = Helper.GetControlValue(this.UTEYX);
            dr["OperatorFAX"] = Helper.GetControlValue(this.UTECZ);
        }
        private void UBSave_Click(object sender, EventArgs e)
        {
            // When Helper.IsEmpty returns false for a field, focus moves to that control and the
            // save stops. Company, hire time and contract end time are checked in that order.
            if (!Helper.IsEmpty(this.UCBranch, "请选择公司归属！"))
            {
                this.UCBranch.Focus();
                return;
            }
            if (!Helper.IsEmpty(this.UDTEHireTime, "请选择入职时间！"))
            {
                this.UDTEHireTime.Focus();
                return;
            }
            if (!Helper.IsEmpty(this.UDTELeaveTime, "请选择合同到期时间！"))
            {
                this.UDTELeaveTime.Focus();
                return;
            }
            // The editors are copied into the row before SaveEmployee runs, so the server receives
            // what is currently on screen.
            SetDataSetValue();
            this.UGJobFile.UpdateData();
            bool isSuccess = RENRILIA.OA.Base.WCFLayer.SaveEmployee(this.dsEmployee);
            if (isSuccess)
            {
                Helper.MsgInformation("保存成功！");
                // After a successful save the form acts like an edit of the stored record: id is
                // read back from the row and the file buttons become usable. OnDataChanged passes
                // the id on to the base form.
                this.mode = "M";
                this.id = Helper.GetDBString(this.dsEmployee.Tables["Employee"].Rows[0]["EmployeeID"]);
                EnableFileButtons(true);
                OnDataChanged(this.id);
            }
            else
            {
                // On failure the mode and id stay as they were and the row keeps the edited
                // values, so pressing Save again retries with the same data.
                Helper.MsgInformation("保存失败！");
            }
        }
        private void UBClose_Click(object sender, EventArgs e)
        {           
            this.Close();
        }
        #region 文件管理
        private void UGJobFile_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Helper.InitUGColumnViewMode(this.UGJobFile);
        }
        /// <summary>
        /// Uploads the chosen file first and only then writes a WorkerFile row pointing at the
        /// returned upload id. If the upload returns an empty id or SaveWorkerFile fails, control
        /// falls through to the error message; cancelling the dialog does nothing.
        /// </summary>
        private void UBOfficialFileNew_Click(object sender, EventArgs e)
        {
            frmJobMngOfficalFileNewMng f = new frmJobMngOfficalFileNewMng();
            if (f.ShowDialog() == DialogResult.OK)
            {
                string uploadFileID = RENRILIA.Base.Base.WCFLayer.UpLoadFileNew(f.UTEFileName.Text, Path.GetFileNameWithoutExtension(
                    f.UTEFileName.Text), Path.GetExtension(f.UTEFileName.Text), false, "");
                if (!string.IsNullOrEmpty(uploadFileID))
                {
                    WorkerFileData dsWorkerFile = new WorkerFileData();
                    DataRow drNew = dsWorkerFile.Tables[0].NewRow();
                    dsWorkerFile.Tables[0].Rows.Add(drNew);
                    // The file row is linked through this.id, which is only set for a saved
                    // employee; this is why the buttons are disabled in mode "N".
                    drNew["EmployeeID"] = this.id;
                    drNew["WorkerFileDesc"] = f.UTEFileDesc.Text;
                    drNew["WorkerFileNo"] = f.UTEFileNo.Text;
                    drNew["UploadFileID"] = uploadFileID;
                    drNew["WorkerFileTypeID"] = f.UCFileType.Value;
                    drNew["Creator"] = Helper.operatorID;
                    drNew["CreateTime"] = Helper.GetSysTime();
                    if (RENRILIA.OA.Base.WCFLayer.SaveWorkerFile(dsWorkerFile))
                    {
                        Helper.MsgInformation("保存成功！");
                        this.dsJobFile = RENRILIA.Base.Base.WCFLayer.GetDataSetBySPCondition("WHERE EmployeeID='" + EscapeSqlValue(id) + "'", "EAFOA..frmWorkerFile");
                        this.LoadUGJobFile();
                        // Returns so that the error message below is shown only when the upload or
                        // the record save did not succeed.
                        return;
                    }
                }
                Helper.MsgError("保存失败！");
            }
        }
        /// <summary>
        /// Looks up the stored upload to build the name suggested in the save dialog. If no upload
        /// row is found, the name stays empty and the download is still attempted once the user
        /// picks a path.
        /// </summary>
        private void UBOfficialFileDownload_Click(object sender, EventArgs e)
        {
            if (this.UGJobFile.ActiveRow != null)
            {
                string uploadFileID = Helper.GetDBString(this.UGJobFile.ActiveRow.Cells["UploadFileID"].Value);
                string fileOriginalName = "";
                string fileOriginalNameExt = "";
                DataSet ds = RENRILIA.Base.Base.WCFLayer.GetUploadFileByUploadFileID(uploadFileID);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    fileOriginalName = Helper.GetDBString(ds.Tables[0].Rows[0]["FileOriginalName"]);
                    fileOriginalNameExt = Helper.GetDBString(ds.Tables[0].Rows[0]["FileOriginalNameExt"]);
                }
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "所有文件(*.*)|*.*";
                // Name and extension are stored in separate columns, e.g. "report" and ".pdf" give
                // "report.pdf".
                sfd.FileName = fileOriginalName + fileOriginalNameExt;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    RENRILIA.Base.Base.WCFLayer.DownloadFile(uploadFileID, sfd.FileName);
                    Helper.MsgInformation("下载成功！");
                }
            }
            else
            {
                Helper.MsgInformation("请选择要下载的文件！");
                return;
            }
        }
        /// <summary>
        /// Downloads the selected file into the user's temp folder and opens it with the program
        /// Windows associates with its extension. Nothing happens when the upload record cannot be
        /// found.
        /// </summary>
        private void UBOpenFile_Click(object sender, EventArgs e)
        {
            if (this.UGJobFile.ActiveRow != null)
            {
                string uploadFileID = Helper.GetDBString(this.UGJobFile.ActiveRow.Cells["UploadFileID"].Value);
                string fileOriginalName = "";
                string fileOriginalNameExt = "";
                DataSet ds = RENRILIA.Base.Base.WCFLayer.GetUploadFileByUploadFileID(uploadFileID);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    fileOriginalName = Helper.GetDBString(ds.Tables[0].Rows[0]["FileOriginalName"]);
                    fileOriginalNameExt = Helper.GetDBString(ds.Tables[0].Rows[0]["FileOriginalNameExt"]);
                    // Path.GetFileName keeps only the last part of the stored name, so the file is
                    // written directly inside the temp folder; e.g. "report" plus ".pdf" becomes
                    // the temp path followed by report.pdf.
                    string saveName = Path.Combine(Path.GetTempPath(), Path.GetFileName(fileOriginalName + fileOriginalNameExt));
                    RENRILIA.Base.Base.WCFLayer.DownloadFile(uploadFileID, saveName);
                    System.Diagnostics.Process.Start(saveName);
                }
            }
            else
            {
                Helper.MsgInformation("请选择要打开的文件！");
                return;
            }
        }
        /// <summary>
        /// After confirmation, disables the WorkerFile row by its WorkerFileID and reloads the
        /// list, so the grid only changes once the server call reports success.
        /// </summary>
        private void UBOfficialFileDelete_Click(object sender, EventArgs e)
        {
            if (this.UGJobFile.ActiveRow != null)
            {
                if (Helper.MsgConfirm("确定要删除选定的文件吗？") == DialogResult.Yes)
                {
                    string jobFileID = Helper.GetDBString(this.UGJobFile.ActiveRow.Cells["WorkerFileID"].Value);
                    if (RENRILIA.OA.Base.WCFLayer.DisableWorkerFile(jobFileID))
                    {
                        this.dsJobFile = RENRILIA.Base.Base.WCFLayer.GetDataSetBySPCondition("WHERE EmployeeID='" + EscapeSqlValue(id) + "'", "EAFOA..frmWorkerFile");
                        this.LoadUGJobFile();
                        Helper.MsgInformation("删除成功！");
                    }
                    else
                    {
                        Helper.MsgError("删除失败！");
                    }
                }
            }
            else
            {
                Helper.MsgInformation("请选择要删除的文件！");
                return;
            }
        }
        #endregion

        #region 登陆操作员
        /// <summary>
        /// When the combo holds an operator, fetches that operator and overwrites the name, phone,
        /// fax and email boxes with its data. An empty value or an empty result leaves the boxes as
        /// they are.
        /// </summary>
        private void UCPrincipal_Leave(object sender, EventArgs e)
        {
            if (Helper.GetDBString(this.UCPrincipal.Value) != "")
            {
                string OperatorID = Helper.GetDBString(this.UCPrincipal.Value);
                RENRILIA.Base.Common.Data.OperatorData dsTemp = RENRILIA.Base.Base.WCFLayer.GetOperatorByOperatorID(OperatorID);

                if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
                {
                    this.UTEEmployeeName.Text = Helper.GetDBString(dsTemp.Tables["Operator"].Rows[0]["OperatorName"]);
                    this.UTEDH.Text = Helper.GetDBString(dsTemp.Tables["Operator"].Rows[0]["Phone"]);
                    this.UTECZ.Text = Helper.GetDBString(dsTemp.Tables["Operator"].Rows[0]["Fax"]);
                    this.UTEYX.Text = Helper.GetDBString(dsTemp.Tables["Operator"].Rows[0]["EMail"]);
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebinds the operator combo each time the checkbox changes after loading: unchecked lists
        /// every operator, checked lists only those still valid. Each branch hides every column
        /// except OperatorName again, because rebinding rebuilds the columns.
        /// </summary>
        private void UCEIsOperator_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped during load so the state set by the designer and by InitControl does not
            // trigger a second bind.
            if (!this.isLoading)
            {
                if (!Helper.GetDBBool(this.UCEIsOperator.Checked))
                {
                    DataView dvTemp = new DataView();
                    dvTemp.Table = Helper.memoryDB.Tables["Operator"];
                    dvTemp.Sort = "OperatorName";
                    UCPrincipal.Hz2HeadPyDataBind(dvTemp, "OperatorID", "OperatorName");
                    foreach (UltraGridColumn uc in UCPrincipal.DisplayLayout.Bands[0].Columns)
                    {
                        if (uc.Key != "OperatorName")
                        {
                            uc.Hidden = true;
                        }
                    }
                }
                else
                {
                    DataView dvTemp = new DataView();
                    dvTemp.Table = Helper.memoryDB.Tables["Operator"];
                    // The RowFilter compares ExpTime with the current server time formatted as
                    // text, so operators with no expiry, or one still ahead of that time, are listed.
                    dvTemp.RowFilter = "ExpTime IS NULL OR ExpTime>'" + Helper.GetSysTime() + "'";
                    dvTemp.Sort = "OperatorName";
                    UCPrincipal.Hz2HeadPyDataBind(dvTemp, "OperatorID", "OperatorName");
                    foreach (UltraGridColumn uc in UCPrincipal.DisplayLayout.Bands[0].Columns)
                    {
                        if (uc.Key != "OperatorName")
                        {
                            uc.Hidden = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns components such as c1SizerLight1, and then
        /// lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the two group boxes, the file grid and the buttons. It wires every
        /// event handler used above and leaves UBSave and the four file buttons disabled until
        /// frmEmployeeMng_Load enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 1);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 1);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeMngOA));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.UCJobStatus = new LHHComLib.ComboBoxHz2Py();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.UCPrincipal = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UCEIsOperator = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UDTEBirthday = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTELeaveTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTEHireTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEIDCardNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UOSIsSex = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEEmployeeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.UGJobFile = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UBOpenFile = new Infragistics.Win.Misc.UltraButton();
            this.UBOfficialFileDownload = new Infragistics.Win.Misc.UltraButton();
            this.UBOfficialFileDelete = new Infragistics.Win.Misc.UltraButton();
            this.UBOfficialFileNew = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEZW = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEYX = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEDH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.UTECZ = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCJobStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCEIsOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTELeaveTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEHireTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEIDCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIsSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEZW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEYX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEDH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECZ)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Enabled = false;
            this.UBSave.Location = new System.Drawing.Point(848, 15);
            this.UBSave.Size = new System.Drawing.Size(76, 26);
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(932, 14);
            this.UBClose.Size = new System.Drawing.Size(76, 26);
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.UTEMemo);
            this.ultraGroupBox2.Controls.Add(this.UTEAddress);
            this.ultraGroupBox2.Controls.Add(this.UTEMobile);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox2.Location = new System.Drawing.Point(10, 195);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(999, 127);
            this.ultraGroupBox2.TabIndex = 75;
            this.ultraGroupBox2.Text = "联系信息";
            // 
            // UTEMemo
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Microsoft Sans Serif";
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            this.UTEMemo.Appearance = appearance1;
            this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEMemo.Location = new System.Drawing.Point(78, 58);
            this.UTEMemo.Multiline = true;
            this.UTEMemo.Name = "UTEMemo";
            this.UTEMemo.Size = new System.Drawing.Size(855, 56);
            this.UTEMemo.TabIndex = 107;
            // 
            // UTEAddress
            // 
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Microsoft Sans Serif";
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            this.UTEAddress.Appearance = appearance2;
            this.UTEAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEAddress.Location = new System.Drawing.Point(353, 23);
            this.UTEAddress.Name = "UTEAddress";
            this.UTEAddress.Size = new System.Drawing.Size(580, 23);
            this.UTEAddress.TabIndex = 89;
            // 
            // UTEMobile
            // 
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Microsoft Sans Serif";
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            this.UTEMobile.Appearance = appearance3;
            this.UTEMobile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEMobile.Location = new System.Drawing.Point(78, 23);
            this.UTEMobile.Name = "UTEMobile";
            this.UTEMobile.Size = new System.Drawing.Size(166, 23);
            this.UTEMobile.TabIndex = 88;
            // 
            // ultraLabel2
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(4, 58);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel2.TabIndex = 90;
            this.ultraLabel2.Text = "备注说明";
            // 
            // ultraLabel9
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel9.Location = new System.Drawing.Point(4, 23);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel9.TabIndex = 90;
            this.ultraLabel9.Text = "手机号码";
            // 
            // ultraLabel19
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel19.Appearance = appearance7;
            this.ultraLabel19.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel19.Location = new System.Drawing.Point(250, 23);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(97, 23);
            this.ultraLabel19.TabIndex = 91;
            this.ultraLabel19.Text = "居住地址";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.UCJobStatus);
            this.ultraGroupBox1.Controls.Add(this.UCBranch);
            this.ultraGroupBox1.Controls.Add(this.UCPrincipal);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.UCEIsOperator);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.UDTEBirthday);
            this.ultraGroupBox1.Controls.Add(this.UDTELeaveTime);
            this.ultraGroupBox1.Controls.Add(this.UDTEHireTime);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.UTECZ);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.UTEDH);
            this.ultraGroupBox1.Controls.Add(this.UTEZW);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.UTEIDCardNo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.UOSIsSex);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.UTEEmployeeName);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel20);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.UTEYX);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Location = new System.Drawing.Point(10, 43);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(999, 146);
            this.ultraGroupBox1.TabIndex = 74;
            this.ultraGroupBox1.Text = "基本资料";
            // 
            // UCJobStatus
            // 
            appearance8.FontData.Name = "Microsoft Sans Serif";
            appearance8.FontData.SizeInPoints = 8F;
            this.UCJobStatus.Appearance = appearance8;
            this.UCJobStatus.CheckedListSettings.CheckStateMember = "";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 72;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 72;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 72;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
            this.UCJobStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCJobStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCJobStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCJobStatus.Location = new System.Drawing.Point(813, 20);
            this.UCJobStatus.Name = "UCJobStatus";
            this.UCJobStatus.Size = new System.Drawing.Size(120, 22);
            this.UCJobStatus.TabIndex = 115;
            this.UCJobStatus.ValueMember = "ID";
            // 
            // UCBranch
            // 
            appearance9.FontData.Name = "Microsoft Sans Serif";
            this.UCBranch.Appearance = appearance9;
            this.UCBranch.CheckedListSettings.CheckStateMember = "";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 192;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCBranch.Location = new System.Drawing.Point(482, 85);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(120, 22);
            this.UCBranch.TabIndex = 114;
            this.UCBranch.ValueMember = "BranchID";
            // 
            // UCPrincipal
            // 
            appearance12.FontData.Name = "Microsoft Sans Serif";
            this.UCPrincipal.Appearance = appearance12;
            this.UCPrincipal.CheckedListSettings.CheckStateMember = "";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn8.Header.Caption = "操作员简码";
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "操作员姓名";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 86;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCPrincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCPrincipal.Location = new System.Drawing.Point(78, 21);
            this.UCPrincipal.Name = "UCPrincipal";
            this.UCPrincipal.Size = new System.Drawing.Size(166, 22);
            this.UCPrincipal.TabIndex = 113;
            this.UCPrincipal.ValueMember = "OperatorID";
            this.UCPrincipal.Leave += new System.EventHandler(this.UCPrincipal_Leave);
            // 
            // ultraLabel6
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance14;
            this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(752, 85);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel6.TabIndex = 99;
            this.ultraLabel6.Text = "到期时间";
            // 
            // UCEIsOperator
            // 
            this.UCEIsOperator.Location = new System.Drawing.Point(258, 23);
            this.UCEIsOperator.Name = "UCEIsOperator";
            this.UCEIsOperator.Size = new System.Drawing.Size(120, 20);
            this.UCEIsOperator.TabIndex = 108;
            this.UCEIsOperator.Text = "是否过滤失效用户";
            this.UCEIsOperator.CheckedChanged += new System.EventHandler(this.UCEIsOperator_CheckedChanged);
            // 
            // ultraLabel13
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance15;
            this.ultraLabel13.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel13.Location = new System.Drawing.Point(752, 20);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(55, 22);
            this.ultraLabel13.TabIndex = 109;
            this.ultraLabel13.Text = "状态";
            // 
            // ultraLabel11
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance16;
            this.ultraLabel11.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel11.Location = new System.Drawing.Point(410, 85);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel11.TabIndex = 104;
            this.ultraLabel11.Text = "所属公司";
            // 
            // UDTEBirthday
            // 
            appearance17.FontData.Name = "Microsoft Sans Serif";
            this.UDTEBirthday.Appearance = appearance17;
            this.UDTEBirthday.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEBirthday.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UDTEBirthday.Location = new System.Drawing.Point(482, 54);
            this.UDTEBirthday.Name = "UDTEBirthday";
            this.UDTEBirthday.Size = new System.Drawing.Size(120, 23);
            this.UDTEBirthday.TabIndex = 101;
            this.UDTEBirthday.Tag = "";
            this.UDTEBirthday.Value = null;
            // 
            // UDTELeaveTime
            // 
            appearance18.FontData.Name = "Microsoft Sans Serif";
            this.UDTELeaveTime.Appearance = appearance18;
            this.UDTELeaveTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTELeaveTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UDTELeaveTime.Location = new System.Drawing.Point(813, 85);
            this.UDTELeaveTime.Name = "UDTELeaveTime";
            this.UDTELeaveTime.Size = new System.Drawing.Size(120, 23);
            this.UDTELeaveTime.TabIndex = 100;
            this.UDTELeaveTime.Tag = "";
            this.UDTELeaveTime.Value = null;
            // 
            // UDTEHireTime
            // 
            appearance19.FontData.Name = "Microsoft Sans Serif";
            this.UDTEHireTime.Appearance = appearance19;
            this.UDTEHireTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEHireTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UDTEHireTime.Location = new System.Drawing.Point(813, 54);
            this.UDTEHireTime.Name = "UDTEHireTime";
            this.UDTEHireTime.Size = new System.Drawing.Size(120, 23);
            this.UDTEHireTime.TabIndex = 98;
            this.UDTEHireTime.Tag = "";
            this.UDTEHireTime.Value = null;
            // 
            // ultraLabel5
            // 
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance20;
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(752, 57);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel5.TabIndex = 97;
            this.ultraLabel5.Text = "入职时间";
            // 
            // ultraLabel4
            // 
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance21;
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(420, 54);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel4.TabIndex = 96;
            this.ultraLabel4.Text = "出生日期";
            // 
            // UTEIDCardNo
            // 
            appearance22.FontData.BoldAsString = "False";
            appearance22.FontData.ItalicAsString = "False";
            appearance22.FontData.Name = "Microsoft Sans Serif";
            appearance22.FontData.StrikeoutAsString = "False";
            appearance22.FontData.UnderlineAsString = "False";
            this.UTEIDCardNo.Appearance = appearance22;
            this.UTEIDCardNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEIDCardNo.Location = new System.Drawing.Point(78, 85);
            this.UTEIDCardNo.Name = "UTEIDCardNo";
            this.UTEIDCardNo.Size = new System.Drawing.Size(166, 23);
            this.UTEIDCardNo.TabIndex = 95;
            // 
            // ultraLabel3
            // 
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance23;
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(4, 85);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel3.TabIndex = 94;
            this.ultraLabel3.Text = "身份证号码";
            // 
            // UOSIsSex
            // 
            this.UOSIsSex.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "男";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "女";
            this.UOSIsSex.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.UOSIsSex.Location = new System.Drawing.Point(481, 24);
            this.UOSIsSex.Name = "UOSIsSex";
            this.UOSIsSex.Size = new System.Drawing.Size(96, 22);
            this.UOSIsSex.TabIndex = 91;
            // 
            // ultraLabel1
            // 
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance24;
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(420, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(55, 22);
            this.ultraLabel1.TabIndex = 90;
            this.ultraLabel1.Text = "性别";
            // 
            // UTEEmployeeName
            // 
            appearance25.FontData.BoldAsString = "False";
            appearance25.FontData.ItalicAsString = "False";
            appearance25.FontData.Name = "Microsoft Sans Serif";
            appearance25.FontData.StrikeoutAsString = "False";
            appearance25.FontData.UnderlineAsString = "False";
            this.UTEEmployeeName.Appearance = appearance25;
            this.UTEEmployeeName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEEmployeeName.Location = new System.Drawing.Point(78, 54);
            this.UTEEmployeeName.Name = "UTEEmployeeName";
            this.UTEEmployeeName.Size = new System.Drawing.Size(166, 23);
            this.UTEEmployeeName.TabIndex = 89;
            // 
            // ultraLabel20
            // 
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel20.Appearance = appearance26;
            this.ultraLabel20.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel20.Location = new System.Drawing.Point(4, 54);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(70, 22);
            this.ultraLabel20.TabIndex = 84;
            this.ultraLabel20.Text = "姓    名";
            // 
            // ultraLabel14
            // 
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance27;
            this.ultraLabel14.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel14.Location = new System.Drawing.Point(3, 20);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(72, 22);
            this.ultraLabel14.TabIndex = 112;
            this.ultraLabel14.Text = "登陆用户名";
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // UGJobFile
            // 
            this.UGJobFile.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UGJobFile.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UGJobFile.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.UGJobFile.DisplayLayout.Override.NullText = "";
            this.UGJobFile.Location = new System.Drawing.Point(10, 356);
            this.UGJobFile.Name = "UGJobFile";
            this.UGJobFile.Size = new System.Drawing.Size(999, 300);
            this.UGJobFile.TabIndex = 117;
            this.UGJobFile.Text = "文件列表";
            this.UGJobFile.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobFile_InitializeLayout);
            // 
            // UBOpenFile
            // 
            appearance10.Image = resources.GetObject("appearance10.Image");
            this.UBOpenFile.Appearance = appearance10;
            this.UBOpenFile.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)14;
            this.UBOpenFile.Enabled = false;
            this.UBOpenFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBOpenFile.Location = new System.Drawing.Point(740, 328);
            this.UBOpenFile.Name = "UBOpenFile";
            this.UBOpenFile.Size = new System.Drawing.Size(83, 26);
            this.UBOpenFile.TabIndex = 121;
            this.UBOpenFile.Text = "打开文件";
            this.UBOpenFile.Click += new System.EventHandler(this.UBOpenFile_Click);
            // 
            // UBOfficialFileDownload
            // 
            appearance11.Image = resources.GetObject("appearance11.Image");
            this.UBOfficialFileDownload.Appearance = appearance11;
            this.UBOfficialFileDownload.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)14;
            this.UBOfficialFileDownload.Enabled = false;
            this.UBOfficialFileDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBOfficialFileDownload.Location = new System.Drawing.Point(833, 328);
            this.UBOfficialFileDownload.Name = "UBOfficialFileDownload";
            this.UBOfficialFileDownload.Size = new System.Drawing.Size(83, 26);
            this.UBOfficialFileDownload.TabIndex = 120;
            this.UBOfficialFileDownload.Text = "下载文件";
            this.UBOfficialFileDownload.Click += new System.EventHandler(this.UBOfficialFileDownload_Click);
            // 
            // UBOfficialFileDelete
            // 
            appearance13.Image = resources.GetObject("appearance13.Image");
            this.UBOfficialFileDelete.Appearance = appearance13;
            this.UBOfficialFileDelete.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)14;
            this.UBOfficialFileDelete.Enabled = false;
            this.UBOfficialFileDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBOfficialFileDelete.Location = new System.Drawing.Point(925, 328);
            this.UBOfficialFileDelete.Name = "UBOfficialFileDelete";
            this.UBOfficialFileDelete.Size = new System.Drawing.Size(83, 26);
            this.UBOfficialFileDelete.TabIndex = 119;
            this.UBOfficialFileDelete.Text = "删除文件";
            this.UBOfficialFileDelete.Click += new System.EventHandler(this.UBOfficialFileDelete_Click);
            // 
            // UBOfficialFileNew
            // 
            appearance6.Image = resources.GetObject("appearance6.Image");
            this.UBOfficialFileNew.Appearance = appearance6;
            this.UBOfficialFileNew.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)14;
            this.UBOfficialFileNew.Enabled = false;
            this.UBOfficialFileNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBOfficialFileNew.Location = new System.Drawing.Point(647, 328);
            this.UBOfficialFileNew.Name = "UBOfficialFileNew";
            this.UBOfficialFileNew.Size = new System.Drawing.Size(83, 26);
            this.UBOfficialFileNew.TabIndex = 118;
            this.UBOfficialFileNew.Text = "新增文件";
            this.UBOfficialFileNew.Click += new System.EventHandler(this.UBOfficialFileNew_Click);
            // 
            // ultraLabel7
            // 
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance28;
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel7.Location = new System.Drawing.Point(4, 117);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel7.TabIndex = 94;
            this.ultraLabel7.Text = "职位";
            // 
            // UTEZW
            // 
            appearance29.FontData.BoldAsString = "False";
            appearance29.FontData.ItalicAsString = "False";
            appearance29.FontData.Name = "Microsoft Sans Serif";
            appearance29.FontData.StrikeoutAsString = "False";
            appearance29.FontData.UnderlineAsString = "False";
            this.UTEZW.Appearance = appearance29;
            this.UTEZW.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEZW.Location = new System.Drawing.Point(78, 117);
            this.UTEZW.Name = "UTEZW";
            this.UTEZW.Size = new System.Drawing.Size(166, 23);
            this.UTEZW.TabIndex = 95;
            // 
            // ultraLabel8
            // 
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance30;
            this.ultraLabel8.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(227, 117);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel8.TabIndex = 94;
            this.ultraLabel8.Text = "邮箱";
            // 
            // UTEYX
            // 
            appearance31.FontData.BoldAsString = "False";
            appearance31.FontData.ItalicAsString = "False";
            appearance31.FontData.Name = "Microsoft Sans Serif";
            appearance31.FontData.StrikeoutAsString = "False";
            appearance31.FontData.UnderlineAsString = "False";
            this.UTEYX.Appearance = appearance31;
            this.UTEYX.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEYX.Location = new System.Drawing.Point(301, 117);
            this.UTEYX.Name = "UTEYX";
            this.UTEYX.Size = new System.Drawing.Size(166, 23);
            this.UTEYX.TabIndex = 95;
            // 
            // ultraLabel10
            // 
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance32;
            this.ultraLabel10.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel10.Location = new System.Drawing.Point(468, 117);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel10.TabIndex = 94;
            this.ultraLabel10.Text = "电话";
            // 
            // UTEDH
            // 
            appearance33.FontData.BoldAsString = "False";
            appearance33.FontData.ItalicAsString = "False";
            appearance33.FontData.Name = "Microsoft Sans Serif";
            appearance33.FontData.StrikeoutAsString = "False";
            appearance33.FontData.UnderlineAsString = "False";
            this.UTEDH.Appearance = appearance33;
            this.UTEDH.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEDH.Location = new System.Drawing.Point(542, 117);
            this.UTEDH.Name = "UTEDH";
            this.UTEDH.Size = new System.Drawing.Size(166, 23);
            this.UTEDH.TabIndex = 95;
            // 
            // ultraLabel12
            // 
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance34;
            this.ultraLabel12.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel12.Location = new System.Drawing.Point(693, 117);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel12.TabIndex = 94;
            this.ultraLabel12.Text = "传真";
            // 
            // UTECZ
            // 
            appearance35.FontData.BoldAsString = "False";
            appearance35.FontData.ItalicAsString = "False";
            appearance35.FontData.Name = "Microsoft Sans Serif";
            appearance35.FontData.StrikeoutAsString = "False";
            appearance35.FontData.UnderlineAsString = "False";
            this.UTECZ.Appearance = appearance35;
            this.UTECZ.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTECZ.Location = new System.Drawing.Point(767, 117);
            this.UTECZ.Name = "UTECZ";
            this.UTECZ.Size = new System.Drawing.Size(166, 23);
            this.UTECZ.TabIndex = 95;
            // 
            // frmEmployeeMngOA
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.ClientSize = new System.Drawing.Size(1018, 668);
            this.Controls.Add(this.UBOpenFile);
            this.Controls.Add(this.UBOfficialFileDownload);
            this.Controls.Add(this.UBOfficialFileNew);
            this.Controls.Add(this.UBOfficialFileDelete);
            this.Controls.Add(this.UGJobFile);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "frmEmployeeMngOA";
            this.Text = "员工档案管理";
            this.Load += new System.EventHandler(this.frmEmployeeMng_Load);
            this.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.Controls.SetChildIndex(this.UGJobFile, 0);
            this.Controls.SetChildIndex(this.UBOfficialFileDelete, 0);
            this.Controls.SetChildIndex(this.UBOfficialFileNew, 0);
            this.Controls.SetChildIndex(this.UBOfficialFileDownload, 0);
            this.Controls.SetChildIndex(this.UBOpenFile, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCJobStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCEIsOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTELeaveTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEHireTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEIDCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIsSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEZW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEYX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEDH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECZ)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
