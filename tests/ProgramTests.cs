/*
 * Runs the UTF82ISO program through its entry point with file paths, then checks the bytes it
 * writes and the exception it raises when given one path.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace UTF82ISO.Tests
{
    public class ProgramTests
    {
        static void Run(params string[] args)
        {
            // Exceptions thrown by the program arrive wrapped in TargetInvocationException.
            Assembly.Load("UTF82ISO").EntryPoint.Invoke(null, new object[] { args });
        }

        [Fact]
        public void WritesLatin1WithQuestionMarkForOthers()
        {
            var input = Path.GetTempFileName();
            var output = Path.GetTempFileName();
            File.WriteAllText(input, "é ñ €", System.Text.Encoding.UTF8); // with a byte order mark

            Run(input, output);

            // In Latin-1, é is 0xE9 and ñ is 0xF1. € has no Latin-1 byte, so it becomes 0x3F. The
            // output has no byte order mark.
            Assert.Equal(new byte[] { 0xE9, 0x20, 0xF1, 0x20, 0x3F }, File.ReadAllBytes(output));
        }

        [Fact]
        public void OnePathThrowsArgumentException()
        {
            var e = Assert.Throws<TargetInvocationException>(() => Run("in.txt"));
            Assert.IsType<System.ArgumentException>(e.InnerException);
        }
    }
}
