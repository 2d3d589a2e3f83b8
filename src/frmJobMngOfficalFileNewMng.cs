/*
 * A modal dialog that collects a file number, a description, a file type and a local file path,
 * and returns OK only when a path and a type are given and the path exists on disk. Load fills the
 * type list; the "..." button on the read-only path editor is the only way to fill in the path;
 * Save checks the inputs. The entered values stay in the public editors. Each handler reports any
 * exception, prefixed with the operator ID, through WCFLayer and then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using RENRILIA.OA.Common;
using RENRILIA.Base.Base;

namespace RENRILIA.OA.WinWorker
{
    /// <summary>
    /// 作业文件管理
    /// </summary>
    public class frmJobMngOfficalFileNewMng : RENRILIA.Base.Base.frmBaseMng
    {
        private System.Data.DataSet dsJobFile = new RENRILIA.OA.Common.Data.WorkerFileData();

        /// <summary>
        /// 上载的文件全名
        /// </summary>
        private string fullFileName = string.Empty;

        /// <summary>
        /// 文件内容(二进制)
        /// </summary>
        private byte[] byteFile = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFileNo;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFileDesc;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFileName;
        private OpenFileDialog OFDBrowse;

        public string employeeID;
        public LHHComLib.ComboBoxHz2Py UCFileType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private CurrencyManager cm;
        private System.ComponentModel.Container components = null;

        public frmJobMngOfficalFileNewMng()
        {
            InitializeComponent();
        }

        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UCFileType = new LHHComLib.ComboBoxHz2Py();
            this.UTEFileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEFileDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEFileNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.OFDBrowse = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFileDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFileNo)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(185, 6);
            this.UBSave.Size = new System.Drawing.Size(69, 26);
            this.UBSave.TabIndex = 1;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(261, 6);
            this.UBClose.Size = new System.Drawing.Size(70, 26);
            this.UBClose.TabIndex = 2;
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UCFileType);
            this.groupBox1.Controls.Add(this.UTEFileName);
            this.groupBox1.Controls.Add(this.UTEFileDesc);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.UTEFileNo);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Location = new System.Drawing.Point(6, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 142);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "文件信息";
            // 
            // UCFileType
            // 
            appearance3.FontData.Name = "Microsoft Sans Serif";
            appearance3.FontData.SizeInPoints = 8F;
            this.UCFileType.Appearance = appearance3;
            this.UCFileType.CheckedListSettings.CheckStateMember = "";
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
            this.UCFileType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCFileType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCFileType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCFileType.Location = new System.Drawing.Point(79, 46);
            this.UCFileType.Name = "UCFileType";
            this.UCFileType.Size = new System.Drawing.Size(230, 22);
            this.UCFileType.TabIndex = 116;
            this.UCFileType.ValueMember = "ID";
            // 
            // UTEFileName
            // 
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Microsoft Sans Serif";
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            this.UTEFileName.Appearance = appearance4;
            editorButton3.Key = "Browse";
            editorButton3.Text = "...";
            this.UTEFileName.ButtonsRight.Add(editorButton3);
            this.UTEFileName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEFileName.Location = new System.Drawing.Point(79, 107);
            this.UTEFileName.Name = "UTEFileName";
            this.UTEFileName.ReadOnly = true;
            this.UTEFileName.Size = new System.Drawing.Size(230, 23);
            this.UTEFileName.TabIndex = 4;
            this.UTEFileName.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.UTEFileName_EditorButtonClick);
            // 
            // UTEFileDesc
            // 
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Microsoft Sans Serif";
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            this.UTEFileDesc.Appearance = appearance5;
            this.UTEFileDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEFileDesc.Location = new System.Drawing.Point(79, 75);
            this.UTEFileDesc.Name = "UTEFileDesc";
            this.UTEFileDesc.Size = new System.Drawing.Size(230, 23);
            this.UTEFileDesc.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(24, 45);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel4.TabIndex = 74;
            this.ultraLabel4.Text = "文件类型";
            // 
            // ultraLabel2
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(24, 75);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel2.TabIndex = 74;
            this.ultraLabel2.Text = "文件描述";
            // 
            // UTEFileNo
            // 
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.ItalicAsString = "False";
            appearance8.FontData.Name = "Microsoft Sans Serif";
            appearance8.FontData.StrikeoutAsString = "False";
            appearance8.FontData.UnderlineAsString = "False";
            this.UTEFileNo.Appearance = appearance8;
            this.UTEFileNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UTEFileNo.Location = new System.Drawing.Point(79, 16);
            this.UTEFileNo.Name = "UTEFileNo";
            this.UTEFileNo.Size = new System.Drawing.Size(230, 23);
            this.UTEFileNo.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(24, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(77, 22);
            this.ultraLabel1.TabIndex = 72;
            this.ultraLabel1.Text = "文  件  号";
            // 
            // ultraLabel3
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(24, 108);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel3.TabIndex = 77;
            this.ultraLabel3.Text = "文件名称";
            // 
            // frmJobMngOfficalFileNewMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(337, 188);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmJobMngOfficalFileNewMng";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正本文件";
            this.Load += new System.EventHandler(this.frmJobFileMng_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFileDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFileNo)).EndInit();
            this.ResumeLayout(false);

        }

        private void frmJobFileMng_Load(object sender, System.EventArgs e)
        {
            // The type list is bound before defaults are applied, so a default can select an entry
            // that already exists.
            this.InitControl();
            this.SetDefaultValue();
        }

        /// <summary>
        /// Fills UCFileType from the "WorkerFileType" code list. Its designer ValueMember is the
        /// hidden ID column, so the combo's value is the ID while DefCN and DefBIG are the visible
        /// columns.
        /// </summary>
        private void InitControl()
        {
            try
            {
                //初始化类型
                Helper.BindUCCode(UCFileType, "WorkerFileType");

            }
            catch (Exception ex)
            {
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void SetDefaultValue()
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UBClose_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and Cancel leaves the caller with no
            // file to use.
            this.DialogResult = DialogResult.Cancel;
        }


        private void UBSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Each failed check returns early and leaves the dialog open, so the user can
                // correct that field.
                if (!Helper.IsEmpty(this.UTEFileName, "请选择要上传的文件！")) return;
                // The path is checked again at save time because the file may have been moved or
                // deleted after it was picked.
                if (!File.Exists(this.UTEFileName.Text))
                {
                    Helper.MsgError("指定的文件不存在！");
                    return;
                }
                if (!Helper.IsEmpty(this.UCFileType, "请选择文件类型！")) return;

                // OK closes the dialog, and the entered values remain in the public editors.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UTEFileName_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                // "Browse" is the key of the single editor button added in InitializeComponent.
                if ("Browse" == e.Button.Key)
                {
                    // The first filter entry lists common document types, and the second accepts
                    // any file, so the choice is never restricted.
                    OFDBrowse.Filter = "文档类型(*.doc;*.xls;*.txt;*.pdf;*.tiff;*.eml)|*.doc;*.xls;*.txt;*.pdf;*.tiff;*.eml|所有文件(*.*)|*.*";
                    if (DialogResult.OK == OFDBrowse.ShowDialog(this))
                    {
                        // The path changes only on OK, so cancelling the dialog keeps the previous
                        // path.
                        this.UTEFileName.Text = OFDBrowse.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }


    }
}
