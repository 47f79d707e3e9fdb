/*
 * Reads and writes whole text files by path, and each method opens and closes its own reader or
 * writer, so calls share no state. There are three ways to read: all lines joined without line
 * breaks, the raw full text, or one randomly chosen section separated by '$'. Writing overwrites
 * the target file, and one method writes a fixed string through GZip compression.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;

namespace Telbelio.Classes.PUB.FILE
{
    public class _a_C_myFile
    {
        public _a_C_myFile()
        {
        }

        /// <summary>
        /// Appends each line character by character, so line breaks are dropped. For example, lines
        /// "ab" and "c" give "abc".
        /// </summary>
        public string _a_g_readFieldTxtFile(string myFileName)
        {
            StreamReader myReader = new StreamReader(myFileName);
            string str;
            int i = 0;
            string myTxt = "";

            while ((str = myReader.ReadLine()) != null)
            {
                i = 0;
                while (str.Length > i)
                {
                    myTxt = myTxt + str[i];
                    i++;
                }
            }
            myReader.Close();
            return myTxt;
        }

        /// <summary>
        /// Returns the file text unchanged, line breaks included.
        /// </summary>
        public string _a_g_readFieldTxtFilePersian(string myFileName)
        {
            StreamReader myReader = new StreamReader(myFileName);
            string str = myReader.ReadToEnd();
            myReader.Close();
            return str;
        }

        public string _a_g_readFieldTxtFileRandom(string myFileName)
        {
            // Random برای تعیین اینکه قسمت خواهشی کدام تبلیغ باشد،مقدار عدد داخل پرانتز
            StreamReader myReader = new StreamReader(myFileName);
            string str, ret = "";
            int i = 0, num = 0;
            bool selected = false;
            int somtWhere = 0;
            Random rnd = new Random();
            // Next(28) picks a section index from 0 to 27. If the file has fewer sections, nothing
            // is selected and an empty string is returned.
            int numx = rnd.Next(28); // Random برای تعیین اینکه قسمت خواهشی مقدار عدد داخل پرانتز

            str = myReader.ReadToEnd();
            myReader.Close();

            for (int j = 0; j < str.Length; j++)
            {
                // For "a$bc$d" with numx 1, the first '$' sets somtWhere to 1. 'b' is then
                // selected with i=2, 'c' raises num to 2, and the next '$' breaks, giving "bc".
                if ((somtWhere == numx) && (selected == false))
                {
                    i = j;
                    selected = true;
                    // For an empty section (adjacent '$'), the loop stops with num still 0, so the
                    // result is empty.
                    if (str[j] == '$')
                    {
                        break;
                    }
                    num++;
                }
                else if ((selected == false) && (str[j] == '$'))
                {
                    somtWhere++;
                }
                else if ((str[j] == '$') && (selected == true))
                {
                        break;
                }
                else if ((somtWhere == numx) && (selected == true))
                {
                        // SomtWhere  که کدام بخش باید نمایش داده شود Numx برای تعیین
                        // i برای تعیین اینکه تبلیغ از کجا شروع شده
                        num++;
                        // Num برای تعیین اینکه تبلیغ تا کجا طول دارد
                }
            } // for
            if (num != 0)
            {
                ret = str.Substring(i, num);
            }
            return ret;
        } // _g_

        public bool _a_g_writeFieldTxtFile(string myFileName, string myText)
        {
            // Any existing content is replaced, and WriteLine adds a line terminator after myText.
            StreamWriter myWriter = new StreamWriter(myFileName);
            bool myResult;
            try
            {
                myWriter.WriteLine(myText);
                myResult = true;
            }
            catch
            {
                myResult = false;
            }
            myWriter.Close();
            return myResult;
        }

        public bool _a_G_ZP_File(string FName)
        {
            FileStream fsOut = new FileStream(FName, FileMode.Create, FileAccess.Write);
            GZipStream gzOut = new GZipStream(fsOut, CompressionMode.Compress);
            try
            {
                // Closing sw also closes the GZip and file streams, which flushes the compressed
                // bytes.
                StreamWriter sw = new StreamWriter(gzOut);
                sw.Write("AAA");
                sw.Close();
                return true;
            }
            catch
            {
                return false;
            }
        } // ZiP_File
    } // class 
} // namespace
