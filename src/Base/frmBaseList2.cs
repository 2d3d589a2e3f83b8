/*
 * Fetches a list from the server and shows it in a grid. Search sends the derived form's condition
 * and procedure name through WCFLayer.GetDataSetBySPCondition, keeps the reply in dsList and hands
 * it to LoadUGList for binding. On load, InitUGList runs before the first Search, so the derived
 * form's grid setup is in place before data arrives. Of the operation buttons, only 查询 and 关闭 get
 * handlers here, and 设置 starts hidden.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace RENRILIA.Base.Base
{
    /// <summary>
    /// Base of the list forms: a condition box, an operation box (查询, 新增, 修改, 导出, 设置,
    /// 关闭) and the list grid. The derived form names its list procedure in sp and builds the
    /// condition in GetWhereString; the list is searched once when the form loads and on each 查询.
    /// </summary>
    public class frmBaseList2 : Form
    {
        /// <summary>
        /// Read by the first Search during Load, so it needs a value before the form loads.
        /// </summary>
        protected string sp;
        /// <summary>
        /// Replaced by each successful Search; overrides of LoadUGList read it after it is set.
        /// </summary>
        protected DataSet dsList;

        protected UltraGrid UGList;
        protected Infragistics.Win.Misc.UltraGroupBox UGBCondition;
        protected Infragistics.Win.Misc.UltraGroupBox UGBOperation;
        protected Infragistics.Win.Misc.UltraButton UBSearch;
        protected Infragistics.Win.Misc.UltraButton UBNew;
        protected Infragistics.Win.Misc.UltraButton UBModify;
        protected Infragistics.Win.Misc.UltraButton UBExport;
        protected Infragistics.Win.Misc.UltraButton UBSet;
        protected Infragistics.Win.Misc.UltraButton UBClose;

        public frmBaseList2()
        {
            InitializeComponent();
        }

        protected virtual void InitUGList()
        {
        }

        /// <summary>
        /// Shows the first table of dsList in the grid.
        /// </summary>
        protected virtual void LoadUGList()
        {
            // Only the first table is shown; any further tables in the reply stay in dsList.
            this.UGList.DataSource = dsList.Tables[0];
            this.UGList.DataBind();
        }

        /// <summary>
        /// The empty default sends an empty condition to the procedure.
        /// </summary>
        protected virtual string GetWhereString()
        {
            return string.Empty;
        }

        protected virtual void UGList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void Search()
        {
            try
            {
                // If the call throws, dsList keeps its previous result and the grid is not
                // rebound.
                dsList = WCFLayer.GetDataSetBySPCondition(GetWhereString(), sp);
                LoadUGList();
            }
            catch (Exception ex)
            {
                // The failure is reported to the server with the operator's id before it is thrown
                // again, so the caller still gets the exception.
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void frmBaseList2_Load(object sender, EventArgs e)
        {
            InitUGList();
            Search();
        }

        private void UBSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void UBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.UGList = new UltraGrid();
            this.UGBCondition = new Infragistics.Win.Misc.UltraGroupBox();
            this.UGBOperation = new Infragistics.Win.Misc.UltraGroupBox();
            this.UBSearch = new Infragistics.Win.Misc.UltraButton();
            this.UBNew = new Infragistics.Win.Misc.UltraButton();
            this.UBModify = new Infragistics.Win.Misc.UltraButton();
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            this.UBClose = new Infragistics.Win.Misc.UltraButton();
            this.UGBOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // UGList
            // 
            this.UGList.Name = "UGList";
            // 
            // UGBCondition
            // 
            this.UGBCondition.Location = new System.Drawing.Point(184, 1);
            this.UGBCondition.Name = "UGBCondition";
            this.UGBCondition.Text = "查询条件";
            // 
            // UGBOperation
            // 
            this.UGBOperation.Controls.Add(this.UBSearch);
            this.UGBOperation.Controls.Add(this.UBNew);
            this.UGBOperation.Controls.Add(this.UBModify);
            this.UGBOperation.Controls.Add(this.UBExport);
            this.UGBOperation.Controls.Add(this.UBSet);
            this.UGBOperation.Controls.Add(this.UBClose);
            this.UGBOperation.Name = "UGBOperation";
            this.UGBOperation.Text = "操作";
            // 
            // UBSearch
            // 
            this.UBSearch.Location = new System.Drawing.Point(8, 22);
            this.UBSearch.Name = "UBSearch";
            this.UBSearch.Text = "查询";
            this.UBSearch.Click += new System.EventHandler(this.UBSearch_Click);
            // 
            // UBNew
            // 
            this.UBNew.Location = new System.Drawing.Point(8, 51);
            this.UBNew.Name = "UBNew";
            this.UBNew.Text = "新增";
            // 
            // UBModify
            // 
            this.UBModify.Location = new System.Drawing.Point(8, 80);
            this.UBModify.Name = "UBModify";
            this.UBModify.Text = "修改";
            // 
            // UBExport
            // 
            this.UBExport.Name = "UBExport";
            this.UBExport.Text = "导出";
            // 
            // UBSet
            // 
            this.UBSet.Name = "UBSet";
            this.UBSet.Text = "设置";
            this.UBSet.Visible = false;
            // 
            // UBClose
            // 
            this.UBClose.Name = "UBClose";
            this.UBClose.Text = "关闭";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // frmBaseList2
            // 
            this.Controls.Add(this.UGList);
            this.Controls.Add(this.UGBCondition);
            this.Controls.Add(this.UGBOperation);
            this.Name = "frmBaseList2";
            this.Load += new System.EventHandler(this.frmBaseList2_Load);
            this.UGBOperation.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
