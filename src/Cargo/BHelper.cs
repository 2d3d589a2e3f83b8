using System.Data;
using Infragistics.Win.UltraWinGrid;
using RENRILIA.Base.Base;

namespace RENRILIA.Cargo.Base
{
    /// <summary>
    /// Binding helpers for the branch (company) lists.
    /// </summary>
    public static class BHelper
    {
        /// <summary>
        /// Binds the branches: value BranchID, text BranchShort.
        /// </summary>
        public static void BindUCBranch(UltraCombo combo)
        {
            combo.ValueMember = "BranchID";
            combo.DisplayMember = "BranchShort";
            combo.DataSource = new DataView(Helper.memoryDB.Tables["Branch"]);
        }
    }
}
