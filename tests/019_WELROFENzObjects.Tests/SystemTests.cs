/*
 * These tests drive objects through Host.Run, which takes script commands (new, set, get, call,
 * on, wait, echo, and `name = call`) and returns one transcript string. The assertions look for
 * lines in that transcript such as `x.member = value` or `event x.Name(args)`. A test fails if an
 * expected line is missing, or if lines expected to be adjacent have other output between them.
 * The file tests work in a folder from Host.Folder and also check the disk directly.
 */
using System.IO;
using Xunit;

namespace WELROFEN.zObjects.Tests
{
    /// <summary>The system objects: environment, process, utilities, encryption, version; and the files and folders.</summary>
    public class SystemTests
    {
        [Fact]
        public void EnvironmentReadsVariables()
        {
            // The variable is set before it is read back. The listing from
            // zGetEnvironmentVariables must show the pair as `'ZOBJ_T' 'v1'`.
            string output = Host.Run("new e WELROFEN.zObjects.zEnvironment", "call e.zSetEnvironmentVariable 'ZOBJ_T' 'v1'", "call e.zGetEnvironmentVariable 'ZOBJ_T'", "get e.zNewLine", "call e.zGetEnvironmentVariables");
            Assert.Contains("e.zGetEnvironmentVariable = 'v1'", output);
            Assert.Contains("'ZOBJ_T' 'v1'", output);
        }

        [Fact]
        public void ProcessRunsReportsItsOutputAndExit()
        {
            // Standard output comes back as the result of zStart, while standard error arrives
            // through the ErrorDataReceived event once zBeginErrorReadLine is called. The `wait
            // 1000` commands give the process time to exit so that Exited fires before the exit
            // code is read.
            string output = Host.Run("new p WELROFEN.zObjects.zProcess", "on p.Exited", "on p.ErrorDataReceived",
                "set p.zStartInfo ('/bin/sh' '-c \"echo out; echo err 1>&2; exit 3\"' true false '' false true '' false 0 false '' true)",
                "set p.zEnableRaisingEvents true", "call p.zStart", "call p.zBeginErrorReadLine", "wait 1000", "get p.zExitCode",
                "echo by name", "call p.zStart '/bin/sh' '-c \"exit 4\"'", "wait 1000", "get p.zExitCode");
            Assert.Contains("p.zStart = 'out\n'", output);
            Assert.Contains("event p.Exited()", output);
            Assert.Contains("event p.ErrorDataReceived('err')", output);
            Assert.Contains("p.zExitCode = 3", output);
            // This checks four transcript lines in a row, so any extra output between the echo and
            // the exit code makes the test fail.
            Assert.Contains("by name\np.zStart done\nevent p.Exited()\np.zExitCode = 4", output);
        }

        [Fact]
        public void UtilsMeasuresText()
        {
            string output = Host.Run("new u WELROFEN.zObjects.zUtils", "call u.zGetTextSize 'hello' ('Arial' 9) 400", "call u.zGetTextSize 'hello hello hello' ('Arial' 9) 400");
            int[] Size(int n) => System.Array.ConvertAll(output.Split('\n')[n].Split('(', ')')[1].Split(' '), int.Parse);
            // The longer text must give a larger second number than the short one, and the short
            // one's first number must be positive.
            Assert.True(Size(3)[1] > Size(2)[1] && Size(2)[0] > 0);
        }

        [Fact]
        public void EncryptRoundTripsTextAndFilesAndRefusesAShortKey()
        {
            string dir = Host.Folder();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "plain");
            // 'short' must be rejected with an error message, while the eight-character 'secret12'
            // is accepted. `@c` passes back the ciphertext saved by `c = call`.
            string output = Host.Run("new e WELROFEN.zObjects.zEncrypt", "set e.zEncryptionKey 'short'", "set e.zEncryptionKey 'secret12'", "c = call e.zEncryptText 'hello'",
                "call e.zDecryptText @c", "call e.zEncryptFile '" + dir + "/a.txt' '" + dir + "/b.bin'", "call e.zDecryptFile '" + dir + "/b.bin' '" + dir + "/c.txt'");
            Assert.Contains("The Encryption LKey must be 8 characters long!", output);
            Assert.Contains("e.zDecryptText = 'hello'", output);
            Assert.DoesNotContain("'hello'", output.Split('\n')[5]);
            Assert.Equal("plain", File.ReadAllText(Path.Combine(dir, "c.txt")));
            Assert.NotEqual("plain", File.ReadAllText(Path.Combine(dir, "b.bin")));
        }

