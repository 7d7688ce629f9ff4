/*
 * Tests the mail, web and FTP objects through the test host against servers on this machine. The
 * servers are external SMTP and FTP servers started by Host.Server, an HttpListener that echoes
 * the request path, and a bare FTP control-connection responder on a socket. Asynchronous calls
 * are followed by waits so that their completion events reach the output. The user tokens passed
 * to those calls are checked in the reported events.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace WELROFEN.zObjects.Tests
{
    /// <summary>Mail, web and FTP against servers on this machine.</summary>
    public class NetTests
    {
        [Fact]
        public void SmtpClientSendsPlainBuiltAndAsyncMessages()
        {
            int port = Host.FreePort();
            string att = Path.Combine(Host.Folder(), "note.txt");
            File.WriteAllText(att, "attached");
            // aiosmtpd listens on the free port; its printed log, read through smtp.Text, holds
            // every message it receives.
            using (var smtp = new Host.Server(port, "aiosmtpd", "-n -l 127.0.0.1:" + port))
            {
                // Addresses and messages are built both from a plain list and from object(...).
                // zSend_3 takes a built message through its zPointer, and zSend also accepts a
                // list of name and value pairs.
                string output = Host.Run("new a WELROFEN.zObjects.zMailAddress", "call a.zCreate ('bob@example.com' 'Bob')", "get a.zDisplayName", "get a.zHost",
                    "new b WELROFEN.zObjects.zMailAddress", "call b.zCreate object('ann@example.com' 'Ann')", "get b.zDisplayName",
                    "new m WELROFEN.zObjects.zMailMessage", "call m.zCreate ('me@example.com' 'bob@example.com' 'Built' 'Body two')", "call m.zAttachmentAdd '" + att + "'",
                    "new n WELROFEN.zObjects.zMailMessage", "call n.zCreate object('me@example.com' 'ann@example.com' 'Nested' 'Body five')",
                    "new t WELROFEN.zObjects.zAttachment", "call t.zCreate '" + att + "'", "get t.zName",
                    "new s WELROFEN.zObjects.zSmtpClient", "set s.zHost '127.0.0.1'", "set s.zPort " + port, "on s.SendCompleted",
                    "call s.zSend 'me@example.com' 'bob@example.com' 'Plain' 'Body one'", "call s.zSend_3 @m.zPointer", "call s.zSend_3 @n.zPointer",
                    "call s.zSend (('From' 'a@example.com') ('To' 'b@example.com') ('Bcc' ('h1@example.com' 'h2@example.com')) ('ReplyToList' ('r1@example.com' 'r2@example.com')) ('Subject' 'Pairs') ('Body' 'Body three'))",
                    "call s.zSendAsync 'me@example.com' 'bob@example.com' 'Later' 'Body four' 'tok'", "wait 1500");
                Assert.DoesNotContain("error", output);
                Assert.Contains("a.zDisplayName = 'Bob'", output);
                Assert.Contains("a.zHost = 'example.com'", output);
                Assert.Contains("b.zDisplayName = 'Ann'", output);
                Assert.Contains("t.zName = 'note.txt'", output);
                // The async send reports no cancellation, an empty error and the token 'tok'.
                Assert.Contains("event s.SendCompleted(false; ''; 'tok')", output);
                string log = smtp.Text;
                foreach (string subject in new[] { "Plain", "Built", "Nested", "Pairs", "Later" }) Assert.Contains("Subject: " + subject, log);
                Assert.Contains("note.txt", log);
                // The To line holds only the To address, so the Bcc addresses are not listed
                // there; the two reply addresses share one Reply-To line.
                Assert.Contains("\nTo: b@example.com\n", log);
                Assert.Contains("\nReply-To: r1@example.com, r2@example.com\n", log);
            }
        }

        [Fact]
        public void WebClientAndWebRequestReachAnHttpServer()
        {
            int port = Host.FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext c;
                    try { c = listener.GetContext(); } catch (HttpListenerException) { return; }
                    // Every answer echoes the path, so each result shows which URL it reached;
                    // /none also gets 404, still with a body.
                    byte[] body = Encoding.UTF8.GetBytes("hello " + c.Request.Url.AbsolutePath);
                    if (c.Request.Url.AbsolutePath == "/none") c.Response.StatusCode = 404;
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }
            });
            string file = Path.Combine(Host.Folder(), "up.txt");
            File.WriteAllText(file, "up");
            try
            {
                string url = "http://127.0.0.1:" + port;
                // 'on w *' subscribes to every event of the web client; 7, 8, 9 and 'tok' are user
                // tokens that must come back in the events.
                string output = Host.Run("new w WELROFEN.zObjects.zWebClient", "on w *", "call w.zDownloadString '" + url + "/a'",
                    "call w.zDownloadStringAsync '" + url + "/b'", "wait 1000", "new r WELROFEN.zObjects.zWebRequest", "call r.zCreate '" + url + "/c'",
                    "get r.zMethod", "get r.zRequestUri",
                    "call w.zDownloadDataAsync '" + url + "/d' 7", "wait 1000", "call w.zDownloadFileAsync '" + url + "/none' '" + file + ".got' 'tok'", "wait 1000",
                    "call w.zUploadFileAsync '" + url + "/u' 'POST' '" + file + "' 8", "wait 1000", "call w.zUploadFileAsync '" + url + "/none' 'POST' '" + file + "' 9", "wait 1000");
                Assert.Contains("w.zDownloadString = 'hello /a'", output);
                Assert.Contains("event w.DownloadStringCompleted('hello /b'; false; ''; null)", output);
                Assert.Matches(@"event w\.DownloadProgressChanged\([^)]*; 7\)", output);
                // The bytes are the UTF-8 of the server's answer 'hello /d'.
                Assert.Contains("event w.DownloadDataCompleted((104 101 108 108 111 32 47 100); false; ''; 7)", output);
                Assert.Matches(@"event w\.DownloadFileCompleted\(false; '[^']*404[^']*'; 'tok'\)", output);
                Assert.Matches(@"event w\.UploadProgressChanged\([^)]*; 8\)", output);
                Assert.Contains("event w.UploadFileCompleted((104 101 108 108 111 32 47 117); false; ''; 8)", output);
                // The upload to /none completes with an empty result and an error text containing
                // 404.
                Assert.Matches(@"event w\.UploadFileCompleted\(\(\); false; '[^']*404[^']*'; 9\)", output);
                Assert.Contains("r.zMethod = 'GET'", output);
                Assert.Contains("r.zRequestUri = '" + url + "/c'", output);
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public void FtpRequestListsDownloadsUploadsAndShowsTheServersRefusal()
        {
            int port = Host.FreePort();
            string site = Host.Folder(), local = Host.Folder();
            File.WriteAllText(Path.Combine(site, "f.txt"), "ftp data");
            // -d serves the site folder, and -w lets the server accept the upload into it.
            using (new Host.Server(port, "pyftpdlib", "-i 127.0.0.1 -p " + port + " -w -d " + site))
            {
                string output = Host.Run("new f WELROFEN.zObjects.zFtpWebRequest", "call f.zCreate 'ftp://127.0.0.1:" + port + "' 'anonymous' 'x@example.com'",
                    "call f.zListDirectory ''", "call f.zDownloadFile 'f.txt' '" + local + "/g.txt'", "call f.zUploadFile 'up.txt' '" + local + "/g.txt'",
                    "call f.zGetFileSize 'f.txt'", "call f.zGetFileCreatedTime 'f.txt'",
                    "new w WELROFEN.zObjects.zWebRequest", "call w.zDownloadFile 'ftp://127.0.0.1:" + port + "' 'none.txt' '" + local + "/n.txt' 'anonymous' 'x@example.com'");
                Assert.Contains("f.zListDirectory = ('f.txt')", output);
                Assert.Contains("f.zDownloadFile = true", output);
                Assert.Contains("f.zUploadFile = true", output);
                // The server refuses SIZE, and zGetFileSize then returns 0 while the refusal text
                // appears in the output.
                Assert.Contains("550 SIZE not allowed in ASCII mode", output);
                Assert.Contains("f.zGetFileSize = 0", output);
                Assert.Matches("f.zGetFileCreatedTime = '[^']", output);
                // zWebRequest.zDownloadFile of a file the server lacks ends in a WebException,
                // which the host prints as an error.
                Assert.Contains("error (line 10): WebException", output);
                Assert.Equal("ftp data", File.ReadAllText(Path.Combine(local, "g.txt")));
                Assert.Equal("ftp data", File.ReadAllText(Path.Combine(site, "up.txt")));
            }
        }

        [Fact]
        public void WebAndFtpRequestsGiveTheSizeOfAFileOf3GiB()
        {
            // The control connection alone: pyftpdlib refuses SIZE in the ASCII mode that Mono's request keeps.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task.Run(() =>
            {
                // Two connections are served, one for each request below.
                for (int n = 0; n < 2; n++)
                    using (TcpClient c = listener.AcceptTcpClient())
                    using (var r = new StreamReader(c.GetStream()))
                    using (var w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        w.WriteLine("220 ready");
                        for (string line; (line = r.ReadLine()) != null && !line.StartsWith("QUIT");)
                            w.WriteLine(line.StartsWith("USER") ? "331 password" : line.StartsWith("PASS") ? "230 in" : line.StartsWith("PWD") ? "257 \"/\"" : line.StartsWith("SIZE") ? "213 3221225472" : "200 ok");
                        w.WriteLine("221 bye");
                    }
            });
            try
            {
                string output = Host.Run("new w WELROFEN.zObjects.zWebRequest", "call w.zGetFileSize 'ftp://127.0.0.1:" + port + "/big.bin' 'anonymous' 'x@example.com'",
                    "new f WELROFEN.zObjects.zFtpWebRequest", "call f.zCreate 'ftp://127.0.0.1:" + port + "' 'anonymous' 'x@example.com'", "call f.zGetFileSize 'big.bin'");
                // 3221225472 is 3 × 1073741824, above the int maximum of 2147483647, so both
                // objects must pass the size on without cutting it.
                Assert.Contains("w.zGetFileSize = 3221225472", output);
                Assert.Contains("f.zGetFileSize = 3221225472", output);
            }
            finally { listener.Stop(); }
        }
    }
}
