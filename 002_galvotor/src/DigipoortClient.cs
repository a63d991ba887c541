/*
 * Runs as a command-line tool: Main turns flag/value argument pairs into static fields, checks a
 * validation key, then dispatches on the action value to one job and returns 0, 1 or 2 as the
 * process exit code. Deliver and RequestStatus build the same WCF custom binding (message-level
 * mutual certificate security, SOAP 1.1 text encoding, HTTPS transport), load a client and a
 * service certificate, call the service and pass the reply to a Save method that writes an
 * indented XML file. The certificate actions read a PFX file or the current user's personal store
 * and write the details with WriteCertificateInfo, while the import action delegates to
 * ImportService and writes its report with WriteReport. All state lives in static fields that Main
 * fills once, so every job depends on argument parsing having run first. Failures are mostly
 * turned into an XML message file by WriteMessageFile rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

using System.ServiceModel.Channels;
using System.ServiceModel;

using System.Security.Cryptography.X509Certificates;

using System.Windows.Forms;

using Aanleveren = galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren;
using StatusInformatie = galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.StatusInformatie;

public sealed class DigipoortClient
{
    #region VARIABLES
    /// <summary>
    /// Selects the job in Main; it is compared against looked-up action names, and a value that
    /// matches none leaves the exit code at Failure.
    /// </summary>
    private static string action;
    /// <summary>
    /// Folder holding the file to deliver; stored after NormalizePath so CreateDeliveryRequest can
    /// append fileName directly.
    /// </summary>
    private static string xmlDataFolder;
    private static string identityType;
    private static string identityNumber;
    private static string recipient;
    private static string certificatePrivateKeyPath;
    private static string certificatePublicKeyPath;
    /// <summary>
    /// Not a plain password: a comma-separated list of byte values that
    /// GetCertificatePrivateKeyPassword decodes through DecodeByteList and HashHelper.hw before
    /// use.
    /// </summary>
    private static string certificatePassword;
    private static string fileName;
    /// <summary>
    /// Output folder for every XML result and message file; normalized in Main, and each writer
    /// appends its own file name to it.
    /// </summary>
    private static string logFilePath;
    private static string messageKind;
    /// <summary>
    /// Never set directly by an argument; Main derives it from messageKind, and it becomes
    /// berichtsoort in the delivery request.
    /// </summary>
    private static string messageType;
    private static string reference;
    /// <summary>
    /// Compared with the default value set at the start of Main to choose between the two endpoint
    /// addresses in Deliver and RequestStatus.
    /// </summary>
    private static string configurationProfile;
    /// <summary>
    /// Comma-separated decimal character codes; ValidateKey turns them into text with
    /// DecodeCharCodes before comparing.
    /// </summary>
    private static string validationKey;
    private static string certificateSubjectName;
    private static string logDirectory;
    /// <summary>
    /// Passed to FileLogger; false until a log-directory argument is seen, then false only for one
    /// looked-up value and true for any other.
    /// </summary>
    private static bool showActivity;
    private static string settingsFile;

    /// <summary>
    /// Full path of the import report; it starts empty rather than null, and WriteReport uses it
    /// exactly as given, with no file name appended.
    /// </summary>
    private static string resultFile = string.Empty;

    /// <summary>
    /// Its ASCII characters, regrouped with separators, form the text that ValidateKey expects the
    /// processed key to equal.
    /// </summary>
    private const string ExpectedKeyHash = "EXPECTED-KEY-HASH-PLACEHOLDER";

    #endregion

    /// <summary>
    /// Cast to int as the process exit code; the job methods return these same numbers as int and
    /// Main casts them back.
    /// </summary>
    private enum ExitCode
    {
        Success = 0,
        Failure = 1,
        Error = 2
    }

    /// <summary>
    /// STAThread gives the main thread the single-threaded apartment that Windows Forms needs for
    /// the MessageBox shown by ValidateKey.
    /// </summary>
    [STAThread]
    private static int Main(string[] args)
    {
        // Initialize Production as default configuration-profile
        configurationProfile = StringLookup.Lookup(795575597);

        // With no arguments it prints a usage text, waits for a key press so the console window
        // stays open, and exits with Error (2) without checking any key.
        if (args.Length <= 0)
        {
            Console.WriteLine(StringLookup.Lookup(795576184));
            Console.ReadKey();
            return (int)ExitCode.Error;
        }
        // Each matched flag takes the next argument as its value; the index advances by one, so
        // every value is also tested as a flag, and a flag given twice keeps its last value.
        for (int i = 0; i < args.Length; i++)
        {
            string argument = args[i];
            if (argument == StringLookup.Lookup(795575573))
            {
                action = args[i + 1];
            }
            else if (argument == StringLookup.Lookup(795575555))
            {
                messageKind = args[i + 1];
                // Maps the message kind to the message type sent in the request; any kind outside
                // the three known values falls back to a default type.
                if (messageKind == StringLookup.Lookup(795585580)) { messageType = StringLookup.Lookup(795575473); }
                else if (messageKind == StringLookup.Lookup(795585556)) { messageType = StringLookup.Lookup(795575460); }
                else if (messageKind == StringLookup.Lookup(795575497)) { messageType = StringLookup.Lookup(795575470); }
                else
                {
                    messageType = StringLookup.Lookup(795575424);
                }
            }
            else if (argument == StringLookup.Lookup(795575796))
            {
                xmlDataFolder = args[i + 1];
                xmlDataFolder = NormalizePath(xmlDataFolder);
            }
            else if (argument == StringLookup.Lookup(795575780))
            {
                identityType = args[i + 1];
            }
            else if (argument == StringLookup.Lookup(795575760))
            {
                identityNumber = args[i + 1];
            }
            else if (argument == StringLookup.Lookup(795575747))
            {
                recipient = args[i + 1];
            }
            else if (argument == StringLookup.Lookup(795575759))
            {
                certificatePrivateKeyPath = args[i + 1];
                // RemoveText replaces every occurrence of one looked-up string; the same
                // replacement is applied to the public key path and the subject name.
                certificatePrivateKeyPath = RemoveText(certificatePrivateKeyPath, StringLookup.Lookup(795589978));
            }
            else if (argument == StringLookup.Lookup(795575712))
            {
                certificatePublicKeyPath = args[i + 1];
                certificatePublicKeyPath = RemoveText(certificatePublicKeyPath, StringLookup.Lookup(795589978));
            }
            else if (argument == StringLookup.Lookup(795589305))
            {
                certificatePassword = args[i + 1];
            }
            else if (argument == StringLookup.Lookup(795575701))
            {
                fileName = args[i + 1];
            }
            else if (argument == StringLookup.Lookup(795575685))
            {
                logFilePath = args[i + 1];
                logFilePath = NormalizePath(logFilePath);
            }
            else if (argument == StringLookup.Lookup(795575415))
            {
                reference = args[i + 1];
            }
            else if (argument == StringLookup.Lookup(795575376))
            {
                // Available configuration profiles : Test | Production
                configurationProfile = args[i + 1];
            }
            else if (argument == StringLookup.Lookup(795575362))
            {
                validationKey = args[i + 1];
            }
            else if (argument == StringLookup.Lookup(795575339))
            {
                certificateSubjectName = args[i + 1];
                certificateSubjectName = RemoveText(certificateSubjectName, StringLookup.Lookup(795589978));
            }
            else if (argument == StringLookup.Lookup(795575305))
            {
                logDirectory = args[i + 1];
                // Only one looked-up value switches activity logging off; any other log-directory
                // value switches it on.
                if (logDirectory == StringLookup.Lookup(795575439))
                {
                    showActivity = false;
                }
                else
                {
                    showActivity = true;
                }
            }
            else if (argument == StringLookup.Lookup(795575546))
            {
                settingsFile = args[i + 1];
                // The settings file also sets logDirectory to its own folder, so when both flags
                // appear the later one decides the log folder, while showActivity is changed only
                // by the log-directory flag.
                logDirectory = Path.GetDirectoryName(settingsFile);
            }
            else if (argument == StringLookup.Lookup(795575504))
            {
                resultFile = args[i + 1];
            }
        }
        // Failure is the default, so an action that matches no branch below ends with exit code 1.
        ExitCode returncode = ExitCode.Failure;
        // No job runs unless the key matches; a failed check has already shown an error box and
        // yields exit code Error (2).
        if (ValidateKey(validationKey))
        {
            // Prints the assembly name and version so each console run shows which build ran.
            Console.WriteLine(Assembly.GetExecutingAssembly().GetName().Name + StringLookup.Lookup(795576118) + Assembly.GetExecutingAssembly().GetName().Version.ToString());

            // Prints the chosen action; the branches below then run one job, each returning 0, 1
            // or 2 as int, which is cast back to ExitCode.
            Console.WriteLine(StringLookup.Lookup(795576102), action);

            // Soap-requests, we send them via x509-certificates
            if (action == StringLookup.Lookup(795576070)) { returncode = (ExitCode)Deliver(); }
            else if (action == StringLookup.Lookup(795576313)) { returncode = (ExitCode)RequestStatus(); }
            else if (action == StringLookup.Lookup(795576302)) { returncode = (ExitCode)WriteVersionInfo(); }
            else if (action == StringLookup.Lookup(795576257)) { returncode = (ExitCode)ReadCertificateFile(); }
            else if (action == StringLookup.Lookup(795576247)) { returncode = (ExitCode)ReadCertificateFromStore(); }
            else if (action == StringLookup.Lookup(795576212))
            {
                IStatusReporter reporter;
                // Any exception from the import, including from constructing ImportService,
                // becomes an error report instead of ending the program, so a result file is still
                // attempted.
                try
                {
                    ImportService importService = new ImportService();
                    // RunImport receives the settings file, the action and the full argument
                    // array, so it can read flags that Main itself does not handle.
                    reporter = importService.RunImport(settingsFile, action, args);
                }
                catch (Exception e)
                {
                    // AlertMessage is given an error outcome and the exception message, which
                    // WriteReport later writes out like any other reporter's data.
                    reporter = new AlertMessage();
                    reporter.Report(Outcome.error);
                    reporter.Report(e.Message);
                }
                // The exit code reflects only whether the report file could be written, not the
                // outcome recorded inside the reporter.
                if (WriteReport(resultFile, reporter))
                {
                    returncode = ExitCode.Success;
                }
                else
                {
                    returncode = ExitCode.Failure;
                }
            }
        }
        else
        {
            returncode = ExitCode.Error;
        }
        // Prints a closing line and the numeric exit code before returning it to the operating
        // system.
        Console.WriteLine(StringLookup.Lookup(795576195));
        Console.WriteLine(StringLookup.Lookup(795575928) + ((int)returncode).ToString());
        return (int)returncode;
    }

    /// <summary>
    /// Writes the executing assembly's version and name through WriteVersionFile into the log
    /// folder and returns 0.
    /// </summary>
    private static int WriteVersionInfo()
    {
        int returnCode = 0;
        string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        string name = Assembly.GetExecutingAssembly().GetName().Name;
        WriteVersionFile(logFilePath, version, name);
        return returnCode;
    }

    /// <summary>
    /// Loads the PFX at certificatePrivateKeyPath with the decoded password and writes its validity
    /// start and end, issuer and subject names and X.509 version via WriteCertificateInfo; any
    /// failure, such as a wrong password or missing file, goes into a message file and returns
    /// Error.
    /// </summary>
    private static int ReadCertificateFile()
    {
        System.DateTime date;
        int dateFieldToReturnInteger;
        ExitCode returnCode = ExitCode.Success;
        try
        {
            string strPrivateKeyPassword = GetCertificatePrivateKeyPassword();
            // The two-argument constructor opens a password-protected PKCS#12 file; a wrong
            // password throws CryptographicException, which the catch below records.
            X509Certificate2 certClient = new X509Certificate2(certificatePrivateKeyPath, strPrivateKeyPassword);
            date = certClient.NotBefore;

            // DateTime.ToString uses the current culture, so the written dates follow the
            // machine's regional format.
            string dateNotBeforeString = date.ToString();

            date = certClient.NotBefore;
            dateFieldToReturnInteger = date.Day;
            dateFieldToReturnInteger.ToString();

            date = certClient.NotBefore;
            dateFieldToReturnInteger = date.Month;
            dateFieldToReturnInteger.ToString();

            date = certClient.NotBefore;
            dateFieldToReturnInteger = date.Year;
            dateFieldToReturnInteger.ToString();

            date = certClient.NotAfter;
            string dateNotAfterString = date.ToString();

            date = certClient.NotAfter;
            dateFieldToReturnInteger = date.Day;
            dateFieldToReturnInteger.ToString();

            date = certClient.NotAfter;
            dateFieldToReturnInteger = date.Month;
            dateFieldToReturnInteger.ToString();

            date = certClient.NotAfter;
            dateFieldToReturnInteger = date.Year;
            dateFieldToReturnInteger.ToString();

            string IssuerName = certClient.IssuerName.Name;
            string strSubjectName = certClient.SubjectName.Name;
            // Version here is the X.509 format version (for example 3), not a serial number.
            dateFieldToReturnInteger = certClient.Version;
            string strversion = dateFieldToReturnInteger.ToString();

            WriteCertificateInfo(logFilePath, dateNotBeforeString, dateNotAfterString, IssuerName, strSubjectName, strversion);
        }
        catch (Exception e)
        {
            WriteMessageFile(logFilePath, StringLookup.Lookup(795575912), e.Message);
            returnCode = ExitCode.Error;
        }

        return (int)returnCode;
    }

    /// <summary>
    /// Looks the certificate up by subject name in the current user's personal store instead of a
    /// file and writes the same kind of information file.
    /// </summary>
    private static int ReadCertificateFromStore()
    {
        ExitCode returncode = ExitCode.Success;
        try
        {
            string dateNotBeforeString = string.Empty;
            string dateNotAfterString = string.Empty;
            string IssuerName = string.Empty;
            string subjectName = string.Empty;
            string strversion = string.Empty;

            X509Certificate2 certClient = new X509Certificate2();
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            // FindBySubjectName matches any certificate whose subject contains the given text;
            // validOnly false keeps expired or untrusted certificates in the result.
            X509Certificate2Collection certCollection = store.Certificates.Find(X509FindType.FindBySubjectName, certificateSubjectName, false);

            // With no match every field stays empty, an information file with empty values is
            // still written and the result is Success; with several matches only the first is
            // used.
            if (certCollection.Count > 0)
            {
                certClient = certCollection[0];
                dateNotBeforeString = certClient.GetEffectiveDateString();
                dateNotAfterString = certClient.GetExpirationDateString();
                IssuerName = certClient.Issuer;
                subjectName = certClient.Subject;
                // In this action the version element holds the serial number as a hex string
                // rather than the X.509 version.
                strversion = certClient.GetSerialNumberString();
            }

            WriteCertificateInfo(logFilePath, dateNotBeforeString, dateNotAfterString, IssuerName, subjectName, strversion);
            store.Close();
        }
        catch (Exception e)
        {
            WriteMessageFile(logFilePath, StringLookup.Lookup(795575912), e.Message);
            returncode = ExitCode.Error;
        }
        return (int)returncode;
    }

    /// <summary>
    /// The parameter receives validationKey. The expected text is built from ExpectedKeyHash by
    /// inserting a looked-up separator before character indexes 8, 12, 16 and 20, so a 32-character
    /// value becomes groups of 8, 4, 4, 4 and 12; the key is decoded from character codes, passed
    /// through HashHelper.hw and compared for exact, case-sensitive equality.
    /// </summary>
    private static bool ValidateKey(string dateString)
    {
        string thumbprint = string.Empty;
        byte[] snarray = Encoding.ASCII.GetBytes(ExpectedKeyHash);

        for (int i = 0; i < snarray.Length; i++)
        {
            // Indexes beyond the value's length are never reached, so a shorter value simply gets
            // fewer separators.
            if (i == 8 || i == 12 || i == 16 || i == 20)
            {
                thumbprint += StringLookup.Lookup(795585879);
            }
            thumbprint += ((char)snarray[i]).ToString();
        }

        // A null key decodes to an empty string before HashHelper.hw is applied; a malformed code
        // list throws out of DecodeCharCodes.
        String stringToCompare = HashHelper.hw(DecodeCharCodes(dateString));

        if (thumbprint == stringToCompare)
        {
            return true;
        }
        else
        {
            // On mismatch a modal error box blocks until it is dismissed, and only then does Main
            // continue with exit code Error.
            System.Windows.Forms.MessageBox.Show(StringLookup.Lookup(795575893), StringLookup.Lookup(795575849), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return false;
        }
    }

    /// <summary>
    /// Replaces every occurrence of delstr, not only leading or trailing ones; an empty delstr
    /// makes String.Replace throw ArgumentException.
    /// </summary>
    private static string RemoveText(string configValue, string delstr)
    {
        return configValue.Replace(delstr, StringLookup.Lookup(795585373));
    }

    /// <summary>
    /// Turns a comma-separated list of decimal character codes into text, e.g. "65,66" becomes
    /// "AB"; null gives an empty string, an empty or non-numeric segment throws FormatException,
    /// and a code below 0 or above 65535 throws OverflowException.
    /// </summary>
    private static string DecodeCharCodes(string dateString)
    {
        string strResult = string.Empty;
        if (dateString != null)
        {
            string[] encryptedSegments = dateString.Split(',');

            foreach (string nums in encryptedSegments)
            {
                char retChar = Convert.ToChar(Convert.ToInt32(nums));
                strResult += retChar.ToString();
            }

            return strResult;
        }
        else
        {
            strResult = string.Empty;
            return strResult;
        }
    }

    /// <summary>
    /// Decodes a comma-separated list of byte values and then the Base64 text they hold
    /// </summary>
    /// <param name="dateString"></param>
    /// <returns></returns>
    private static string DecodeByteList(string dateString)
    {
        if (dateString != null)
        {
            // Each segment must parse as a byte from 0 to 255, otherwise byte.Parse throws; the
            // bytes are read as text with a looked-up encoding, and that text is then
            // Base64-decoded.
            byte[] encryptedSegments = Array.ConvertAll(dateString.Split(','), byte.Parse);
            return DecodeBase64(System.Text.Encoding.GetEncoding(StringLookup.Lookup(795585939)).GetString(encryptedSegments));
        }
        else
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Decodes the Base64-encoded input-parameter
    /// </summary>
    /// <param name="dateString"></param>
    /// <returns></returns>
    private static string DecodeBase64(string dateString)
    {
        // The input is encoded and decoded with the looked-up encoding before Base64 decoding, and
        // the decoded bytes are turned back into text with the same encoding; invalid Base64
        // throws FormatException.
        System.Text.Encoding asciiencoding = System.Text.Encoding.GetEncoding(StringLookup.Lookup(795585939));
        byte[] todecode_byte = Convert.FromBase64String(asciiencoding.GetString(asciiencoding.GetBytes(dateString)));
        return asciiencoding.GetString(todecode_byte);
    }

    private static string GetCertificatePrivateKeyPassword()
    {
        // The stored argument goes through two stages, DecodeByteList then HashHelper.hw; the
        // result is the PFX password for every certificate-loading job and is recomputed on each
        // call.
        return HashHelper.hw(DecodeByteList(certificatePassword));
    }

    /// <summary>
    /// Writes the delivery reply as indented XML to a fixed looked-up file name under path,
    /// overwriting any earlier file; any exception, including a missing part of the reply, yields
    /// false, which Deliver turns into Failure.
    /// </summary>
    private static bool SaveDeliveryResponse(string path, Aanleveren.aanleverenResponse response)
    {
        try
        {
            // SoapResponse
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            // path is logFilePath as normalized in Main, and the file name is simply appended to
            // it.
            XmlWriter SoapResponse = XmlWriter.Create(path + StringLookup.Lookup(795575835), settings);
            SoapResponse.WriteStartDocument();
            // The three header comments (a fixed text, the local time and the assembly version)
            // follow the same pattern in every writer in this class.
            SoapResponse.WriteComment(StringLookup.Lookup(795576055));
            SoapResponse.WriteComment(StringLookup.Lookup(795576005) + DateTime.Now.ToString());
            SoapResponse.WriteComment(StringLookup.Lookup(795575998) + Assembly.GetExecutingAssembly().GetName().Version);

            SoapResponse.WriteStartElement(StringLookup.Lookup(795575936));

            SoapResponse.WriteElementString(StringLookup.Lookup(795576689), response.aanleverResponse.berichtsoort);
            SoapResponse.WriteElementString(StringLookup.Lookup(795576674), response.aanleverResponse.kenmerk);
            SoapResponse.WriteStartElement(StringLookup.Lookup(795576656));
            SoapResponse.WriteElementString(StringLookup.Lookup(795576625), response.aanleverResponse.identiteitBelanghebbende.nummer);
            SoapResponse.WriteElementString(StringLookup.Lookup(795576636), response.aanleverResponse.identiteitBelanghebbende.type);
            SoapResponse.WriteEndElement();

            SoapResponse.WriteStartElement(StringLookup.Lookup(795576617));
            SoapResponse.WriteElementString(StringLookup.Lookup(795576625), response.aanleverResponse.identiteitOntvanger.nummer);
            SoapResponse.WriteElementString(StringLookup.Lookup(795576636), response.aanleverResponse.identiteitOntvanger.type);
            SoapResponse.WriteEndElement();

            SoapResponse.WriteStartElement(StringLookup.Lookup(795576579));
            // The delivery timestamp is split into date, time of day and DateTimeKind so a reader
            // can tell whether it is UTC, local or unspecified.
            SoapResponse.WriteElementString(StringLookup.Lookup(795576830), response.aanleverResponse.tijdstempelAangeleverd.Date.ToString());
            SoapResponse.WriteElementString(StringLookup.Lookup(795576811), response.aanleverResponse.tijdstempelAangeleverd.TimeOfDay.ToString());
            SoapResponse.WriteElementString(StringLookup.Lookup(795576795), response.aanleverResponse.tijdstempelAangeleverd.Kind.ToString());
            SoapResponse.WriteEndElement();

            SoapResponse.WriteEndElement();

            SoapResponse.WriteEndDocument();
            SoapResponse.Flush();
            SoapResponse.Close();
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Writes all status results into one file whose name embeds the reference (kenmerk) of the
    /// first result; an empty array writes nothing yet returns true, and a null array or entry
    /// makes it return false.
    /// </summary>
    private static bool SaveStatusResponse(string path, StatusInformatie.StatusResultaat[] results)
    {
        try
        {
            if (results.Length != 0)
            {
                string kenmerk = results[0].kenmerk;

                // StatusResponse
                XmlWriterSettings statusResponseSettings = new XmlWriterSettings();
                statusResponseSettings.Indent = true;
                XmlWriter StatusResponse = XmlWriter.Create(path + StringLookup.Lookup(795576772) + kenmerk + StringLookup.Lookup(795576762), statusResponseSettings);
                StatusResponse.WriteStartDocument();
                StatusResponse.WriteComment(StringLookup.Lookup(795576055));
                StatusResponse.WriteComment(StringLookup.Lookup(795576005) + DateTime.Now.ToString());
                StatusResponse.WriteComment(StringLookup.Lookup(795575998) + Assembly.GetExecutingAssembly().GetName().Version);

                StatusResponse.WriteStartElement(StringLookup.Lookup(795576743));
                // Each result becomes one element carrying the status code as an attribute, its
                // reference, the interested-party identity and a block with the timestamp text
                // plus its Kind, the description and the raw tick count.
                for (int i = 0; i < results.Length; ++i)
                {
                    StatusResponse.WriteStartElement(StringLookup.Lookup(795576732));
                    StatusResponse.WriteAttributeString(StringLookup.Lookup(795576434), results[i].statuscode);
                    StatusResponse.WriteElementString(StringLookup.Lookup(795576674), results[i].kenmerk);
                    StatusResponse.WriteStartElement(StringLookup.Lookup(795576656));
                    StatusResponse.WriteElementString(StringLookup.Lookup(795576625), results[i].identiteitBelanghebbende.nummer);
                    StatusResponse.WriteElementString(StringLookup.Lookup(795576636), results[i].identiteitBelanghebbende.type);
                    StatusResponse.WriteEndElement();

                    StatusResponse.WriteStartElement(StringLookup.Lookup(795576421));
                    StatusResponse.WriteElementString(StringLookup.Lookup(795576406), results[i].tijdstempelStatus.ToString() + StringLookup.Lookup(795576398) + results[i].tijdstempelStatus.Kind.ToString() + StringLookup.Lookup(795587770));
                    StatusResponse.WriteElementString(StringLookup.Lookup(795576377), results[i].statusomschrijving);
                    // Ticks keep the exact timestamp in 100-nanosecond units, independent of
                    // culture formatting.
                    StatusResponse.WriteElementString(StringLookup.Lookup(795576336), results[i].tijdstempelStatus.Ticks.ToString());
                    StatusResponse.WriteEndElement();

                    StatusResponse.WriteEndElement();
                }
                StatusResponse.WriteEndElement();
                StatusResponse.WriteEndDocument();
                StatusResponse.Flush();
                StatusResponse.Close();
            }
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Writes version and name into a fixed-name file under path; its header comment uses the
    /// passed version rather than reading the assembly again, and any exception returns false.
    /// </summary>
    private static bool WriteVersionFile(string path, string version, string name)
    {
        try
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            XmlWriter VersionInfo = XmlWriter.Create(path + StringLookup.Lookup(795576348), settings);
            VersionInfo.WriteStartDocument();
            VersionInfo.WriteComment(StringLookup.Lookup(795576055));
            VersionInfo.WriteComment(StringLookup.Lookup(795576005) + DateTime.Now.ToString());
            VersionInfo.WriteComment(StringLookup.Lookup(795575998) + version);

            VersionInfo.WriteStartElement(StringLookup.Lookup(795576573));
            VersionInfo.WriteStartElement(StringLookup.Lookup(795576636));
            VersionInfo.WriteAttributeString(StringLookup.Lookup(795585200), StringLookup.Lookup(795576559));
            VersionInfo.WriteElementString(StringLookup.Lookup(795576513), version);
            VersionInfo.WriteElementString(StringLookup.Lookup(795576501), name);
            VersionInfo.WriteEndElement();
            VersionInfo.WriteEndElement();

            VersionInfo.Flush();
            VersionInfo.Close();
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Shared by both certificate actions; all values arrive as preformatted strings, so empty
    /// strings produce empty elements rather than an error.
    /// </summary>
    private static bool WriteCertificateInfo(string path, string notBefore, string notAfter, string issuer, string subject, string version)
    {
        try
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            XmlWriter CertificateInfo = XmlWriter.Create(path + StringLookup.Lookup(795576491), settings);
            CertificateInfo.WriteStartDocument();
            CertificateInfo.WriteComment(StringLookup.Lookup(795576055));
            CertificateInfo.WriteComment(StringLookup.Lookup(795576005) + DateTime.Now.ToString());
            CertificateInfo.WriteComment(StringLookup.Lookup(795575998) + Assembly.GetExecutingAssembly().GetName().Version);

            CertificateInfo.WriteStartElement(StringLookup.Lookup(795576573));
            CertificateInfo.WriteStartElement(StringLookup.Lookup(795576636));
            CertificateInfo.WriteAttributeString(StringLookup.Lookup(795585200), StringLookup.Lookup(795576460));

            CertificateInfo.WriteElementString(StringLookup.Lookup(795577213), notBefore);
            CertificateInfo.WriteElementString(StringLookup.Lookup(795577197), notAfter);
            CertificateInfo.WriteElementString(StringLookup.Lookup(795577179), issuer);
            CertificateInfo.WriteElementString(StringLookup.Lookup(795577162), subject);
            CertificateInfo.WriteElementString(StringLookup.Lookup(795577148), version);

            CertificateInfo.WriteEndElement();
            CertificateInfo.WriteEndElement();

            CertificateInfo.Flush();
            CertificateInfo.Close();
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Records the error for every failing job: errorlevel becomes an attribute and message the
    /// element text, in a fixed-name file under path; it swallows its own exceptions and only
    /// returns false.
    /// </summary>
    private static bool WriteMessageFile(string path, string errorlevel, string message)
    {
        try
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            XmlWriter messagecontext = XmlWriter.Create(path + StringLookup.Lookup(795577130), settings);
            messagecontext.WriteStartDocument();
            messagecontext.WriteComment(StringLookup.Lookup(795577091));
            messagecontext.WriteComment(StringLookup.Lookup(795576005) + DateTime.Now.ToString());
            messagecontext.WriteComment(StringLookup.Lookup(795575998) + Assembly.GetExecutingAssembly().GetName().Version);

            messagecontext.WriteStartElement(StringLookup.Lookup(795577326));
            messagecontext.WriteStartElement(StringLookup.Lookup(795575130));
            messagecontext.WriteAttributeString(StringLookup.Lookup(795577309), errorlevel);
            messagecontext.WriteElementString(StringLookup.Lookup(795577286), message);
            messagecontext.WriteEndElement();   // Message
            messagecontext.WriteEndElement();   // Messages

            messagecontext.Flush();
            messagecontext.Close();
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Unlike the other writers, path is the complete file name from the result-file argument; with
    /// the default empty value XmlWriter.Create throws, which is caught, printed to the console and
    /// reported as false.
    /// </summary>
    private static bool WriteReport(string path, IStatusReporter reporter)
    {
        try
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            XmlWriter ResultReport = XmlWriter.Create(path, settings);
            try
            {
                ResultReport.WriteStartDocument();
                ResultReport.WriteComment(StringLookup.Lookup(795577275));
                ResultReport.WriteComment(StringLookup.Lookup(795577218) + DateTime.Now.ToString());
                ResultReport.WriteComment(StringLookup.Lookup(795576956) + Assembly.GetExecutingAssembly().GetName().Version.ToString());

                ResultReport.WriteStartElement(StringLookup.Lookup(795576926));

                // The first two attributes are constant looked-up name/value pairs; the third
                // carries reporter.Detail().
                ResultReport.WriteAttributeString(StringLookup.Lookup(795576885), StringLookup.Lookup(795576867));
                ResultReport.WriteAttributeString(StringLookup.Lookup(795576877), StringLookup.Lookup(795576860));
                ResultReport.WriteAttributeString(StringLookup.Lookup(795576841), reporter.Detail());
                // The reporter's outcome is written twice, once as returned and once after a regex
                // replacement of a looked-up pattern, each from a separate Report() call.
                ResultReport.WriteElementString(StringLookup.Lookup(795577076), reporter.Report().ToString());
                string stringToSaveInFile = Regex.Replace(reporter.Report().ToString(), StringLookup.Lookup(795577059), StringLookup.Lookup(795575008));
                ResultReport.WriteElementString(StringLookup.Lookup(795585256), stringToSaveInFile);
                // Writing a null value produces an empty element, so the message element is
                // present whichever branch runs.
                if (reporter.Message() != null)
                {
                    ResultReport.WriteElementString(StringLookup.Lookup(795585223), reporter.Message());
                }
                else
                {
                    ResultReport.WriteElementString(StringLookup.Lookup(795585223), null);
                }
                ResultReport.WriteEndElement();   // properties

                ResultReport.Flush();
                ResultReport.Close();
            }
            finally
            {
                // Dispose in finally releases the file even when a write throws; after a
                // successful Close it has no further effect.
                if (ResultReport != null)
                {
                    ResultReport.Dispose();
                }
            }

        }
        catch (Exception e)
        {
            Console.Write(StringLookup.Lookup(795577070) + e.ToString());
            return false;
        }
        return true;
    }

    /// <summary>
    /// Removes every occurrence of one looked-up string, adds a looked-up suffix when the value
    /// does not already end with another looked-up string, then applies RemoveText; callers append
    /// file names directly to the result, and a null value throws NullReferenceException.
    /// </summary>
    private static string NormalizePath(string value)
    {
        string result = string.Empty;
        result = value.Replace(StringLookup.Lookup(795577013), string.Empty);
        if (!result.EndsWith(StringLookup.Lookup(795577021)))
        {
            result += StringLookup.Lookup(795576996);
        }
        result = RemoveText(result, StringLookup.Lookup(795589978));
        return result;
    }

    /// <summary>
    /// Reads the whole file at xmlDataFolder + fileName as text and sends it as UTF-8 bytes, with
    /// messageType, the identity from the arguments and fixed looked-up role, authorization
    /// address, file name and MIME type; a missing file throws, which Deliver's outer catch
    /// records.
    /// </summary>
    private static Aanleveren.aanleverenRequest CreateDeliveryRequest()
    {
        String content = File.ReadAllText(xmlDataFolder + fileName);
        // File.ReadAllText honours a byte order mark and otherwise assumes UTF-8, so re-encoding
        // with UTF8 sends the content as UTF-8 without any BOM.
        var toConvert = System.Text.Encoding.UTF8.GetBytes(content);

        Aanleveren.aanleverenRequest aanleveren = new Aanleveren.aanleverenRequest();
        aanleveren.aanleverRequest = new Aanleveren.aanleverRequest();
        aanleveren.aanleverRequest.berichtsoort = messageType;

        Aanleveren.identiteitType identiteitBelanghebbende = new Aanleveren.identiteitType();
        identiteitBelanghebbende.nummer = identityNumber;
        identiteitBelanghebbende.type = identityType;
        aanleveren.aanleverRequest.identiteitBelanghebbende = identiteitBelanghebbende;

        aanleveren.aanleverRequest.rolBelanghebbende = StringLookup.Lookup(795577004);
        aanleveren.aanleverRequest.autorisatieAdres = StringLookup.Lookup(795576986);

        aanleveren.aanleverRequest.berichtInhoud = new Aanleveren.berichtInhoudType();
        aanleveren.aanleverRequest.berichtInhoud.bestandsnaam = StringLookup.Lookup(795577717);
        aanleveren.aanleverRequest.berichtInhoud.inhoud = toConvert;
        aanleveren.aanleverRequest.berichtInhoud.mimeType = StringLookup.Lookup(795577711);

        return aanleveren;
    }

    /// <summary>
    /// Asks the status service for all status results of the reference given as argument and saves
    /// them with SaveStatusResponse; the binding setup matches Deliver except for the contract,
    /// endpoints, log tag and message size limits.
    /// </summary>
    private static int RequestStatus()
    {
        FileLogger logger = new FileLogger(showActivity, logDirectory, StringLookup.Lookup(795577669));
        string tag = StringLookup.Lookup(795577633);
        logger.Log(tag, StringLookup.Lookup(795577624));
        ChannelFactory<StatusInformatie.StatusinformatieService_V1_2> channelFactory;

        // Mutual certificate security protects messages with the client certificate and the
        // service's public certificate; EnableUnsecuredResponse lets the client accept replies
        // without a security header, and EncryptBeforeSign fixes the order in which protection is
        // applied.
        AsymmetricSecurityBindingElement asymmetricSecurityBindingElement = (AsymmetricSecurityBindingElement)SecurityBindingElement.CreateMutualCertificateBindingElement(MessageSecurityVersion.WSSecurity10WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10);
        asymmetricSecurityBindingElement.MessageSecurityVersion = MessageSecurityVersion.WSSecurity10WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10;
        asymmetricSecurityBindingElement.EnableUnsecuredResponse = true;
        asymmetricSecurityBindingElement.MessageProtectionOrder = System.ServiceModel.Security.MessageProtectionOrder.EncryptBeforeSign;
        asymmetricSecurityBindingElement.IncludeTimestamp = true;
        logger.Log(tag, StringLookup.Lookup(795577852));
        logger.Log(tag, StringLookup.Lookup(795577822));
        asymmetricSecurityBindingElement.AllowSerializedSigningTokenOnReply = true;
        // TripleDesRsa15 selects Triple DES for symmetric encryption and RSA PKCS#1 v1.5 for key
        // wrapping.
        asymmetricSecurityBindingElement.DefaultAlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.TripleDesRsa15;
        logger.Log(tag, StringLookup.Lookup(795577774));
        logger.Log(tag, StringLookup.Lookup(795577468));

        // Tekstbasert (soap) berichtenuitwisseling
        TextMessageEncodingBindingElement messageEncodingElement = new TextMessageEncodingBindingElement(MessageVersion.Soap11WSAddressing10, Encoding.UTF8);

        // httpstransport-element
        HttpsTransportBindingElement httpsTransport = new HttpsTransportBindingElement();
        httpsTransport.RequireClientCertificate = true;
        httpsTransport.AuthenticationScheme = System.Net.AuthenticationSchemes.Anonymous;
        // Raised from the 65536-byte WCF default so a long status list is not rejected; in
        // buffered mode MaxBufferSize must match MaxReceivedMessageSize, so both are set.
        httpsTransport.MaxReceivedMessageSize = int.MaxValue;
        httpsTransport.MaxBufferSize = int.MaxValue;
        logger.Log(tag, StringLookup.Lookup(795577403));
        logger.Log(tag, StringLookup.Lookup(795577588));

        // WCF requires the transport element last in a custom binding, so the order security,
        // encoding, transport matters.
        CustomBinding bindingElement = new CustomBinding();
        bindingElement.Elements.Add(asymmetricSecurityBindingElement);
        bindingElement.Elements.Add(messageEncodingElement);
        bindingElement.Elements.Add(httpsTransport);

        logger.Log(tag, StringLookup.Lookup(795577552) + bindingElement.ToString());
        logger.Log(tag, StringLookup.Lookup(795577545));

        EndpointAddress epa;
        // The default profile selects the first address; any other profile value, whatever its
        // spelling, selects the second.
        if (configurationProfile == StringLookup.Lookup(795575597))
        {
            epa = new EndpointAddress(StringLookup.Lookup(795577507));
        }
        else
        {
            epa = new EndpointAddress(StringLookup.Lookup(795578192));
        }
        logger.Log(tag, StringLookup.Lookup(795578121) + epa.ToString());

        channelFactory = new ChannelFactory<StatusInformatie.StatusinformatieService_V1_2>(bindingElement, epa);
        logger.Log(tag, StringLookup.Lookup(795578337) + channelFactory.ToString());

        string strPrivateKeyPassword = GetCertificatePrivateKeyPassword();
        ExitCode returncode = ExitCode.Success;
        try
        {
            // clientCert needs the decoded password because the file carries the private key;
            // serviceCert is loaded from a public certificate file without a password.
            X509Certificate2 clientCert = new X509Certificate2(certificatePrivateKeyPath, strPrivateKeyPassword);
            X509Certificate2 serviceCert = new X509Certificate2(certificatePublicKeyPath);
            // && binds tighter than ||, so the call goes ahead when either the client or the
            // service certificate is within its validity window, compared against local time.
            if (clientCert.NotBefore < DateTime.Now && clientCert.NotAfter > DateTime.Now || serviceCert.NotBefore < DateTime.Now && serviceCert.NotAfter > DateTime.Now)
            {
                logger.Log(tag, StringLookup.Lookup(795578293));
                channelFactory.Credentials.ClientCertificate.Certificate = clientCert;
                channelFactory.Credentials.ServiceCertificate.DefaultCertificate = serviceCert;
                channelFactory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.None;
                logger.Log(tag, StringLookup.Lookup(795578284));

                // When the endpoint holds exactly two behaviors, the one whose text contains a
                // looked-up string is removed; Single throws if none or several match, and the
                // outer catch records that.
                if (channelFactory.Endpoint.Behaviors.Count == 2)
                {
                    IEnumerable<System.ServiceModel.Description.IEndpointBehavior> items = channelFactory.Endpoint.Behaviors.Where(o => o.ToString().Contains(StringLookup.Lookup(795578245)));
                    channelFactory.Endpoint.Behaviors.Remove(items.Single());
                }
                logger.Log(tag, StringLookup.Lookup(795578245) + channelFactory.Endpoint.Behaviors.Count.ToString());

                logger.Log(tag, StringLookup.Lookup(795577953));
                // CreateChannel returns a proxy; the connection and certificate exchange happen on
                // the first service call below.
                StatusInformatie.StatusinformatieService_V1_2 service = channelFactory.CreateChannel();

                StatusInformatie.getStatussenProcesRequest1 request = new StatusInformatie.getStatussenProcesRequest1();
                StatusInformatie.getStatussenProcesRequest statusRequest = new StatusInformatie.getStatussenProcesRequest();
                logger.Log(tag, StringLookup.Lookup(795577946));

                statusRequest.kenmerk = reference;
                // The same looked-up authorization address is used in CreateDeliveryRequest.
                statusRequest.autorisatieAdres = StringLookup.Lookup(795576986);
                logger.Log(tag, StringLookup.Lookup(795577909));
                request.getStatussenProcesRequest = statusRequest;
                logger.Log(tag, StringLookup.Lookup(795577876));

                try
                {
                    logger.Log(tag, StringLookup.Lookup(795578101));

                    // Only a FaultException is handled by the inner catch; any other error from
                    // the call, such as a transport failure, reaches the outer catch.
                    StatusInformatie.StatusResultaat[] results = service.getStatussenProces(request).getStatussenProcesResponse.getStatussenProcesReturn;
                    logger.Log(tag, StringLookup.Lookup(795578069));

                    logger.Log(tag, StringLookup.Lookup(795578035) + results.Length.ToString());
                    // Every field of every result is logged with its index before saving, so the
                    // activity log holds the same data as the saved file.
                    for (int i = 0; i < results.Length; i++)
                    {
                        logger.Log(tag, StringLookup.Lookup(795578012) + i.ToString() + StringLookup.Lookup(795578751) + results[i].kenmerk);
                        logger.Log(tag, StringLookup.Lookup(795578726) + i.ToString() + StringLookup.Lookup(795578751) + results[i].statuscode);
                        logger.Log(tag, StringLookup.Lookup(795578698) + i.ToString() + StringLookup.Lookup(795578751) + results[i].statusdetails);
                        logger.Log(tag, StringLookup.Lookup(795578643) + i.ToString() + StringLookup.Lookup(795578751) + results[i].identiteitBelanghebbende.nummer);
                        logger.Log(tag, StringLookup.Lookup(795578861) + i.ToString() + StringLookup.Lookup(795578751) + results[i].identiteitBelanghebbende.type);
                        logger.Log(tag, StringLookup.Lookup(795578789) + i.ToString() + StringLookup.Lookup(795578751) + results[i].tijdstempelStatus.ToString() + StringLookup.Lookup(795576398) + results[i].tijdstempelStatus.Kind.ToString() + StringLookup.Lookup(795587770));
                        logger.Log(tag, StringLookup.Lookup(795578766) + i.ToString() + StringLookup.Lookup(795578751) + results[i].statusomschrijving);
                        logger.Log(tag, StringLookup.Lookup(795578458) + i.ToString() + StringLookup.Lookup(795578751) + results[i].tijdstempelStatus.Ticks.ToString());
                    }
                    // Success depends on writing the status file; an empty result list still
                    // counts as success.
                    if (SaveStatusResponse(logFilePath, results))
                    {
                        returncode = ExitCode.Success;
                    }
                    else
                    {
                        returncode = ExitCode.Failure;
                    }
                }
                catch (FaultException fex)
                {
                    // A SOAP fault from the service is stored as its fault code and reason, and
                    // the job ends with Error.
                    var messageFault = fex.CreateMessageFault();
                    var innerException = fex.GetBaseException();
                    WriteMessageFile(logFilePath, messageFault.Code.ToString(), messageFault.Reason.ToString());
                    returncode = ExitCode.Error;
                }
            }
            else
            {
                // Reached when neither certificate is within its validity period; the message text
                // is a fixed looked-up string.
                WriteMessageFile(logFilePath, StringLookup.Lookup(795575912), StringLookup.Lookup(795578427));
                returncode = ExitCode.Error;
            }
        }
        catch (Exception e)
        {
            // Any other failure, such as a missing certificate file, a wrong password or a
            // transport error, is written with the same error level the certificate actions use.
            WriteMessageFile(logFilePath, StringLookup.Lookup(795575912), e.Message);
            returncode = ExitCode.Error;
        }
        // The logger is closed after both the success path and the handled failures before the
        // exit code is returned.
        logger.Close();

        return (int)returncode;
    }

    /// <summary>
    /// Submits the file named by the arguments to the delivery service and saves the reply; the
    /// setup matches RequestStatus but keeps the default message size limits and uses its own log
    /// tag and endpoint addresses.
    /// </summary>
    private static int Deliver()
    {
        FileLogger logger = new FileLogger(showActivity, logDirectory, StringLookup.Lookup(795577669));
        string tag = StringLookup.Lookup(795578546);
        logger.Log(tag, StringLookup.Lookup(795577624));
        ChannelFactory<Aanleveren.AanleverService_V1_2> channelFactory;

        AsymmetricSecurityBindingElement asymmetricSecurityBindingElement = (AsymmetricSecurityBindingElement)SecurityBindingElement.CreateMutualCertificateBindingElement(MessageSecurityVersion.WSSecurity10WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10);
        asymmetricSecurityBindingElement.MessageSecurityVersion = MessageSecurityVersion.WSSecurity10WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10;
        asymmetricSecurityBindingElement.EnableUnsecuredResponse = true;
        asymmetricSecurityBindingElement.MessageProtectionOrder = System.ServiceModel.Security.MessageProtectionOrder.EncryptBeforeSign;
        asymmetricSecurityBindingElement.IncludeTimestamp = true;
        logger.Log(tag, StringLookup.Lookup(795577852));
        logger.Log(tag, StringLookup.Lookup(795577822));
        asymmetricSecurityBindingElement.AllowSerializedSigningTokenOnReply = true;
        asymmetricSecurityBindingElement.DefaultAlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.TripleDesRsa15;
        logger.Log(tag, StringLookup.Lookup(795577774));
        logger.Log(tag, StringLookup.Lookup(795577468));

        // Tekstbasert (soap) berichtenuitwisseling
        TextMessageEncodingBindingElement messageEncodingElement = new TextMessageEncodingBindingElement(MessageVersion.Soap11WSAddressing10, Encoding.UTF8);

        // httpstransport-element
        HttpsTransportBindingElement httpsTransport = new HttpsTransportBindingElement();
        // Unlike RequestStatus, no size limits are raised here, so the WCF defaults apply to the
        // reply.
        httpsTransport.RequireClientCertificate = true;
        httpsTransport.AuthenticationScheme = System.Net.AuthenticationSchemes.Anonymous;
        logger.Log(tag, StringLookup.Lookup(795577403));
        logger.Log(tag, StringLookup.Lookup(795577588));

        CustomBinding bindingElement = new CustomBinding();
        bindingElement.Elements.Add(asymmetricSecurityBindingElement);
        bindingElement.Elements.Add(messageEncodingElement);
        bindingElement.Elements.Add(httpsTransport);

        logger.Log(tag, StringLookup.Lookup(795577552) + bindingElement.ToString());
        logger.Log(tag, StringLookup.Lookup(795577545));

        EndpointAddress epa;
        if (configurationProfile == StringLookup.Lookup(795575597))
        {
            // The default profile selects the first delivery address, any other profile value the
            // second.
            epa = new EndpointAddress(StringLookup.Lookup(795578540));
        }
        else
        {
            epa = new EndpointAddress(StringLookup.Lookup(795579221));
        }
        logger.Log(tag, StringLookup.Lookup(795578121) + epa.ToString());

        channelFactory = new ChannelFactory<Aanleveren.AanleverService_V1_2>(bindingElement, epa);
        logger.Log(tag, StringLookup.Lookup(795578337) + channelFactory.ToString());

        string strPrivateKeyPassword = GetCertificatePrivateKeyPassword();
        ExitCode returncode = ExitCode.Success;
        try
        {
            X509Certificate2 clientCert = new X509Certificate2(certificatePrivateKeyPath, strPrivateKeyPassword);
            X509Certificate2 serviceCert = new X509Certificate2(certificatePublicKeyPath);
            if (clientCert.NotBefore < DateTime.Now && clientCert.NotAfter > DateTime.Now || serviceCert.NotBefore < DateTime.Now && serviceCert.NotAfter > DateTime.Now)
            {
                logger.Log(tag, StringLookup.Lookup(795578293));
                channelFactory.Credentials.ClientCertificate.Certificate = clientCert;
                channelFactory.Credentials.ServiceCertificate.DefaultCertificate = serviceCert;
                channelFactory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.None;
                logger.Log(tag, StringLookup.Lookup(795578284));

                if (channelFactory.Endpoint.Behaviors.Count == 2)
                {
                    IEnumerable<System.ServiceModel.Description.IEndpointBehavior> items = channelFactory.Endpoint.Behaviors.Where(o => o.ToString().Contains(StringLookup.Lookup(795578245)));
                    channelFactory.Endpoint.Behaviors.Remove(items.Single());
                }
                logger.Log(tag, StringLookup.Lookup(795578245) + channelFactory.Endpoint.Behaviors.Count.ToString());

                logger.Log(tag, StringLookup.Lookup(795577953));
                Aanleveren.AanleverService_V1_2 service = channelFactory.CreateChannel();

                Aanleveren.aanleverenResponse response = null;
                logger.Log(tag, StringLookup.Lookup(795577946));

                try
                {
                    logger.Log(tag, StringLookup.Lookup(795579138));

                    // The request is built only now, so a file read error occurs after the channel
                    // is set up and surfaces through the outer catch, not the FaultException
                    // handler.
                    response = service.aanleveren(CreateDeliveryRequest());

                    logger.Log(tag, StringLookup.Lookup(795579386));
                    // Echoes the reference and delivery timestamp so a caller watching the console
                    // sees them even if saving the reply fails.
                    Console.WriteLine(StringLookup.Lookup(795579344), response.aanleverResponse.kenmerk, response.aanleverResponse.tijdstempelAangeleverd);

                    // The exit code depends on writing the reply file; the delivery itself has
                    // already been accepted at this point.
                    if (SaveDeliveryResponse(logFilePath, response))
                    {
                        returncode = ExitCode.Success;
                    }
                    else
                    {
                        returncode = ExitCode.Failure;
                    }
                }
                catch (FaultException fex)
                {
                    // Same fault handling as RequestStatus: fault code and reason go into the
                    // message file.
                    var messageFault = fex.CreateMessageFault();
                    var innerException = fex.GetBaseException();
                    WriteMessageFile(logFilePath, messageFault.Code.ToString(), messageFault.Reason.ToString());
                    returncode = ExitCode.Error;
                }
            }
            else
            {
                // Same outcome as RequestStatus when neither certificate is within its validity
                // window.
                WriteMessageFile(logFilePath, StringLookup.Lookup(795575912), StringLookup.Lookup(795578427));
                returncode = ExitCode.Error;
            }
        }
        catch (Exception e)
        {
            WriteMessageFile(logFilePath, StringLookup.Lookup(795575912), e.Message);
            returncode = ExitCode.Error;
        }
        // Closed on every handled path before the result is returned.
        logger.Close();

        return (int)returncode;
    }
}
