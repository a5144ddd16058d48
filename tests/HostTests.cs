/*
 * Tests UserSendMessage and ImportProxy against a separate PosHost process run under mono, which
 * they find by its window title. HostSandbox points USER32_WINDOW_DIR at a fresh temporary folder
 * for this process and for the host. StartHost launches the host and blocks until its first output
 * line. Dispose kills the host, restores the variable and deletes the folder. Tests that never
 * call StartHost have no window to find, and so exercise the failure paths.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common;
using Microsoft.Common;
using Microsoft.WinControls.Composite.Common;
using Newtonsoft.Json.Linq;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using Xunit;

namespace MakeLabels.Tests
{
    /// <summary>
    /// The program's messages to the point-of-sale host (UserSendMessage over stubs/user32 to stubs/PosHost).
    /// </summary>
    public class HostTests
    {
        [Fact]
        public void SendMessage_HostWritesTheReplyBeforeItAnswers()
        {
            using (HostSandbox sandbox = new HostSandbox())
            {
                sandbox.StartHost();
                // Purchase.txt is read right after the call returns, so it must already be written
                // by then, which holds only if the host writes its reply before answering.
                UserSendMessage.ResultData result = new UserSendMessage().SendMessage(HostSandbox.Title, UserSendMessage.SendMessageType.Order_Purchase, "PI20261205002,1,20");

                Assert.True(result.Success, result.Message);
                JObject reply = JObject.Parse(File.ReadAllText(Path.Combine(sandbox.TxtPath, "Purchase.txt")));
                Assert.Equal(1, (int)reply["TotalCount"]);
                Assert.Equal("PI20261205002", (string)reply["Infos"][0]["SheetNo"]);
            }
        }

        [Fact]
        public void SendMessage_NoHostWindow_SaysMainProgramNotFound()
        {
            using (new HostSandbox())
            {
                // With no host window the call fails with a fixed message, whatever data is sent.
                UserSendMessage.ResultData result = new UserSendMessage().SendMessage(HostSandbox.Title, UserSendMessage.SendMessageType.Order_Purchase, ",1,20");

                Assert.False(result.Success);
                Assert.Equal("未找到主程序", result.Message);
            }
        }

        [Fact]
        public void SendMessage_HostAnswersFailure_SaysMainProgramError()
        {
            using (HostSandbox sandbox = new HostSandbox())
            {
                sandbox.StartHost();
                // The host is running but answers this request with failure, which comes back as a
                // different fixed message.
                UserSendMessage.ResultData result = new UserSendMessage().SendMessage(HostSandbox.Title, UserSendMessage.SendMessageType.GetCloudLabel, "TenantId=1");

                Assert.False(result.Success);
                Assert.Equal("主程序异常", result.Message);
            }
        }

        [Fact]
        public void OrderImport_HostAnswers_PageAndLinesComeFromIt()
        {
            using (TestDb db = TestDb.Create(true))
            using (HostSandbox sandbox = new HostSandbox())
            {
                // The host writes its replies into the test database's TxtPath, which is where
                // ImportProxy then reads them.
                sandbox.StartHost(db.TxtPath);
                ImportSourceQuery query = new ImportSourceQuery();
                query.SourceData = new ImportSourceData { Group = "order", Key = "import-order-purchase" };
                query.FilterList.Add(new FilterFieldData { FieldName = "OrderNo", FieldValue = "PI20261201001" });

                PaginationResult<List<object>> page = new ImportProxy().SelectPage(query, 1, 20, true);
                Assert.Equal(1, page.RecNum);
                // The single row of the page becomes the query's Tag, and SelectReturnResult reads
                // that order's lines from it.
                query.Tag = page.Data.Single();
                // CurrentSetId is a static value set before reading lines, so it stays set after
                // this test.
                SysParam.CurrentSetId = 10000001;
                SQLResult<List<object>> lines = new ImportProxy().SelectReturnResult(query);

                Assert.Equal(new[] { "10001", "10002", "10005" }, lines.Data.Cast<PrintSetDetailData>().Select(x => x.ItemCode));
            }
        }

        [Fact]
        public void SelectPage_OrderWithoutHost_GivesAnEmptyPage()
        {
            using (new HostSandbox())
            {
                ImportSourceQuery query = new ImportSourceQuery();
                query.SourceData = new ImportSourceData { Group = "order", Key = "import-order-purchase" };
                // With an empty order number and no host, the page comes back empty with a count
                // of zero instead of throwing.
                query.FilterList.Add(new FilterFieldData { FieldName = "OrderNo", FieldValue = "" });

                PaginationResult<List<object>> page = new ImportProxy().SelectPage(query, 1, 20, true);

                Assert.Empty(page.Data);
                Assert.Equal(0, page.RecNum);
            }
        }
    }

    /// <summary>
    /// A private folder for host windows (USER32_WINDOW_DIR, read by stubs/user32 and stubs/PosHost) and,
    /// after StartHost, a PosHost answering the window 登录-示例门店 with its replies in TxtPath.
    /// Dispose stops the host and restores the variable. Without StartHost no window exists.
    /// </summary>
    internal sealed class HostSandbox : IDisposable
    {
        public const string Title = "登录-示例门店";
        private const string WindowDirVariable = "USER32_WINDOW_DIR";

        /// <summary>
        /// May be null. Restoring null removes the variable again.
        /// </summary>
        private readonly string m_oldWindowDir;
        private Process m_host;

        public string Folder { get; private set; }

        public string TxtPath
        {
            get { return Path.Combine(Folder, "replies"); }
        }

        public string StoreFile
        {
            get { return Path.Combine(Folder, "templates.json"); }
        }

        public HostSandbox()
        {
            // Twelve hex characters of a new Guid give each sandbox its own folder, so tests do
            // not share window files.
            Folder = Path.Combine(Path.GetTempPath(), "hosttest-" + Guid.NewGuid().ToString("N").Substring(0, 12));
            Directory.CreateDirectory(Folder);
            m_oldWindowDir = Environment.GetEnvironmentVariable(WindowDirVariable);
            // Set on this process so that the in-process window lookup reads the sandbox folder.
            Environment.SetEnvironmentVariable(WindowDirVariable, Folder);
        }

        /// <summary>
        /// Starts PosHost; its replies go to the given folder (e.g. TestDb.TxtPath), else to TxtPath.
        /// </summary>
        public void StartHost(string _txtPath = null)
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(HostSandbox).Assembly.Location), "PosHost.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" --txt \"{1}\" --store \"{2}\" --idle 300", exe, _txtPath ?? TxtPath, StoreFile));
            start.UseShellExecute = false;
            // Output is redirected so that the first line can be watched. Error output is
            // redirected and drained by an empty handler so the pipe does not fill and stall the
            // host.
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            start.EnvironmentVariables[WindowDirVariable] = Folder;
            m_host = Process.Start(start);
            // PosHost prints its first line once the window listens.
            ManualResetEvent open = new ManualResetEvent(false);
            // OutputDataReceived also fires with null data when the stream closes, so the event is
            // set on exit too. HasExited is checked afterwards for that reason.
            m_host.OutputDataReceived += (sender, e) => open.Set();
            m_host.ErrorDataReceived += (sender, e) => { };
            m_host.BeginOutputReadLine();
            m_host.BeginErrorReadLine();
            // Waits up to 30 seconds before giving up.
            if (!open.WaitOne(30000) || m_host.HasExited)
            {
                throw new InvalidOperationException("PosHost did not open its window");
            }
        }

        public void Dispose()
        {
            if (m_host != null)
            {
                if (!m_host.HasExited)
                {
                    m_host.Kill();
                }
                // Waiting after Kill keeps the process from holding files in the folder that is
                // deleted below.
                m_host.WaitForExit();
                m_host.Dispose();
            }
            Environment.SetEnvironmentVariable(WindowDirVariable, m_oldWindowDir);
            // The recursive delete removes the replies folder and templates.json together.
            Directory.Delete(Folder, true);
        }
    }
}
