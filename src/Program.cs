/*
 * Reads every line of every file in C:\logs, drops lines containing any of four markers, and
 * writes the rest to outputt.txt.
 */
using System.IO;

namespace LogParser
{
    class Program
    {
        static void Main()
        {
            WorkWithStrings workWithStrings = new WorkWithStrings();

            string path = @"C:\logs";
            string[] inputTextArray;
            
            // Truncate first, because WritelnRecords only appends and output would otherwise pile
            // up across runs.
            File.WriteAllText("outputt.txt", "");
            string[] paths = Directory.GetFiles(path);
            foreach (string p in paths)
            {
                inputTextArray = File.ReadAllLines(p);
                foreach (string sout in inputTextArray)
                {
                    workWithStrings.ListWithGarbage.Add(sout);
                    // WritelnRecords writes no separators, so each line gets its own "\n" entry.
                    workWithStrings.ListWithGarbage.Add("\n");
                }
            }

            workWithStrings.CleanGarbageInList(workWithStrings.ListWithGarbage);
            workWithStrings.WritelnRecords(workWithStrings.inputTextList);
        }
    }
}
