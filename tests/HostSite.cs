/*
 * Starts the news site through its shell script once for a test class, waits until it answers, and
 * gives the tests its URLs, JSON posts and pages rendered by headless Chromium. The constructor
 * climbs from the test binaries' folder to the one holding stubs/host/start.sh, runs the script
 * with NEWS_PORT set, and polls Default.aspx once a second. Every helper builds its address with
 * Url, so the script and the requests share the one fixed port. Dispose sends the script SIGTERM
 * and waits up to 30 seconds for it to exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;

namespace Talretec.SharePoint.News.Tests
{
    /// <summary>
    /// The site started as the README does (stubs/host/start.sh), on a port of its own, and the
    /// pages that headless Chromium renders from it.
    /// </summary>
    public sealed class HostSite : IDisposable
    {
        /// <summary>
        /// Passed to the script as NEWS_PORT and used by Url, so both sides must agree on this one
        /// value.
        /// </summary>
        private const string Port = "18080";

        private static readonly HttpClient client = new HttpClient(new HttpClientHandler { UseProxy = false });

        private readonly Process process;

        public HostSite()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "host", "start.sh")))
            {
                // TrimEnd drops the trailing separator that BaseDirectory ends with, so
                // GetDirectoryName yields the parent: "/repo/tests/bin/Debug/" becomes
                // "/repo/tests/bin".
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            ProcessStartInfo start = new ProcessStartInfo("bash", "stubs/host/start.sh") { WorkingDirectory = root, UseShellExecute = false };
            start.EnvironmentVariables["NEWS_PORT"] = Port;
            process = Process.Start(start);
            // After 180 failed tries, or once the script has exited, the filter stops catching and
            // the request's AggregateException leaves the constructor.
            for (int second = 0; ; second++)
            {
                try
                {
                    // Any success status ends the wait; a refused connection or an error status
                    // surfaces from Wait as an AggregateException.
                    client.GetStringAsync(Url("Default.aspx")).Wait();
                    return;
                }
                catch (AggregateException) when (second < 180 && !process.HasExited)
                {
                    Thread.Sleep(1000);
                }
            }
        }

        public static string Url(string path)
        {
            return "http://127.0.0.1:" + Port + "/" + path;
        }

        public string PostJson(string path, string json)
        {
            HttpContent content = new StringContent(json, Encoding.UTF8, "application/json");
            // Blocks on the response and returns its body whatever the status code, so an error
            // page comes back as text rather than an exception.
            return client.PostAsync(Url(path), content).Result.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// The page's DOM once its scripts have run for the given virtual time.
        /// </summary>
        public string RenderedPage(string path, int milliseconds)
        {
            // A new profile folder for each render keeps runs from sharing cookies or cache; it is
            // deleted once the DOM is read.
            string profile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // --virtual-time-budget lets the page's timers advance by the given milliseconds of
            // virtual time before --dump-dom prints the DOM to standard output.
            ProcessStartInfo start = new ProcessStartInfo("chromium",
                "--headless --no-sandbox --disable-gpu --disable-background-networking --disable-component-update --disable-sync --no-first-run"
                + " --user-data-dir=" + profile + " --virtual-time-budget=" + milliseconds + " --dump-dom \"" + Url(path) + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process chromium = Process.Start(start))
            {
                // Standard error is drained in the background so Chromium cannot stall on a full
                // pipe while standard output is read to its end.
                chromium.StandardError.ReadToEndAsync();
                string page = chromium.StandardOutput.ReadToEnd();
                chromium.WaitForExit();
                Directory.Delete(profile, true);
                return page;
            }
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            // Waits at most 30 seconds and then returns, whether or not the script has exited.
            process.WaitForExit(30000);
        }
    }
}
