/*
 * Runs the built service as a separate mono process, which xUnit shares across the ServiceTests
 * tests as a class fixture, and sends plain HTTP requests to check status, content type and body.
 * RunningService chooses the port and waits for the service to announce itself before any test
 * runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace RESTtest.Tests
{
    /// <summary>
    /// Starts the built RESTtest.exe under mono at a free localhost port, and stops it by closing its input.
    /// </summary>
    public class RunningService : IDisposable
    {
        public readonly string Address;
        private readonly Process process;

        public RunningService()
        {
            // Port 0 makes the OS pick a free port, which is read and then released for the
            // service to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Address = "http://localhost:" + port + "/";
            process = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(myService).Assembly.Location + "\" " + Address)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            // Blocks until Program prints its listening line, which it writes only after the host
            // opens.
            process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // Closing input ends the service's Console.ReadLine so it closes its host; if it
            // hasn't exited after 10 seconds, it is killed.
            process.StandardInput.Close();
            if (!process.WaitForExit(10000)) process.Kill();
        }
    }

    public class ServiceTests : IClassFixture<RunningService>
    {
        private readonly RunningService service;

        public ServiceTests(RunningService service)
        {
            this.service = service;
        }

        private HttpWebResponse Send(string method, string path, string contentType)
        {
            var request = (HttpWebRequest)WebRequest.Create(service.Address + path);
            request.Method = method;
            if (contentType != null)
            {
                request.ContentType = contentType;
                // Whenever a content type is given, an empty body is sent with it.
                request.ContentLength = 0;
                request.GetRequestStream().Close();
            }
            // Error statuses surface as a thrown WebException, not as a status to assert on.
            return (HttpWebResponse)request.GetResponse();
        }

        [Fact]
        public void DoWorkAnswersEmptyOk()
        {
            using (var response = Send("POST", "DoWork", "application/x-www-form-urlencoded"))
            {
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Equal("", new StreamReader(response.GetResponseStream()).ReadToEnd());
            }
        }

        [Fact]
        public void GetStudentAnswersJsonName()
        {
            using (var response = Send("GET", "getStudent", null))
            {
                Assert.StartsWith("application/json", response.ContentType);
                Assert.Equal("\"Name\"", new StreamReader(response.GetResponseStream()).ReadToEnd());
            }
        }
    }
}
