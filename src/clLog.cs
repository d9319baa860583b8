using System;
using System.IO;

namespace cvSender
{
    /// <summary>
    /// Writes one line of text to a log file.
    /// </summary>
    public class clLog
    {
        public void writeLog(String file, String text, Boolean append)
        {
            String dir = Path.GetDirectoryName(file);
            if (dir != "")
                Directory.CreateDirectory(dir);

            using (StreamWriter sw = new StreamWriter(file, append))
            {
                sw.WriteLine(text);
            }
        }
    }
}
