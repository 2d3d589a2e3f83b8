/*
 * Tests for the file buttons on the employee form, driven through the real UI against the running
 * server. The constructor seeds employee E9 with one worker file, F-1, whose upload row (id 7)
 * holds the bytes in Binary. Each test opens that employee through the list with OpenEmployee and
 * presses buttons with Click. Answer supplies the replies to the modal dialogs in the order they
 * appear. The test then checks both the message texts shown and the rows in the database.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RENRILIA.OA.WinWorker;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The file jobs of the employee form and the new-file dialog (frmJobMngOfficalFileNewMng).
    /// </summary>
    public class EmployeeFileTests : UiTest
    {
        /// <summary>
        /// Every byte value from 0 to 255 appears once, so a download or open that passed the
        /// content through a text encoding would change some byte and fail the comparison.
        /// </summary>
        private static readonly byte[] Binary = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own empty folder for
        /// files to upload and for download targets.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The base constructor has already restored the seeded database, so these rows are
        /// inserted into a fresh copy for every test. The stored name and extension are what
        /// download and open later join into "照片.bin".
        /// </summary>
        public EmployeeFileTests(ServerFixture server) : base(server)
        {
            Directory.CreateDirectory(folder);
            Sql("INSERT INTO Employee (EmployeeID, EmployeeName) VALUES ('E9', '李四');" +
                "INSERT INTO UploadFile (UploadFileID, FileOriginalName, FileOriginalNameExt, Content) VALUES (7, '照片', '.bin', @p0);" +
                "INSERT INTO WorkerFile (EmployeeID, WorkerFileNo, WorkerFileTypeID, UploadFileID) VALUES ('E9', 'F-1', 'IDCard', '7')", Binary);
        }

        /// <summary>
        /// Works the new-file dialog: fills number and description, browses for the file with
        /// "...", picks the type and clicks 保存.
        /// </summary>
        private static Action<Form> NewFile(string type)
        {
            // Answer runs this action on the dialog through BeginInvoke. Pressing "..." opens a
            // file dialog, which takes the next queued answer, so the caller must queue the path
            // right after this action and then an answer for the message box that 保存 shows.
            return dialog =>
            {
                frmJobMngOfficalFileNewMng f = (frmJobMngOfficalFileNewMng)dialog;
                f.UTEFileNo.Text = "HT-001";
                f.UTEFileDesc.Text = "劳动合同扫描件";
                // The browse button is the only Button inside the file-name editor; Single throws
                // if there is none or more than one.
                f.UTEFileName.Controls.OfType<Button>().Single().PerformClick();
                f.UCFileType.Value = type;
                Click(f, "UBSave");
            };
        }

        [Fact]
        public void AddUploadsTheChosenFileAndListsIt()
        {
            string file = Path.Combine(folder, "合同.txt");
            File.WriteAllText(file, "劳动合同 2021");
            frmEmployeeMngOA form = OpenEmployee("E9");
            // Answers go in order: NewFile for the new-file dialog, the path for its file dialog,
            // and OK for the result box. The leading "" is the file name the file dialog
            // suggested.
            var shown = Answer(() => Click(form, "UBOfficialFileNew"), NewFile("Contract"), file, DialogResult.OK);
            Assert.Equal(new[] { "", "保存成功！" }, shown);

            DataRow row = Table("SELECT W.EmployeeID, W.WorkerFileNo, W.WorkerFileDesc, W.WorkerFileTypeID, W.Creator, U.FileOriginalName, " +
                "U.FileOriginalNameExt, U.Content, W.CreateTime FROM WorkerFile W JOIN UploadFile U ON U.UploadFileID = W.UploadFileID WHERE W.WorkerFileNo = 'HT-001'").Rows[0];
            // These are the first seven selected columns. The dialog splits the chosen path into
            // "合同" and ".txt", and Creator is the operator that Open logs in with by default.
            Assert.Equal(new object[] { "E9", "HT-001", "劳动合同扫描件", "Contract", "zhangsan", "合同", ".txt" }, row.ItemArray.Take(7));
            Assert.Equal(File.ReadAllBytes(file), row["Content"]);
            // Only the presence of CreateTime is checked, not its value.
            Assert.NotEqual(DBNull.Value, row["CreateTime"]);
            // The grid now lists the seeded F-1 and the new file. The values are sorted because
            // the test does not fix the grid's order.
            Assert.Equal(new[] { "F-1", "HT-001" }, Column(form, "UGJobFile", "WorkerFileNo").OrderBy(n => n));
        }

        [Fact]
        public void AddChecksFileThenItsExistenceThenTypeAndCloseStoresNothing()
        {
            string file = Path.Combine(folder, "a.txt");
            File.WriteAllText(file, "a");
            frmEmployeeMngOA form = OpenEmployee("E9");
            // The file dialog is never opened, so every message box is answered by a DialogResult.
            // Each 保存 stops at the first check that fails: no file name, then a path that does not
            // exist, then no type chosen.
            Action<Form> checks = dialog =>
            {
                frmJobMngOfficalFileNewMng f = (frmJobMngOfficalFileNewMng)dialog;
                Click(f, "UBSave");
                f.UTEFileName.Text = file + ".gone";
                Click(f, "UBSave");
                f.UTEFileName.Text = file;
                Click(f, "UBSave");
                Click(f, "UBClose");
            };
            var shown = Answer(() => Click(form, "UBOfficialFileNew"), checks, DialogResult.OK, DialogResult.OK, DialogResult.OK);
            Assert.Equal(new[] { "请选择要上传的文件！", "指定的文件不存在！", "请选择文件类型！" }, shown);
            // Only the seeded worker file remains, so closing the dialog after the failed checks
            // stored nothing.
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM WorkerFile"));
        }

        [Fact]
        public void AddThatTheServerCannotStoreSaysSaveFailed()
        {
            string file = Path.Combine(folder, "a.txt");
            File.WriteAllText(file, "a");
            frmEmployeeMngOA form = OpenEmployee("E9");
            // The server opens the database file on each call, so after this rename its insert
            // into UploadFile fails while the upload is running.
            Sql("ALTER TABLE UploadFile RENAME TO Gone");
            var shown = Answer(() => Click(form, "UBOfficialFileNew"), NewFile("Contract"), file, DialogResult.OK);
            Assert.Equal(new[] { "", "保存失败！" }, shown);
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM WorkerFile"));
            // The failure reaches ExceptionLog through ReportException. The test expects the
            // logged text to begin with the logged-in operator.
            Assert.StartsWith("Operator:zhangsan", (string)Sql("SELECT Text FROM ExceptionLog"));
        }

        [Fact]
        public void DownloadWritesTheStoredBytesWhereTheUserSays()
        {
            string target = Path.Combine(folder, "下载.bin");
            frmEmployeeMngOA form = OpenEmployee("E9");
            // Row 0 is the only listed file, F-1.
            Choose(form, "UGJobFile", 0);
            // The save dialog suggests the stored name plus extension, takes the target path, and
            // the success box is answered with OK.
            Assert.Equal(new[] { "照片.bin", "下载成功！" }, Answer(() => Click(form, "UBOfficialFileDownload"), target, DialogResult.OK));
            Assert.Equal(Binary, File.ReadAllBytes(target));
        }

        [Fact]
        public void OpenWritesTheFileToTheTempFolderUnderItsName()
        {
            // Deleting first means a file left over from an earlier run cannot make the byte check
            // pass.
            string temp = Path.Combine(Path.GetTempPath(), "照片.bin");
            File.Delete(temp);
            frmEmployeeMngOA form = OpenEmployee("E9");
            Choose(form, "UGJobFile", 0);
            // Opening shows no message box. Launching the viewer may throw on Mono, but the file
            // has already been written by then, as the check below relies on.
            Assert.Empty(Answer(() =>
            {
                try
                {
                    Click(form, "UBOpenFile");
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // Mono 6.8 finds xdg-open but never runs it, so Process.Start of a document fails here.
                }
            }));
            Assert.Equal(Binary, File.ReadAllBytes(temp));
        }

        [Fact]
        public void DeleteDisablesTheFileOnlyWhenConfirmed()
        {
            frmEmployeeMngOA form = OpenEmployee("E9");
            Choose(form, "UGJobFile", 0);
            // Answering No leaves the file listed and not disabled.
            Assert.Equal(new[] { "确定要删除选定的文件吗？" }, Answer(() => Click(form, "UBOfficialFileDelete"), DialogResult.No));
            Assert.Equal(new[] { "F-1" }, Column(form, "UGJobFile", "WorkerFileNo"));
            Assert.Equal(false, Sql("SELECT IsDisabled FROM WorkerFile"));

            // Yes disables the record, as DisableWorkerFile does, rather than deleting it. The
            // grid drops the record because it lists only files that are not disabled.
            Assert.Equal(new[] { "确定要删除选定的文件吗？", "删除成功！" },
                Answer(() => Click(form, "UBOfficialFileDelete"), DialogResult.Yes, DialogResult.OK));
            Assert.Empty(Column(form, "UGJobFile", "WorkerFileNo"));
            Assert.Equal(true, Sql("SELECT IsDisabled FROM WorkerFile"));
        }

        [Fact]
        public void FileButtonsWithNoFileChosenSaySo()
        {
            frmEmployeeMngOA form = OpenEmployee("E9");
            // No grid row is current when the form opens, so each button shows its own prompt and
            // the delete changes nothing.
            Assert.Equal(new[] { "请选择要下载的文件！", "请选择要打开的文件！", "请选择要删除的文件！" }, Answer(() =>
            {
                Click(form, "UBOfficialFileDownload");
                Click(form, "UBOpenFile");
                Click(form, "UBOfficialFileDelete");
            }, DialogResult.OK, DialogResult.OK, DialogResult.OK));
            Assert.Equal(false, Sql("SELECT IsDisabled FROM WorkerFile"));
        }
    }
}
