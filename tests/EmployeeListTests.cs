/*
 * Tests for the employee list, the first MDI child that Open finds in the main window. The
 * constructor seeds three employees across two branches. The tests cover searching by each filter
 * and by filters combined, an operator with no query right, and opening the employee form through
 * 新增, 修改 or a double-click. They also cover the refresh that creates records for operators that
 * have none, its failure path, and closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RENRILIA.OA.WinWorker;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The jobs of the employee list (frmEmployeeListOA).
    /// </summary>
    public class EmployeeListTests : UiTest
    {
        public EmployeeListTests(ServerFixture server) : base(server)
        {
            // The apostrophe in E2's name is doubled only to write this SQL literal. The stored
            // name has a single quote, and a later search looks for it.
            Sql("INSERT INTO Employee (EmployeeID, EmployeeName, BranchID, OperatorID, Mobile, IDCardNo, EmployeeStatusID) VALUES " +
                "('E1', '张三丰', 'SH', 'zhangsan', '13900000001', '310101199001011234', 'Normal'), " +
                "('E2', 'O''Brien', 'BJ', 'lisi', '13900000002', '110101198502021111', 'Normal'), " +
                "('E3', '李小龙', 'BJ', 'wangwu', '13700000003', '110101197003033333', 'Normal')");
        }

        /// <summary>
        /// All five filters are set on each call, so values from an earlier search never carry
        /// over; null clears a combo.
        /// </summary>
        private static void Search(frmEmployeeListOA list, string name, string mobile, string idCard, object branch, object login)
        {
            list.UTEEmployeeName.Text = name;
            list.UTEMobile.Text = mobile;
            list.UTEIDCardNo.Text = idCard;
            list.UCBranch.Value = branch;
            list.UCPrincipal.Value = login;
            Click(list, "UBSearch");
        }

        [Fact]
        public void OpeningListsEveryEmployeeAndSearchFindsByName()
        {
            frmEmployeeListOA list = Open();
            // Opening the list already runs an unfiltered search.
            Assert.Equal(new[] { "E1", "E2", "E3" }, Column(list, "UGList", "EmployeeID").OrderBy(id => id));

            Search(list, "小龙", "", "", null, null);
            Assert.Equal(new[] { "李小龙" }, Column(list, "UGList", "EmployeeName"));
        }

        [Fact]
        public void SearchFiltersMatchSubstringsOrExactValuesAndCombine()
        {
            frmEmployeeListOA list = Open();
            // Mobile and ID card match substrings: "1390000" excludes E3, which starts 137, and
            // the ID fragment fits only E2. Branch and login match exact values and combine with
            // each other. The quote in "O'B" must still find its row.
            Search(list, "", "1390000", "", null, null);
            Assert.Equal(new[] { "E1", "E2" }, Column(list, "UGList", "EmployeeID").OrderBy(id => id));
            Search(list, "", "", "19850202", null, null);
            Assert.Equal(new[] { "E2" }, Column(list, "UGList", "EmployeeID"));
            Search(list, "", "", "", "BJ", null);
            Assert.Equal(new[] { "E2", "E3" }, Column(list, "UGList", "EmployeeID").OrderBy(id => id));
            Search(list, "", "", "", "BJ", "wangwu");
            Assert.Equal(new[] { "E3" }, Column(list, "UGList", "EmployeeID"));
            Search(list, "O'B", "", "", null, null);
            Assert.Equal(new[] { "O'Brien" }, Column(list, "UGList", "EmployeeName"));
        }

        [Fact]
        public void OperatorWithoutQueryRightIsToldAndSeesNoRows()
        {
            frmEmployeeListOA list = null;
            // The list is assigned inside the action because its message box appears while Open
            // runs, and Answer must already be watching for it. That operator has no query-right
            // clause for the list.
            var shown = Answer(() => list = Open("wangwu"), DialogResult.OK);
            Assert.Single(shown);
            Assert.StartsWith("没有配置查询权限", shown[0]);
            Assert.Empty(Column(list, "UGList", "EmployeeID"));
        }
    
        /// <summary>
        /// Fills the three dates the employee form asks for and saves it.
        /// </summary>
        private static System.Collections.Generic.List<string> Save(frmEmployeeMngOA form)
        {
            // Fills only the two dates the form requires; each caller sets the branch itself,
            // because the save checks the branch first.
            Get<UltraDateTimeEditor>(form, "UDTEHireTime").Value = new DateTime(2020, 1, 1);
            Get<UltraDateTimeEditor>(form, "UDTELeaveTime").Value = new DateTime(2025, 1, 1);
            return Answer(() => Click(form, "UBSave"), DialogResult.OK);
        }

        [Fact]
        public void NewOpensEmployeeFormInTheMainWindowAndItsSaveAddsTheRow()
        {
            frmEmployeeListOA list = Open();
            Click(list, "UBNew");
            // The new employee form opens in the main window, not inside the list.
            frmEmployeeMngOA form = main.MdiChildren.OfType<frmEmployeeMngOA>().Single();
            Assert.Equal("N", form.mode);
            form.UCBranch.Value = "BJ";
            form.UTEEmployeeName.Text = "赵六";
            Assert.Equal(new[] { "保存成功！" }, Save(form));
            // After the save the list reloads and includes the new id.
            Assert.Equal(new[] { form.id, "E1", "E2", "E3" }, Column(list, "UGList", "EmployeeID").OrderBy(id => id));
            Assert.Contains("赵六", Column(list, "UGList", "EmployeeName"));
        }

        [Fact]
        public void ModifyAndDoubleClickOpenTheChosenEmployeeAndItsSaveUpdatesTheRow()
        {
            frmEmployeeListOA list = Open();
            Assert.Equal(new[] { "请选择要修改的员工！" }, Answer(() => Click(list, "UBModify"), DialogResult.OK));
            // With no row chosen, 修改 only warns, and the list stays the only child window.
            Assert.Single(main.MdiChildren);

            // The row is found by id because the grid order is not fixed.
            Choose(list, "UGList", Column(list, "UGList", "EmployeeID").IndexOf("E3"));
            Click(list, "UBModify");
            frmEmployeeMngOA form = main.MdiChildren.OfType<frmEmployeeMngOA>().Single();
            Assert.Equal("M", form.mode);
            Assert.Equal("E3", form.id);
            form.UTEEmployeeName.Text = "李小龙二";
            Assert.Equal(new[] { "保存成功！" }, Save(form));
            Assert.Equal(3, Column(list, "UGList", "EmployeeID").Count);
            Assert.Equal("李小龙二", Column(list, "UGList", "EmployeeName")[Column(list, "UGList", "EmployeeID").IndexOf("E3")]);
            // Closing this form first means the double-click below leaves exactly one employee
            // form for Single to find.
            form.Close();

            int row = Column(list, "UGList", "EmployeeID").IndexOf("E2");
            Choose(list, "UGList", row);
            // This invokes the inner grid's protected OnCellDoubleClick by reflection, which
            // raises CellDoubleClick as a user's double-click would. Pump then lets the form open.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Grid(list, "UGList"), new object[] { new DataGridViewCellEventArgs(1, row) });
            Pump();
            Assert.Equal("E2", main.MdiChildren.OfType<frmEmployeeMngOA>().Single().id);
        }

        [Fact]
        public void RefreshAddsARecordForEachOperatorWithoutOneOnce()
        {
            // After this delete, only the login operator still has an employee record.
            Sql("DELETE FROM Employee WHERE EmployeeID IN ('E2', 'E3')");
            frmEmployeeListOA list = Open();
            // Refresh creates one record for each operator without one and copies its name,
            // mobile, branch and status. The ids "1" and "2" are the ones the test expects from
            // the server's counter, and Creater is the logged-in operator. Ordering by OperatorID
            // fixes the row order.
            Assert.Equal(new[] { "更新完成！" }, Answer(() => Click(list, "UBRefresh"), DialogResult.OK));
            var rows = Table("SELECT OperatorID, EmployeeID, EmployeeName, Mobile, BranchID, EmployeeStatusID, Creater, CreateTime FROM Employee ORDER BY OperatorID").Rows;
            Assert.Equal(new object[] { "lisi", "1", "李四", "13800000002", "BJ", "Disabled", "zhangsan" }, rows[0].ItemArray.Take(7));
            Assert.Equal(new object[] { "wangwu", "2", "王五", "13800000003", "SH", "Normal", "zhangsan" }, rows[1].ItemArray.Take(7));
            Assert.Equal(new object[] { "zhangsan", "E1", "张三丰" }, rows[2].ItemArray.Take(3));
            Assert.NotEqual(DBNull.Value, rows[0]["CreateTime"]);

            // The second refresh finds no operator without a record, so the count stays at 3.
            Assert.Equal(new[] { "更新完成！" }, Answer(() => Click(list, "UBRefresh"), DialogResult.OK));
            Assert.Equal(3L, Sql("SELECT COUNT(*) FROM Employee"));
        }

        [Fact]
        public void RefreshThatCannotSaveSaysSoAndAddsNothing()
        {
            // Renaming E1 to "2" makes the second new record's id collide with it. The test
            // expects the refresh to report failure and to keep none of the new records, not even
            // the one with id "1".
            Sql("DELETE FROM Employee WHERE EmployeeID IN ('E2', 'E3'); UPDATE Employee SET EmployeeID = '2' WHERE EmployeeID = 'E1'");
            frmEmployeeListOA list = Open();
            Assert.Equal(new[] { "更新失败！" }, Answer(() => Click(list, "UBRefresh"), DialogResult.OK));
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Employee"));
        }

        [Fact]
        public void CloseClosesTheList()
        {
            frmEmployeeListOA list = Open();
            // Closing the list leaves the main window with no MDI children.
            Click(list, "UBClose");
            Assert.Empty(main.MdiChildren);
        }
    }
}
