/*
 * Runs the built WebImgCollector.exe as a child process against a local TestServer. It checks the
 * exit code, the standard output and the files left in a temporary folder. Each test starts from
 * the page and four images set up in the constructor, and Dispose stops the server and removes the
 * folder. The assembly attribute turns off parallel runs across every test class, so tests sharing
 * settings or the clipboard run one at a time.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jp.Valdafen.ImgCollector.Tests
{
    /// <summary>The console form, run as its users run it: a process with options, URL and folder.</summary>
    public class ConsoleRunTests : IDisposable
    {
        readonly TestServer server = new TestServer();
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ConsoleRunTests()
        {
            // The page quotes its src three ways (double, single, none), links one image and one
            // page, and repeats a.png. The plain run expects four distinct files, so the linked
            // jpg is collected and other.html is not saved.
            server.AddPage("index.html",
                "<img src=\"img/a.png\"><img src='img/b.jpg'><img src=img/small.gif>" +
                "<a href=\"img/linked.jpg\">big</a><img src=\"img/a.png\"><a href=\"other.html\">other</a>");
            server.Files["img/a.png"] = TestServer.Image(100, 80, ImageFormat.Png);
            server.Files["img/b.jpg"] = TestServer.Image(120, 90, ImageFormat.Jpeg);
            server.Files["img/small.gif"] = TestServer.Image(10, 10, ImageFormat.Gif);
            server.Files["img/linked.jpg"] = TestServer.Image(200, 100, ImageFormat.Jpeg);
        }

        public void Dispose()
        {
            server.Dispose();
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        static string Run(out int exitCode, params string[] args)
        {
            // The exe is looked for next to the test assembly. Under Mono, detected through the
            // Mono.Runtime type, it is started through the mono launcher with the exe path as the
            // first argument.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebImgCollector.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            // Each argument is wrapped in double quotes, so a temp path with spaces stays one
            // argument.
            string arguments = string.Join(" ", args.Select(a => "\"" + a + "\""));
            ProcessStartInfo info = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + arguments : arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            // Anything the child stores under HOME goes to the temp folder instead.
            info.EnvironmentVariables["HOME"] = Path.GetTempPath();
            using (Process process = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, since waiting first can stall once
                // the redirected pipe's buffer fills.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                exitCode = process.ExitCode;
                return output;
            }
        }

        [Fact]
        public void RenumberedRunSavesTheImagesAndSkipsTheSmallOne()
        {
            int exitCode;
            // /w 20 leaves out the 10-pixel small.gif, and /p with /d give the img_ prefix and
            // two-digit numbers. The repeated a.png adds no file, so three images are numbered 01
            // to 03.
            string output = Run(out exitCode, "/r", "/p", "img_", "/d", "2", "/w", "20", server.Url("index.html").ToString(), folder);

            Assert.Equal(0, exitCode);
            Assert.Contains("Copy \"" + server.Url("img/a.png") + "\"", output);
            Assert.Contains("  To \"" + Path.Combine(folder, "img_01.png") + "\".", output);
            Assert.Contains("Complete.", output);
            Assert.Contains("3 images copied.", output);
            Assert.Equal(new[] { "img_01.png", "img_02.jpg", "img_03.jpg" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void PlainRunKeepsTheOriginalNames()
        {
            int exitCode;
            Run(out exitCode, server.Url("index.html").ToString(), folder);

            Assert.Equal(0, exitCode);
            Assert.Equal(new[] { "a.png", "b.jpg", "linked.jpg", "small.gif" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void MissingPageIsAnErrorWithExitCodeOne()
        {
            int exitCode;
            // A page that fails to load makes the whole run fail with exit code 1 and the error
            // line.
            string output = Run(out exitCode, server.Url("nothing.html").ToString(), folder);

            Assert.Equal(1, exitCode);
            Assert.Contains("Error is occured in running.", output);
        }

        [Fact]
        public void WrongArgumentCountPrintsTheUsage()
        {
            int exitCode;
            // One argument is too few, so the usage text listing the options is printed.
            string output = Run(out exitCode, "a");

            Assert.Equal(1, exitCode);
            Assert.Contains("Arguments count is wrong.", output);
            Assert.Contains("/r", output);
            Assert.Contains("/w", output);
        }

        [Fact]
        public void NegativeDigitCountIsRefused()
        {
            int exitCode;
            // A negative /d is refused before anything is written. The folder must hold no file,
            // and may not even exist.
            string output = Run(out exitCode, "/r", "/d", "-1", server.Url("index.html").ToString(), folder);

            Assert.Equal(1, exitCode);
            Assert.Contains("Error is occured in running.", output);
            Assert.False(Directory.Exists(folder) && Directory.GetFiles(folder).Any());
        }
    }
}
