/*
 * Tests three jobs of the program against local fixtures: listing the station files of a country
 * folder, reading the stream link from a playlist file, and checking the connection through a
 * proxy. Each test builds its own temp folder or loopback listener. The first test also changes
 * the process's current directory, which is shared by every test.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace MusicMantra.Tests
{
    /// <summary>
    /// One test a job of the program, through its own classes.
    /// </summary>
    public class JobTests
    {
        [Theory]
        [InlineData("India")]
        [InlineData("France")]
        [InlineData("Europe")]
        [InlineData("Germany")]
        [InlineData("USA")]
        public void PLS_List_ListsTheStationsOfACountry(string country)
        {
            string root = Directory.CreateTempSubdirectory().FullName;
            string folder = Path.Combine(root, "PLS\\" + country);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "One.pls"), "");
            File.WriteAllText(Path.Combine(folder, "Two.pls"), "");
            // A non-.pls file, which must not appear in the list.
            File.WriteAllText(Path.Combine(folder, "Notes.txt"), "");
            // The lookup is expected to resolve PLS\<country> relative to the current directory,
            // so the temp root must be current first.
            Directory.SetCurrentDirectory(root);

            // Sorted because the order of directory enumeration isn't guaranteed.
            var stations = new PLS_List(country).GetPlsList().OrderBy(p => p.Name).ToList();

            Assert.Equal(new[] { "One", "Two" }, stations.Select(p => p.Name));
            Assert.Equal(new[] { Path.Combine(folder, "One.pls"), Path.Combine(folder, "Two.pls") }, stations.Select(p => p.Path));
            // A country without a folder must give an empty list, not an exception.
            Assert.Empty(new PLS_List("Atlantis").GetPlsList());
        }

        [Fact]
        public void PlsManager_GetStreamPath_ReadsTheWholeLastLink()
        {
            string path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "Station.pls");
            // File2's link holds '=' and '&', so everything after the key must be kept whole, and
            // the later File2 line must win over File1.
            File.WriteAllText(path, "[playlist]\r\nFile1=http://a.example/x\r\nFile2=http://b.example/y?sid=2&t=3\r\nVersion=2\r\n");

            Assert.Equal("http://b.example/y?sid=2&t=3", PlsManager.GetStreamPath(path));
            // A missing file is expected to yield an empty string.
            Assert.Equal("", PlsManager.GetStreamPath(path + ".missing"));
        }

        [Fact]
        public void GlobalClass_CheckConnection_FollowsTheProxyOn127001()
        {
            // Port 0 lets the system pick a free port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream);
                    // Reads the request headers up to the blank line before answering; only one
                    // connection is ever accepted.
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                    stream.Write(answer, 0, answer.Length);
                }
            });
            // CheckConnection is expected to go through WebRequest.DefaultWebProxy, so its request
            // lands on this listener.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);

            Assert.True(GlobalClass.CheckConnection());
            listener.Stop();
            // Once the listener is stopped, the proxy port refuses connections, so the check must
            // fail.
            Assert.False(GlobalClass.CheckConnection());
        }
    }
}