        [Fact]
        public void ObjectsVersionIsTheAssemblyVersion()
        {
            // The version is compared to a fixed literal.
            Assert.Contains("v.zVersion = '0.0.0.0'", Host.Run("new v WELROFEN.zObjects.zObjectsVersion", "get v.zVersion"));
        }

        [Fact]
        public void FileWritesReadsCopiesAndAnswersForAMissingFile()
        {
            string d = Host.Folder();
            // The append adds no newline, so the copy reads back as the single line 'line1more',
            // whose 9 characters match zLength. Reading the missing file reports the exception in
            // the transcript and the run goes on.
            string output = Host.Run("new f WELROFEN.zObjects.zFile", "call f.zWriteAllText '" + d + "/t.txt' 'line1'", "call f.zAppendAllText '" + d + "/t.txt' 'more'",
                "call f.zCopy '" + d + "/t.txt' '" + d + "/u.txt' true", "call f.zReadAllLines '" + d + "/u.txt'", "call f.zExists '" + d + "/none.txt'",
                "call f.zReadAllText '" + d + "/none.txt'", "new i WELROFEN.zObjects.zFileInfo", "call i.zInit '" + d + "/u.txt'", "get i.zLength", "get i.zExtension",
                "new g WELROFEN.zObjects.zFile", "call f.zEquals @g", "call f.zEquals @f");
            Assert.Contains("f.zReadAllLines = ('line1more')", output);
            Assert.Contains("f.zExists = false", output);
            Assert.Contains("FileNotFoundException", output);
            Assert.Contains("i.zLength = 9", output);
            Assert.Contains("i.zExtension = '.txt'", output);
            // A separately created instance compares unequal, and an instance compares equal to
            // itself.
            Assert.Contains("f.zEquals = false\nf.zEquals = true", output);
        }

        [Fact]
        public void DirectoryCreatesAndListsAndPathCombines()
        {
            string d = Host.Folder();
            File.WriteAllText(Path.Combine(d, "a.txt"), "");
            File.WriteAllText(Path.Combine(d, "b.log"), "");
            // b.log is created only so that the '*.txt' filter has something to exclude. The sub
            // folder is created before zGetDirectories, so 'sub' is in that listing.
            string output = Host.Run("new di WELROFEN.zObjects.zDirectory", "call di.zCreateDirectory '" + d + "/sub'", "call di.zGetFiles '" + d + "' '*.txt'",
                "new i WELROFEN.zObjects.zDirectoryInfo", "call i.zInit '" + d + "'", "get i.zName", "call i.zGetDirectories", "get i.zRoot",
                "new p WELROFEN.zObjects.zPath", "call p.zCombine '" + d + "' 'sub' 'x.txt'", "call p.zGetFileNameWithoutExtension 'c.txt'", "call p.zChangeExtension 'c.txt' '.xml'");
            Assert.Contains("di.zGetFiles = ('" + d + "/a.txt')", output);
            Assert.Contains("i.zName = '" + Path.GetFileName(d) + "'", output);
            Assert.Contains("'sub';", output);
            Assert.Contains("i.zRoot = (", output);
            Assert.Contains("p.zCombine = '" + d + "/sub/x.txt'", output);
            Assert.Contains("p.zGetFileNameWithoutExtension = 'c'", output);
            Assert.Contains("p.zChangeExtension = 'c.xml'", output);
            // The created folder is confirmed on disk, not only in the transcript.
            Assert.True(Directory.Exists(Path.Combine(d, "sub")));
        }
    }
}
