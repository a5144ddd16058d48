/*
 * Tests the electronic shelf label settings stored through PrintSysParmsDao, and the
 * SendElectronicData sync run against a local HttpListener instead of a real server. Listen
 * reserves a loopback address, AnswerOnce serves exactly one request on a background task and
 * hands back the body it read, and Settings supplies the three keys the sync reads. Each sync test
 * starts AnswerOnce before calling SendElectronicData, because that call waits for the answer. The
 * tests then check both the outcome and message the sync reports and the JSON it posted.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Microsoft.WinControls.Designers.CacheDao.Print;
using Newtonsoft.Json.Linq;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;
using Xunit;

namespace MakeLabels.Tests
{
    /// <summary>
    /// Electronic shelf labels (issue 9): the settings in PrintSysParmsDao and the sync that posts the
    /// ticked goods to the configured address.
    /// </summary>
    public class ElectronicTests
    {
        /// <summary>
        /// An HTTP listener on a free port of 127.0.0.1 (stopped by the caller once the answer was read).
        /// </summary>
        internal static HttpListener Listen(out string _url)
        {
            // Binding port 0 lets the system pick a free port. The probe is stopped at once so
            // that HttpListener can take the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // An HttpListener prefix must end in a slash. The same string serves as the listener's
            // prefix and as the address handed to the sync.
            _url = "http://127.0.0.1:" + port + "/esl/goods/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(_url);
            listener.Start();
            return listener;
        }

        /// <summary>
        /// Answers one request with _status and _answer; the task gives the body it received.
        /// </summary>
        internal static Task<string> AnswerOnce(HttpListener _listener, HttpStatusCode _status, string _answer)
        {
            // Runs on a pool thread because GetContext blocks until a request arrives, while the
            // test thread is busy making that request.
            return Task.Run(() =>
            {
                // Only one context is taken, so a second request from the sync would never be
                // answered.
                HttpListenerContext ctx = _listener.GetContext();
                // The whole body is read before replying, so the task's result is exactly what the
                // sync posted.
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] answer = Encoding.UTF8.GetBytes(_answer);
                ctx.Response.StatusCode = (int)_status;
                // Setting the length before writing sends a fixed-length body instead of a chunked
                // one.
                ctx.Response.ContentLength64 = answer.Length;
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                // Closing the response completes the client's request, so SendElectronicData can
                // return.
                ctx.Response.Close();
                return body;
            });
        }

        /// <summary>
        /// The keys use the same names as the KeyId values that PrintSysParmsDao stores.
        /// </summary>
        private static Dictionary<string, string> Settings(string _url)
        {
            return new Dictionary<string, string>()
            {
                { "ElectronicUrl", _url },
                { "ElectronicCustomerCode", "M001" },
                { "ElectronicStoreCode", "S002" }
            };
        }

        /// <summary>
        /// Insert and then Update on the same key must leave a single row. Single() would throw if
        /// Update had added a second row instead. The branch 2 query shows that rows are scoped by
        /// BranchId.
        /// </summary>
        [Fact]
        public void SettingsAreStoredPerKeyAndASecondSaveUpdates()
        {
            using (TestDb db = TestDb.Create())
            {
                PrintSysParmsDao dao = new PrintSysParmsDao();
                PrintSysParmsData url = new PrintSysParmsData() { TenantId = 1, BranchId = 1, KeyId = "ElectronicUrl", KeyValue = "http://127.0.0.1:1/a", Type = "Electronic" };
                Assert.True(string.IsNullOrEmpty(dao.Insert(url).ErrMessage));
                url.KeyValue = "http://127.0.0.1:2/b";
                Assert.True(string.IsNullOrEmpty(dao.Update(url).ErrMessage));

                var stored = dao.Select(new PrintSysParmsQuery() { TenantId = 1, BranchId = 1, KeyId = "ElectronicUrl" }).Data;
                Assert.Equal("http://127.0.0.1:2/b", stored.Single().KeyValue);
                Assert.Equal("Electronic", stored.Single().Type);
                Assert.Empty(dao.Select(new PrintSysParmsQuery() { TenantId = 1, BranchId = 2, KeyId = "ElectronicUrl" }).Data);
            }
        }

        /// <summary>
        /// A 200 answer with plain text counts as success, and the raw body comes back unchanged as
        /// the message.
        /// </summary>
        [Fact]
        public void SyncPostsTheTickedGoodsWithTheCodesAndReportsTheAnswer()
        {
            string url;
            using (HttpListener listener = Listen(out url))
            {
                Task<string> received = AnswerOnce(listener, HttpStatusCode.OK, "已接收2条");
                var goods = new List<object>()
                {
                    new PrintSetDetailData() { ItemCode = "10001", ItemName = "原味薯片", SalePrice = 6.5m, UnitName = "袋", Specification = "70g" },
                    new PrintSetDetailData() { ItemCode = "10006", ItemName = "纯牛奶", SalePrice = 3.2m, UnitName = "盒", Specification = "250ml" }
                };
                string message;
                // The message is passed as the assertion's text, so a false result shows the
                // sync's reason.
                Assert.True(new ImportSourceProxyBase().SendElectronicData(goods, Settings(url), out message), message);
                Assert.Equal("已接收2条", message);

                JObject body = JObject.Parse(received.Result);
                Assert.Equal("M001", (string)body["CustomerCode"]);
                Assert.Equal("S002", (string)body["StoreCode"]);
                // The items arrive in the order of the list, with their codes, price and unit
                // carried over.
                Assert.Equal(new[] { "10001", "10006" }, body["Items"].Select(i => (string)i["ItemCode"]).ToArray());
                Assert.Equal(6.5m, (decimal)body["Items"][0]["SalePrice"]);
                Assert.Equal("盒", (string)body["Items"][1]["UnitName"]);
            }
        }

        /// <summary>
        /// A 200 status alone is not enough: a JSON body with success false makes the sync fail,
        /// using the body's message field.
        /// </summary>
        [Fact]
        public void SyncAnsweredWithSuccessFalseFailsWithTheServersMessage()
        {
            string url;
            using (HttpListener listener = Listen(out url))
            {
                Task<string> received = AnswerOnce(listener, HttpStatusCode.OK, "{\"success\":false,\"message\":\"商户号无效\"}");
                string message;
                Assert.False(new ImportSourceProxyBase().SendElectronicData(new List<object>() { new PrintSetDetailData() { ItemCode = "1" } }, Settings(url), out message));
                Assert.Equal("商户号无效", message);
                // Waiting on the task lets the listener finish its reply before the using block
                // disposes it, and surfaces any error the task raised.
                received.Wait();
            }
        }

        /// <summary>
        /// A non-success status makes the sync fail, with the server's plain-text body as the
        /// message.
        /// </summary>
        [Fact]
        public void SyncRefusedByTheServerReportsItsText()
        {
            string url;
            using (HttpListener listener = Listen(out url))
            {
                Task<string> received = AnswerOnce(listener, HttpStatusCode.BadRequest, "门店编号不存在");
                string message;
                Assert.False(new ImportSourceProxyBase().SendElectronicData(new List<object>() { new PrintSetDetailData() { ItemCode = "1" } }, Settings(url), out message));
                Assert.Equal("门店编号不存在", message);
                received.Wait();
            }
        }
    }
}
