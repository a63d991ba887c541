using System;
using System.IO;
using System.Xml.Serialization;

namespace galvotor.Digipoort
{
    /// <summary>
    /// Start of the request dispatcher: galvotor.Digipoort.exe request.xml response.xml. The
    /// response goes to the response file as XML.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: galvotor.Digipoort.exe request.xml response.xml");
                return 1;
            }
            IProgramInvokeResponse response = new ProgramInvokeMethodServer().InvokeMethod(args[0], null, args);
            XmlSerializer serializer = new XmlSerializer(typeof(ProgramInvokeResponse));
            using (Stream output = File.Create(args[1]))
                serializer.Serialize(output, response);
            return response.result == ProgramInvokeResultType.ok ? 0 : 1;
        }
    }
}
