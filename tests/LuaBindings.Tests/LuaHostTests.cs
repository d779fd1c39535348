/*
 * Runs LuaHost.Program.Main on a temporary Lua file and checks both its exit code and what it
 * writes to standard error.
 */
namespace LuaBindings.Tests
{
    using System.IO;
    using Xunit;

    public class LuaHostTests
    {
        /// <summary>
        /// Redirects Console.Error into the given writer for the duration of Main. The finally
        /// block restores the old writer and deletes the temp file even when Main throws.
        /// </summary>
        private static int RunFile(string chunk, TextWriter error)
        {
            string path = Path.GetTempFileName();
            TextWriter original = System.Console.Error;
            try
            {
                File.WriteAllText(path, chunk);
                System.Console.SetError(error);
                return LuaHost.Program.Main(new[] { path });
            }
            finally
            {
                System.Console.SetError(original);
                File.Delete(path);
            }
        }

        [Fact]
        public void RunsTheFileAndReportsALuaErrorWithExitCodeOne()
        {
            StringWriter error = new StringWriter();
            Assert.Equal(0, RunFile("assert(CS.UnityEngine.DeviceType.Desktop)", error));
            // error with level 0 adds no position prefix, so the trimmed output is just "boom".
            // Because the writer is shared, this check also relies on the successful run writing
            // nothing.
            Assert.Equal(1, RunFile("error('boom', 0)", error));
            Assert.Equal("boom", error.ToString().Trim());
        }
    }
}
