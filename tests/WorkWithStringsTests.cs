/*
 * Tests the log program end to end and its line filter alone: one runs the entry point in a fresh
 * temporary working directory beside a sample log, the other filters a list directly.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace LogParser.Tests
{
    public class WorkWithStringsTests
    {
        [Fact]
        public void ProgramWritesKeptLinesOfEveryLog()
        {
            string before = Directory.GetCurrentDirectory();
            string dir = Directory.CreateTempSubdirectory().FullName;
            // The relative "outputt.txt" resolves here, so the directory is restored in finally
            // before deletion.
            Directory.SetCurrentDirectory(dir);
            try
            {
                Directory.CreateDirectory(@"C:\logs");
                File.WriteAllLines(Path.Combine(@"C:\logs", "a.log"),
                    new[] { "ROZN 1", "error 2", "Запуск 3", "warning 4" });
                File.WriteAllText("outputt.txt", "stale");

                typeof(WorkWithStrings).Assembly.EntryPoint.Invoke(null, null);

                // An exact match shows the stale content was replaced, not appended.
                Assert.Equal("\nerror 2\n\nwarning 4\n", File.ReadAllText("outputt.txt"));
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CleanGarbageInListDropsMarkedLinesCaseSensitively()
        {
            List<string> kept = new WorkWithStrings().CleanGarbageInList(new List<string>
                { "ROZN", "Завершение", "Запуск", "OK", "TOKEN", "rozn ok", "\n" });

            // Lowercase "rozn ok" survives, so marker matching is case-sensitive.
            Assert.Equal(new[] { "rozn ok", "\n" }, kept);
        }
    }
}
