/*
 * Runs Program.Main in-process with Console output captured, then compares the exit code and
 * printed text.
 */
using System;
using System.IO;
using ShowAudioDevice;
using Xunit;
namespace Tests
{
    public class ProgramTests
    {
        private static (int, string) Run(params string[] args)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            return (Program.Main(args), output.ToString());
        }

        [Fact]
        public void UpdatePrintsManifestWithoutMissingNotes()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "{\"tag_name\":\"v2\",\"html_url\":\"https://x/v2\"}");
            // The expected JSON has no releaseNotes key, because the file has no body.
            Assert.Equal((0, "{\n  \"version\": \"v2\",\n  \"url\": \"https://x/v2\"\n}\n"), Run("update", file));
        }

        [Fact]
        public void SetMakesDeviceDefaultForEveryRoleAndFailsOnEmptyId()
        {
            // One line is expected for each Role value, in enum order. An empty id fails in the
            // stub, so Main returns 1. That error goes to Console.Error, which is not captured.
            Assert.Equal((0, "Default Console device: speakers\nDefault Multimedia device: speakers\nDefault Communications device: speakers\n"), Run("set", "speakers"));
            Assert.Equal(1, Run("set", "").Item1);
        }
    }
}
