namespace RENRILIA.OA.WinWorker
{
    partial class frmEmployeeListOA
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 1);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 1);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeListOA));
            this.UTEEmployeeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.UCPrincipal = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEIDCardNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UBRefresh = new Infragistics.Win.Misc.UltraButton();

            ((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGBCondition)).BeginInit();
            this.UGBCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGBOperation)).BeginInit();
            this.UGBOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEIDCardNo)).BeginInit();

            this.SuspendLayout();
            // 
            // UGList
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.UGList.DisplayLayout.Appearance = appearance1;
            this.UGList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UGList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UGList.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到此处以对该列进行分组！";
            this.UGList.DisplayLayout.MaxColScrollRegions = 1;
            this.UGList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UGList.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.UGList.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.UGList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.UGList.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.WithinBand;
            this.UGList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGList.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.UGList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UGList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.UGList.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UGList.DisplayLayout.Override.CellAppearance = appearance5;
            this.UGList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.UGList.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            this.UGList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.UGList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            this.UGList.DisplayLayout.Override.RowAppearance = appearance7;
            this.UGList.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.UGList.DisplayLayout.Override.RowSelectorWidth = 30;
            appearance8.TextHAlignAsString = "Right";
            this.UGList.DisplayLayout.Override.SummaryFooterCaptionAppearance = appearance8;
            this.UGList.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UGList.DisplayLayout.Override.TemplateAddRowPromptAppearance = appearance9;
            this.UGList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UGList.Location = new System.Drawing.Point(184, 119);
            this.UGList.Size = new System.Drawing.Size(830, 548);
            this.UGList.TabIndex = 0;
            this.UGList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGList_InitializeLayout);
            this.UGList.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UGList_DoubleClickRow);


            // 
            // UBSet
            // 
            this.UBSet.Location = new System.Drawing.Point(188, 51);
            this.UBSet.Size = new System.Drawing.Size(82, 28);
            this.UBSet.TabIndex = 6;
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(188, 22);
            this.UBClose.Size = new System.Drawing.Size(82, 28);
            this.UBClose.TabIndex = 5;
            // 
            // UBExport
            // 
            this.UBExport.Enabled = false;
            this.UBExport.Location = new System.Drawing.Point(98, 22);
            this.UBExport.Size = new System.Drawing.Size(82, 28);
            this.UBExport.TabIndex = 3;
            this.UBExport.Visible = false;
            // 
            // UBModify
            // 
            this.UBModify.Size = new System.Drawing.Size(82, 28);
            this.UBModify.Click += new System.EventHandler(this.UBModify_Click);
            // 
            // UBNew
            // 
            this.UBNew.Enabled = true;
            this.UBNew.Size = new System.Drawing.Size(82, 28);
            this.UBNew.Click += new System.EventHandler(this.UBNew_Click);

            // 
            // UGBCondition
            // 
            this.UGBCondition.Controls.Add(this.UCPrincipal);
            this.UGBCondition.Controls.Add(this.UCBranch);
            this.UGBCondition.Controls.Add(this.ultraLabel1);
            this.UGBCondition.Controls.Add(this.ultraLabel11);
            this.UGBCondition.Controls.Add(this.UTEIDCardNo);
            this.UGBCondition.Controls.Add(this.ultraLabel3);
            this.UGBCondition.Controls.Add(this.UTEMobile);
            this.UGBCondition.Controls.Add(this.ultraLabel2);
            this.UGBCondition.Controls.Add(this.UTEEmployeeName);
            this.UGBCondition.Controls.Add(this.ultraLabel20);
            this.UGBCondition.Size = new System.Drawing.Size(547, 114);
            
            this.UGBCondition.Controls.SetChildIndex(this.ultraLabel20, 0);
            this.UGBCondition.Controls.SetChildIndex(this.UTEEmployeeName, 0);
            this.UGBCondition.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.UGBCondition.Controls.SetChildIndex(this.UTEMobile, 0);
            this.UGBCondition.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.UGBCondition.Controls.SetChildIndex(this.UTEIDCardNo, 0);
            this.UGBCondition.Controls.SetChildIndex(this.ultraLabel11, 0);
            this.UGBCondition.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.UGBCondition.Controls.SetChildIndex(this.UCBranch, 0);
            this.UGBCondition.Controls.SetChildIndex(this.UCPrincipal, 0);
            // 
            // UGBOperation
            // 
            this.UGBOperation.Controls.Add(this.UBRefresh);
            this.UGBOperation.Location = new System.Drawing.Point(735, 1);
            this.UGBOperation.Size = new System.Drawing.Size(279, 114);
            
            this.UGBOperation.Controls.SetChildIndex(this.UBSet, 0);
            this.UGBOperation.Controls.SetChildIndex(this.UBNew, 0);
            this.UGBOperation.Controls.SetChildIndex(this.UBModify, 0);
            this.UGBOperation.Controls.SetChildIndex(this.UBExport, 0);
            this.UGBOperation.Controls.SetChildIndex(this.UBClose, 0);
            this.UGBOperation.Controls.SetChildIndex(this.UBSearch, 0);
            this.UGBOperation.Controls.SetChildIndex(this.UBRefresh, 0);
            // 
            // UBSearch
            // 
            this.UBSearch.Size = new System.Drawing.Size(82, 28);
            this.UBSearch.Click += new System.EventHandler(this.UBSearch_Click_1);
            // 
            // UTEEmployeeName
            // 
            appearance10.FontData.BoldAsString = "False";
            appearance10.FontData.ItalicAsString = "False";
            appearance10.FontData.Name = "Microsoft Sans Serif";
            appearance10.FontData.StrikeoutAsString = "False";
            appearance10.FontData.UnderlineAsString = "False";
            this.UTEEmployeeName.Appearance = appearance10;
            this.UTEEmployeeName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.UTEEmployeeName.Location = new System.Drawing.Point(79, 28);
            this.UTEEmployeeName.Name = "UTEEmployeeName";
            this.UTEEmployeeName.Size = new System.Drawing.Size(166, 21);
            this.UTEEmployeeName.TabIndex = 1;
            // 
            // ultraLabel20
            // 
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel20.Appearance = appearance11;
            this.ultraLabel20.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel20.Location = new System.Drawing.Point(5, 28);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(70, 22);
            this.ultraLabel20.TabIndex = 90;
            this.ultraLabel20.Text = "姓        名";
            // 
            // ultraLabel11
            // 
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance12;
            this.ultraLabel11.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel11.Location = new System.Drawing.Point(266, 28);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel11.TabIndex = 106;
            this.ultraLabel11.Text = "分  公  司";
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // UCBranch
            // 
            appearance13.FontData.Name = "Microsoft Sans Serif";
            this.UCBranch.Appearance = appearance13;
            this.UCBranch.CheckedListSettings.CheckStateMember = "";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 192;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.UCBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCBranch.Location = new System.Drawing.Point(335, 28);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(166, 22);
            this.UCBranch.TabIndex = 4;
            this.UCBranch.ValueMember = "BranchID";
            // 
            // UCPrincipal
            // 
            appearance14.FontData.Name = "Microsoft Sans Serif";
            this.UCPrincipal.Appearance = appearance14;
            this.UCPrincipal.CheckedListSettings.CheckStateMember = "";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn3.Header.Caption = "操作员简码";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "操作员姓名";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 86;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCPrincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.UCPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCPrincipal.Location = new System.Drawing.Point(335, 57);
            this.UCPrincipal.Name = "UCPrincipal";
            this.UCPrincipal.Size = new System.Drawing.Size(166, 22);
            this.UCPrincipal.TabIndex = 5;
            this.UCPrincipal.ValueMember = "OperatorID";
            // 
            // ultraLabel1
            // 
            appearance15.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(266, 57);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel1.TabIndex = 106;
            this.ultraLabel1.Text = "用  户  名";
            // 
            // ultraLabel2
            // 
            appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance16;
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(5, 57);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 22);
            this.ultraLabel2.TabIndex = 90;
            this.ultraLabel2.Text = "手  机  号";
            // 
            // UTEMobile
            // 
            appearance17.FontData.BoldAsString = "False";
            appearance17.FontData.ItalicAsString = "False";
            appearance17.FontData.Name = "Microsoft Sans Serif";
            appearance17.FontData.StrikeoutAsString = "False";
            appearance17.FontData.UnderlineAsString = "False";
            this.UTEMobile.Appearance = appearance17;
            this.UTEMobile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.UTEMobile.Location = new System.Drawing.Point(79, 57);
            this.UTEMobile.Name = "UTEMobile";
            this.UTEMobile.Size = new System.Drawing.Size(166, 21);
            this.UTEMobile.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            appearance18.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance18;
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(5, 85);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 22);
            this.ultraLabel3.TabIndex = 90;
            this.ultraLabel3.Text = "身份证号";
            // 
            // UTEIDCardNo
            // 
            appearance19.FontData.BoldAsString = "False";
            appearance19.FontData.ItalicAsString = "False";
            appearance19.FontData.Name = "Microsoft Sans Serif";
            appearance19.FontData.StrikeoutAsString = "False";
            appearance19.FontData.UnderlineAsString = "False";
            this.UTEIDCardNo.Appearance = appearance19;
            this.UTEIDCardNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.UTEIDCardNo.Location = new System.Drawing.Point(79, 85);
            this.UTEIDCardNo.Name = "UTEIDCardNo";
            this.UTEIDCardNo.Size = new System.Drawing.Size(166, 21);
            this.UTEIDCardNo.TabIndex = 3;
            // 
            // UBRefresh
            // 
            appearance20.Image = resources.GetObject("appearance11.Image");
            this.UBRefresh.Appearance = appearance20;
            this.UBRefresh.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.UBRefresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBRefresh.Location = new System.Drawing.Point(98, 51);
            this.UBRefresh.Name = "UBRefresh";
            this.UBRefresh.TabIndex = 4;
            this.UBRefresh.Text = "刷新";
            this.UBRefresh.Size = new System.Drawing.Size(82, 28);
            this.UBRefresh.Click += new System.EventHandler(this.UBOfficialFileDownload_Click);

            this.c1SizerLight1.SetAutoResize(this, true);
            // 
            // frmEmployeeListOA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1016, 675);
            this.Name = "frmEmployeeListOA";
            this.Text = "员工档案列表";
            this.Load += new System.EventHandler(this.frmEmployeeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGBCondition)).EndInit();
            this.UGBCondition.ResumeLayout(false);
            this.UGBCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGBOperation)).EndInit();
            this.UGBOperation.ResumeLayout(false);


            ((System.ComponentModel.ISupportInitialize)(this.UTEEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEIDCardNo)).EndInit();

            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEEmployeeName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        public LHHComLib.ComboBoxHz2Py UCBranch;
        public LHHComLib.ComboBoxHz2Py UCPrincipal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMobile;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIDCardNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton UBRefresh;
        private string id;
    }
}
