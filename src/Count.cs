/*
 * Counts characters, words and lines in a text file whose path is fixed at construction. Each
 * public method opens and reads the whole file on its own, so they can be called in any order, and
 * the path is the only state they share. A failed read propagates to the caller as an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WordCount 
{
    class Count
    {
        private string fileName = "";               //读入的文件名
        public Count(string filename)
        {
            fileName = filename;
        }

        /// <summary>
        /// Tallies each distinct character in a dictionary, then sums every tally except carriage
        /// returns; for "ab\r\n" that gives a, b and \n, so 3.
        /// </summary>
        public int CountChar()
        {
            int count = 0;                          //统计字符数
            Dictionary<char, int> hash = new Dictionary<char, int>();

            try
            {
                string text = File.ReadAllText(fileName);
                for (int i = 0; i < text.Length; i++) //统计词频
                {
                    if (!hash.ContainsKey(text[i]))
                    {
                        hash[text[i]] = 1;
                    }
                    else
                    {
                        hash[text[i]] += 1;
                    }
                }
            }
            catch (Exception e)
            {
                // On a read error the message goes to the console and the error passes to the caller.
                Console.WriteLine(e.ToString());
                throw;
            }
            foreach (char key in hash.Keys)         //从哈希统计字符数
            {
                // Skipping '\r' makes a CRLF break count as one character, the same as a bare LF.
                if (!key.Equals('\r'))
                {
                    count += hash[key];
                }
            }
            return count;
        }

        public int CountWord()
        {
            int count = 0;                              //统计单词数
            try
            {
                // ReadLine drops line ends, so a word never spans two lines.
                StreamReader sr = new StreamReader(fileName);
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    // Turning spaces into commas lets one Split handle both separators. Tabs stay
                    // inside words.
                    line = line.Replace(' ', ',');      //先将空格换成逗号
                    string[] wordArray = line.Split(new char[] { ',' });     //再以逗号为分隔符分离
                    foreach (string word in wordArray)
                    {
                        // Runs of separators leave empty pieces: " a,,b" splits to "", "a", "",
                        // "b" and counts 2.
                        if (word.Length > 0)            //有内容就+1
                        {
                            count += 1;
                        }
                    }
                }
                sr.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                throw;
            }
            return count;
        }

        public int CountLines()
        {
            int count = 0;                              //统计行数
            try
            {
                StreamReader sr = new StreamReader(fileName);
                string text = sr.ReadToEnd();
                // Splitting on '\n' gives the break count plus one: "a\nb\n" gives 3 and an empty
                // file gives 1.
                count = text.Split(new char[] { '\n' }).Length; //以换行为分隔符分离
                sr.Close();
            }
            catch ( Exception e)
            {
                Console.WriteLine(e.ToString());
                throw;
            }
            return count;
        }
    }
}
