using System;
using System.Text.RegularExpressions;

namespace Session2
{
    public class REG_MARK_LIB
    {
        // Latin look-alikes of the letters used on marks, in order of issue
        private const string Letters = "ABEKMHOPCTYX";

        private const int Count = 12 * 12 * 12 * 1000;

        public static bool CheckMark(string mark)
        {
            if (mark == null)
            {
                throw new Exception("No mark given");
            }
            return Regex.IsMatch(mark, "^[" + Letters + "][0-9]{3}[" + Letters + "]{2}[0-9]{2,3}$");
        } // Letter, three digits, two letters, region of two or three digits

        public static string GetNextMarkAfter(string mark)
        {
            int next = Index(mark) + 1;
            if (next == Count)
            {
                throw new Exception("No mark after " + mark);
            }
            return Mark(next, mark.Substring(6));
        }

        public static string GetNextMarkAfterInRange(string prevMark, string rangeStart, string rangeEnd)
        {
            int start = Index(rangeStart);
            int end = Index(rangeEnd);
            int next = start;
            if (CheckMark(prevMark))
            {
                next = Math.Max(next, Index(prevMark) + 1);
            }
            if (next > end)
            {
                return "out of stock";
            }
            return Mark(next, rangeStart.Substring(6));
        }

        public static int GetCombinationsCountInRange(string mark1, string mark2)
        {
            return Math.Abs(Index(mark1) - Index(mark2)) + 1;
        } // Both ends included, region not counted

        // Place of the mark in order of issue: number first, then last, middle and first letter
        private static int Index(string mark)
        {
            if (!CheckMark(mark))
            {
                throw new Exception("Incorrect mark: " + mark);
            }
            int series = (Letters.IndexOf(mark[0]) * 12 + Letters.IndexOf(mark[4])) * 12 + Letters.IndexOf(mark[5]);
            return series * 1000 + int.Parse(mark.Substring(1, 3));
        }

        private static string Mark(int index, string region)
        {
            int series = index / 1000;
            return Letters[series / 144] + (index % 1000).ToString("D3") + Letters[series / 12 % 12] + Letters[series % 12] + region;
        }
    }
}
