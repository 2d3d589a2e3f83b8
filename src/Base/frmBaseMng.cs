using System.Windows.Forms;

namespace RENRILIA.Base.Base
{
    /// <summary>
    /// Base of the forms that create or modify one record: the 保存 and 关闭 buttons, the mode
    /// ("N" new, "M" modify) and id of the record, and the DataChanged event that hands a saved
    /// record's id back to the list that opened the form.
    /// </summary>
    public class frmBaseMng : Form
    {
        public delegate void DataChangedEventHandler(string id);

        public event DataChangedEventHandler DataChanged;

        public string mode;
        public string id;

        /// <summary>
        /// True while the derived form fills its controls.
        /// </summary>
        protected bool isLoading;

        protected Infragistics.Win.Misc.UltraButton UBSave;
        protected Infragistics.Win.Misc.UltraButton UBClose;

        public frmBaseMng()
        {
            InitializeComponent();
        }

        protected void OnDataChanged(string id)
        {
            if (DataChanged != null)
            {
                DataChanged(id);
            }
        }

        private void InitializeComponent()
        {
            this.UBSave = new Infragistics.Win.Misc.UltraButton();
            this.UBClose = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Name = "UBSave";
            this.UBSave.Text = "保存";
            // 
            // UBClose
            // 
            this.UBClose.Name = "UBClose";
            this.UBClose.Text = "关闭";
            // 
            // frmBaseMng
            // 
            this.Controls.Add(this.UBSave);
            this.Controls.Add(this.UBClose);
            this.Name = "frmBaseMng";
            this.ResumeLayout(false);
        }
    }
}
