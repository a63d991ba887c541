/*
 * Appends timestamped log lines to a file and echoes them to the console when active, bracketing
 * them with a header and footer. Construct it with logging true, write entries, then call Close
 * once. With logging false nothing is opened and every method does nothing.
 */
using System.IO;
using System;
using System.Windows.Forms;
using System.Reflection;

internal sealed class FileLogger
{
    private string _logLocation;
    private StreamWriter _logStreamWriter;
    private bool _logActive;
    private int logCount;
    private bool ShowMessage;

    private const string _lcStartLogging = "Log Start";
    private const string _lcFinishLogging = "Logging finished";

    /// <summary>
    /// The file path is filename and extension joined as given, so either part may hold the whole
    /// path. FileMode.Append creates the file or adds to its end, and each run starts with its own
    /// header block.
    /// </summary>
    public FileLogger(bool logging, string filename, string extension)
    {
        if (logging)
        {
            _logLocation = filename + extension;
            _logStreamWriter = new StreamWriter(new FileStream(_logLocation, FileMode.Append));
            _logActive = logging;
            _logStreamWriter.WriteLine("----------------------------------------------");
            _logStreamWriter.WriteLine(_lcStartLogging + " {0} Version {1}", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), Assembly.GetExecutingAssembly().GetName().Version.ToString());
            _logStreamWriter.WriteLine("----------------------------------------------");
            _logStreamWriter.WriteLine(string.Empty);
        }
    }

    public void WriteEntry(string log_source, string message)
    {
        if (_logActive)
        {
            string line = string.Empty;
            // The counter starts at zero, so the first entry is numbered 1, and it keeps counting
            // for the life of this instance, e.g. "(3)" followed by the timestamp, source, " : "
            // and the message.
            logCount++;
            line = string.Format("({0}) {1} {2} : {3}", logCount, DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), log_source, message);
            Console.WriteLine(line);
            // StreamWriter buffers by default, so entries may not reach the file until Close.
            _logStreamWriter.WriteLine(line);
            if (ShowMessage == true)
            {
                MessageBox.Show(message);
            }
        }
    }
    /// <summary>
    /// Close already writes the footer, so calling this as well writes it twice.
    /// </summary>
    public void WriteFooter()
    {
        if (_logActive)
        {
            _logStreamWriter.WriteLine(string.Empty);
            _logStreamWriter.WriteLine("----------------------------------------------");
            _logStreamWriter.WriteLine(_lcFinishLogging + " {0}", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
            _logStreamWriter.WriteLine("----------------------------------------------");
        }
    }

    /// <summary>
    /// _logActive stays true after the writer is closed, so nothing may be written through this
    /// instance after Close.
    /// </summary>
    public void Close()
    {
        if (_logActive)
        {
            WriteFooter();
            _logStreamWriter.Close();
        }
    }
}
