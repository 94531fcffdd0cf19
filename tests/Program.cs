using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace WidgetConfigFileGenerator.Tests
{
    static class Program
    {
        /// <summary>
        /// Runs the tests with xunit's console runner, as its generated entry point does. As the
        /// runner returns it starts a one-second timer on the thread pool; Mono aborts at exit when
        /// that timer is still being made, so the process waits a moment before it ends.
        /// </summary>
        static int Main(string[] args)
        {
            int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
            Thread.Sleep(200);
            return result;
        }
    }
}
