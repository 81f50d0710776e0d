/*
 * Points file descriptor 2 at a temporary file through libc, so that anything written to stderr at
 * that level, native writes included, is captured. Afterwards it restores the original descriptor
 * and returns the file's text.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace WindowsApp1.Tests
{
    // Reads what the COM stand-in (stubs/ole32) prints on stderr while an action runs.
    internal static class StandIn
    {
        [DllImport("libc")]
        private static extern int open(string path, int flags);
        [DllImport("libc")]
        private static extern int dup(int fd);
        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);
        [DllImport("libc")]
        private static extern int close(int fd);

        public static string Output(Action action)
        {
            string path = Path.GetTempFileName();
            // GetTempFileName has already created the file, so write-only access is enough and no
            // create flag is passed.
            int file = open(path, 1); // O_WRONLY
            // Keeps a duplicate of the original stderr so that it can be put back afterwards.
            int saved = dup(2);
            dup2(file, 2);
            try
            {
                action();
            }
            finally
            {
                // This runs in finally, so stderr is restored even when the action throws.
                dup2(saved, 2);
                close(saved);
                close(file);
            }
            string output = File.ReadAllText(path);
            File.Delete(path);
            return output;
        }
    }
}
