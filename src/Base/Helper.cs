using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace RENRILIA.Base.Base
{
    /// <summary>
    /// The program's shared state and helpers: the signed-in operator, the reference data
    /// loaded at start, binding of grids and combos, database values and messages.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// The operator the program runs for, set at start.
        /// </summary>
        public static string operatorID;

        /// <summary>
        /// The reference tables loaded once at start: Operator, Branch and Code.
        /// </summary>
        public static DataSet memoryDB;

        public static void InitUltraGrid(UltraGrid grid, string caption)
        {
            grid.Text = caption;
        }

        /// <summary>
        /// Makes the grid's columns read-only.
        /// </summary>
        public static void InitUGColumnViewMode(UltraGrid grid)
        {
            grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
        }

        /// <summary>
        /// Binds the codes of one type: value ID, text DefCN.
        /// </summary>
        public static void BindUCCode(UltraCombo combo, string codeType)
        {
            DataView view = new DataView(memoryDB.Tables["Code"]);
            view.RowFilter = "CodeType='" + codeType + "'";
            combo.ValueMember = "ID";
            combo.DisplayMember = "DefCN";
            combo.DataSource = view;
        }

        /// <summary>
        /// The query-rights clause of the operator's role for the form; empty when none is set.
        /// </summary>
        public static string GetSecuString(string formName)
        {
            return WCFLayer.Proxy.GetSecuString(operatorID, formName);
        }

        public static DateTime GetSysTime()
        {
            return WCFLayer.GetSysTime();
        }

        public static string GetDBString(object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        /// <summary>
        /// The date, or null for an empty value so that a date editor stays empty.
        /// </summary>
        public static object GetDBDateTime(object value)
        {
            return value == null || value == DBNull.Value ? null : (object)Convert.ToDateTime(value);
        }

        public static bool GetDBBool(object value)
        {
            return value != null && value != DBNull.Value && Convert.ToBoolean(value);
        }

        /// <summary>
        /// The control's value for a DataRow: DBNull when it is empty.
        /// </summary>
        public static object GetControlValue(Control control)
        {
            object value;
            if (control is UltraCombo)
            {
                value = ((UltraCombo)control).Value;
            }
            else if (control is UltraDateTimeEditor)
            {
                value = ((UltraDateTimeEditor)control).Value;
            }
            else if (control is UltraOptionSet)
            {
                value = ((UltraOptionSet)control).Value;
            }
            else
            {
                value = control.Text;
            }
            return GetDBString(value) == string.Empty ? DBNull.Value : value;
        }

        /// <summary>
        /// True when the control has a value; otherwise shows the message and returns false.
        /// </summary>
        public static bool IsEmpty(Control control, string message)
        {
            if (GetControlValue(control) != DBNull.Value)
            {
                return true;
            }
            MsgInformation(message);
            return false;
        }

        public static void MsgInformation(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgError(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult MsgConfirm(string message)
        {
            return MessageBox.Show(message, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
