/*
 * CleanGarbageInList fills the inputTextList field from the given list, and WritelnRecords then
 * appends a list to outputt.txt.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace LogParser
{
    public class WorkWithStrings
    {
        public List<string> ListWithGarbage = new List<string>();
        public List<string> inputTextList = new List<string>();

        public void WritelnRecords(List<string> input)
        {
            // Adds no separators, so line breaks come only from "\n" entries.
            using (StreamWriter w = File.AppendText("outputt.txt"))
            {
                foreach (string s in input)
                {
                    w.Write(s);
                }
            }
        }

        public List<string> CleanGarbageInList(List<string> ListWithGarbage)
        {
            foreach (string el in ListWithGarbage)
            {
                // A "\n" entry matches no marker and is always kept, so each dropped line leaves a
                // blank line.
                if ((!el.Contains("ROZN")) && (!el.Contains("Завершение")) && (!el.Contains("Запуск"))
                    && (!el.Contains("OK")))
                        inputTextList.Add(el);
            }

            // The field accumulates, so repeated calls duplicate entries.
            return inputTextList;
        }
    }
}
