/*
 * Writes a run log to a text file. The constructor decides once whether logging is on. When it is
 * on, the file is opened in append mode and gets a start banner. Each WriteLog call writes one
 * numbered, timestamped line to the file and echoes it to the console. Close writes the end banner
 * and closes the writer. When the instance is built with logging off, no file is opened and every
 * method returns without doing anything.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
// Uitschakelen debug statements, in productie nieuwe versie zetten
#pragma warning disable 0162

namespace galvotor.Core.Diagostics.Logging
{
    class LogFile
    {
        private string mfileName;
        private StreamWriter mwriter;
        private bool mbLogging;
        private int mSequenceNumber = 0;
        private bool mbShowLogMessage = false;

        /// <summary>
        /// path and fileName are joined without a separator, so path must be empty or end with one.
        /// FileMode.Append creates the file if it is missing and keeps the text of earlier runs, so
        /// the start banner marks where this run begins.
        /// </summary>
        public LogFile(bool bLogging, string path, string fileName)
        {
            if (bLogging)
            {
                mfileName = path + fileName;
                mwriter = new StreamWriter(new FileStream(mfileName, FileMode.Append));
                mbLogging = bLogging;
                mwriter.WriteLine("=========================================================================================================");
                mwriter.WriteLine("==== Start Logging: {0} ======Version: {1} =================================", DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"), Assembly.GetExecutingAssembly().GetName().Version.ToString());
                mwriter.WriteLine("=========================================================================================================");
                mwriter.WriteLine("");
            }
        }

        public void WriteLog(string strCategory, string strMessage)
        {
            if (mbLogging)
            {
                string strDisplayText = "";
                // The counter belongs to this instance and is padded to five digits, so the 42nd
                // message starts with <00042>, followed by the timestamp, the category and the
                // message.
                mSequenceNumber++;
                strDisplayText = String.Format("<{0:00000}> {1} || {2} : {3}",
                    mSequenceNumber, DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"), strCategory, strMessage);

                // Display in the log window. Will be picked up by the application
                Console.WriteLine(strDisplayText);
                mwriter.WriteLine(strDisplayText);
                if (mbShowLogMessage)
                    MessageBox.Show(strMessage);
            }
        }

        public void EndLog()
        {
            if (mbLogging)
            {
                mwriter.WriteLine("");
                mwriter.WriteLine("=========================================================================================================");
                mwriter.WriteLine("============================== End Logging: {0} =========================================", DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"));
                mwriter.WriteLine("=========================================================================================================");
            }
        }

        /// <summary>
        /// StreamWriter buffers its output, so lines written earlier may only reach the file when
        /// the writer is closed here, after EndLog has added the closing banner.
        /// </summary>
        public void Close()
        {
            if (mbLogging)
            {
                EndLog();
                mwriter.Close();
            }
        }
    }

}
