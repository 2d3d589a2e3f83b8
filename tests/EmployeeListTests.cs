using System.Linq;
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
            Sql("INSERT INTO Employee (EmployeeID, EmployeeName, BranchID, OperatorID, Mobile, IDCardNo, EmployeeStatusID) VALUES " +
                "('E1', '张三丰', 'SH', 'zhangsan', '13900000001', '310101199001011234', 'Normal'), " +
                "('E2', 'O''Brien', 'BJ', 'lisi', '13900000002', '110101198502021111', 'Normal'), " +
                "('E3', '李小龙', 'BJ', 'wangwu', '13700000003', '110101197003033333', 'Normal')");
        }

        private static void Search(frmEmployeeListOA list, string name, string mobile, string idCard, object branch, object login)
        {
            list.UTEEmployeeName.Text = name;
            list.UTEMoble.Text = mobile;
            list.UTEIDCarID.Text = idCard;
            list.UCBranch.Value = branch;
            list.UCPrincipal.Value = login;
            Click(list, "UBSearch");
        }

        [Fact]
        public void OpeningListsEveryEmployeeAndSearchFindsByName()
        {
            frmEmployeeListOA list = Open();
            Assert.Equal(new[] { "E1", "E2", "E3" }, Column(list, "UGList", "EmployeeID").OrderBy(id => id));

            Search(list, "小龙", "", "", null, null);
            Assert.Equal(new[] { "李小龙" }, Column(list, "UGList", "EmployeeName"));
        }

        [Fact]
        public void SearchFiltersMatchSubstringsOrExactValuesAndCombine()
        {
            frmEmployeeListOA list = Open();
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
            var shown = Answer(() => list = Open("wangwu"), System.Windows.Forms.DialogResult.OK);
            Assert.Single(shown);
            Assert.StartsWith("没有配置查询权限", shown[0]);
            Assert.Empty(Column(list, "UGList", "EmployeeID"));
        }
    }
}
