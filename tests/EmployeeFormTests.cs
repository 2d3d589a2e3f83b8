/*
 * Tests for the employee form, opened from the list either as 新增 (OpenEmployee with no id) or as
 * 修改 for a seeded employee. They cover the order of the save checks and where focus goes after
 * each, every column that is saved, the switch from new to modify mode after the first save, and
 * loading a stored record with its files. They also cover filling fields from the chosen login
 * user, the expired-user filter on that combo, and closing. Controls are reached by their field
 * names through Get, which also reads private fields, so renaming a field in the form breaks these
 * tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RENRILIA.OA.WinWorker;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The jobs of the employee form (frmEmployeeMngOA).
    /// </summary>
    public class EmployeeFormTests : UiTest
    {
        public EmployeeFormTests(ServerFixture server) : base(server)
        {
        }

        private static UltraDateTimeEditor Date(frmEmployeeMngOA form, string name)
        {
            return Get<UltraDateTimeEditor>(form, name);
        }

        /// <summary>
        /// Returns the names of the four file buttons that are enabled. An empty array means all
        /// four are off, and a length of 4 means all are on.
        /// </summary>
        private static string[] FileButtonsEnabled(frmEmployeeMngOA form)
        {
            return new[] { "UBOfficialFileNew", "UBOfficialFileDownload", "UBOpenFile", "UBOfficialFileDelete" }
                .Where(b => Get<Control>(form, b).Enabled).ToArray();
        }

        /// <summary>
        /// Returns the texts the combo displays, in item order.
        /// </summary>
        private static string[] Texts(UltraCombo combo)
        {
            return combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();
        }

        [Fact]
        public void SaveChecksCompanyHireTimeAndContractEndInTurn()
        {
            frmEmployeeMngOA form = OpenEmployee();
            Assert.Equal(new[] { "请选择公司归属！" }, Answer(() => Click(form, "UBSave"), DialogResult.OK));
            Assert.Same(form.UCBranch, form.ActiveControl);
            form.UCBranch.Value = "SH";
            Assert.Equal(new[] { "请选择入职时间！" }, Answer(() => Click(form, "UBSave"), DialogResult.OK));
            Assert.Same(Date(form, "UDTEHireTime"), form.ActiveControl);
            Date(form, "UDTEHireTime").Value = new DateTime(2021, 3, 1);
            Assert.Equal(new[] { "请选择合同到期时间！" }, Answer(() => Click(form, "UBSave"), DialogResult.OK));
            Assert.Same(Date(form, "UDTELeaveTime"), form.ActiveControl);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Employee"));
        }

        [Fact]
        public void CreateSavesEveryFieldThenSavingAgainUpdatesTheSameRecord()
        {
            frmEmployeeMngOA form = OpenEmployee();
            Assert.Equal("新增员工档案", form.Text);
            Assert.True(Get<Control>(form, "UBSave").Enabled);
            // In new mode the file buttons stay off; after the first save (see below) all four
            // come on.
            Assert.Empty(FileButtonsEnabled(form));
            Assert.Equal(new[] { "正常", "失效" }, Texts(form.UCJobStatus));
            // Sorted because the order of the branch items is not part of what is checked.
            Assert.Equal(new[] { "上海分公司", "北京分公司" }, Texts(form.UCBranch).OrderBy(b => b));

            form.UCPrincipal.Value = "wangwu";
            form.UTEEmployeeName.Text = "王五";
            Get<UltraOptionSet>(form, "UOSIsSex").Value = false;
            Date(form, "UDTEBirthday").Value = new DateTime(1990, 5, 6);
            form.UTEIDCardNo.Text = "310101199005061234";
            form.UCJobStatus.Value = "Normal";
            Date(form, "UDTEHireTime").Value = new DateTime(2021, 3, 1);
            form.UCBranch.Value = "BJ";
            Date(form, "UDTELeaveTime").Value = new DateTime(2024, 2, 29);
            form.UTEZW.Text = "会计";
            form.UTEYX.Text = "ww@example.com";
            form.UTEDH.Text = "010-1";
            form.UTECZ.Text = "010-2";
            form.UTEMobile.Text = "13900000009";
            form.UTEAddress.Text = "北京市东城区";
            Get<TextBox>(form, "UTEMemo").Text = "备注";
            Assert.Equal(new[] { "保存成功！" }, Answer(() => Click(form, "UBSave"), DialogResult.OK));

            DataRow row = Table("SELECT * FROM Employee").Rows.Cast<DataRow>().Single();
            // These are the first 18 Employee columns in table order. The id is whatever the form
            // took for the new record, and the last value is the logged-in operator as creator.
            Assert.Equal(new object[] { form.id, "wangwu", "王五", "310101199005061234", "备注", "13900000009", "北京市东城区",
                new DateTime(1990, 5, 6), new DateTime(2021, 3, 1), new DateTime(2024, 2, 29), "Normal", false, "BJ",
                "会计", "010-1", "ww@example.com", "010-2", "zhangsan" }, row.ItemArray.Take(18));
            // This passes for any CreateTime no more than a minute before the test's own clock.
            Assert.True((DateTime.Now - (DateTime)row["CreateTime"]).TotalMinutes < 1);
            // After the first save the form is in modify mode. The second save below must
            // therefore update the same row, which the count of 1 confirms.
            Assert.Equal("M", form.mode);
            Assert.Equal(4, FileButtonsEnabled(form).Length);

            Get<TextBox>(form, "UTEMemo").Text = "改过";
            Assert.Equal(new[] { "保存成功！" }, Answer(() => Click(form, "UBSave"), DialogResult.OK));
            Assert.Equal("改过", Sql("SELECT Memo FROM Employee WHERE EmployeeID = @p0", form.id));
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Employee"));
        }

        [Fact]
        public void EditShowsTheStoredRecordWithItsFilesAndSavesChanges()
        {
            // One file is enabled and one is disabled, so only F-1 should appear in the file grid.
            Sql("INSERT INTO Employee (EmployeeID, OperatorID, EmployeeName, Mobile, HireTime, LeaveTime, EmployeeStatusID, IsSex, BranchID, OperatorEmail) " +
                "VALUES ('E9', 'lisi', '李四', '13800000002', '2019-07-01 00:00:00', '2022-06-30 00:00:00', 'Disabled', 1, 'BJ', 'lisi@example.com');" +
                "INSERT INTO WorkerFile (EmployeeID, WorkerFileNo, WorkerFileTypeID, IsDisabled) VALUES ('E9', 'F-1', 'Contract', 0), ('E9', 'F-2', 'Diploma', 1)");
            frmEmployeeMngOA form = OpenEmployee("E9");
            Assert.Equal("员工：李四", form.Text);
            Assert.Equal("lisi", form.UCPrincipal.Value);
            Assert.Equal("13800000002", form.UTEMobile.Text);
            Assert.Equal(new DateTime(2019, 7, 1), Date(form, "UDTEHireTime").Value);
            // The insert gives no Birthday, so the loaded record's null leaves the editor with no
            // value.
            Assert.Null(Date(form, "UDTEBirthday").Value);
            Assert.Equal("Disabled", form.UCJobStatus.Value);
            Assert.Equal(true, Get<UltraOptionSet>(form, "UOSIsSex").Value);
            Assert.Equal("BJ", form.UCBranch.Value);
            Assert.Equal("lisi@example.com", form.UTEYX.Text);
            Assert.Equal(new[] { "F-1" }, Column(form, "UGJobFile", "WorkerFileNo"));
            // The expired-user filter is off when an existing record is edited, but on for a new
            // one (see the filter test).
            Assert.False(Get<Control>(form, "UCEIsOperator").Enabled);
            Assert.Equal(4, FileButtonsEnabled(form).Length);

            form.UTEMobile.Text = "13800000099";
            Assert.Equal(new[] { "保存成功！" }, Answer(() => Click(form, "UBSave"), DialogResult.OK));
            Assert.Equal("13800000099", Sql("SELECT Mobile FROM Employee WHERE EmployeeID = 'E9'"));
        }

        [Fact]
        public void LeavingTheLoginUserFillsNameAndContactsFromThatOperator()
        {
            frmEmployeeMngOA form = OpenEmployee();
            form.UTEEmployeeName.Text = "某人";
            // Moving focus into the combo and then out triggers its leave handling. With no
            // operator chosen, the typed name is left as it is.
            form.UCPrincipal.Focus();
            form.UTEMobile.Focus();
            Assert.Equal("某人", form.UTEEmployeeName.Text);

            form.UCPrincipal.Focus();
            // With an operator chosen, leaving the combo overwrites the name, phone, fax and email
            // fields with that operator's values.
            form.UCPrincipal.Value = "lisi";
            form.UTEMobile.Focus();
            Assert.Equal(new[] { "李四", "010-60000003", "010-60000004", "lisi@example.com" },
                new[] { form.UTEEmployeeName.Text, form.UTEDH.Text, form.UTECZ.Text, form.UTEYX.Text });
        }

        [Fact]
        public void ExpiredUserFilterListsOnlyOperatorsStillValid()
        {
            frmEmployeeMngOA form = OpenEmployee();
            CheckBox filter = Get<CheckBox>(form, "UCEIsOperator");
            Assert.True(filter.Enabled);
            Assert.Equal(new[] { "张三", "李四", "王五" }, Texts(form.UCPrincipal));
            filter.Checked = true;
            Assert.Equal(new[] { "张三", "王五" }, Texts(form.UCPrincipal));
            filter.Checked = false;
            Assert.Equal(new[] { "张三", "李四", "王五" }, Texts(form.UCPrincipal));
            Assert.Equal(new[] { "OperatorName" }, form.UCPrincipal.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden).Select(c => c.Key));
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            frmEmployeeMngOA form = OpenEmployee();
            Click(form, "UBClose");
            Assert.True(form.IsDisposed);
            Assert.DoesNotContain(form, main.MdiChildren);
        }
    }
}
