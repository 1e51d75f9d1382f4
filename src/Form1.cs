/*
 * Runs as a command-line helper behind a minimized, hidden-from-taskbar form: on load it splits
 * one pipe-separated argument into paths, credentials, an ID, an operation and a mode. It then
 * calls one web service operation to check a filing, send it, or fetch its outcome, using either
 * the CUBilTest or the CUBil proxy. The check and send paths first zip the source folder with an
 * external zip.exe, then attach the zip, the presentation file and a SHA-1 string of the zip. Each
 * path reports through one line in ManagePratica.txt beside the executable, and the process exits
 * when the load handler finishes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;
using ManagePratica.ckPraticaTest;

namespace ManagePratica
{
    public partial class Form1 : Form
    {
        #region var

        /// <summary>
        /// Holds the source folder from the command line until MakeZip replaces it with the full
        /// path of the zip it builds in the application folder.
        /// </summary>
        private string psFileZip = "";
        private string psFilePresentazione = "";
        private string psUser = "";
        private string psPwd = "";
        private string psID = "";
        private string psOperation = "";
        private string psModo = "";
        /// <summary>
        /// A single result line, "OK|..." or "KO|...", is written here for the calling program to
        /// read.
        /// </summary>
        private string psFileOutput = Application.StartupPath + @"\ManagePratica.txt";

        #endregion

        #region metodi

        public Form1()
        {
            InitializeComponent();
        }

        private void MakeZip()
        {
            string sPathApp = Path.GetDirectoryName(Application.ExecutablePath);

            string sPathDirZip = sPathApp + @"\zip.exe";
            string sDir = "";

            // Start the child process.
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.WorkingDirectory = sPathApp;
            psi.UseShellExecute = false;
            // zip.exe is expected next to the executable, and the working directory is the
            // application folder so the relative names in the arguments resolve there.
            psi.FileName = sPathDirZip;

            // percorso zip
            psFileZip = psFileZip.TrimEnd('\\');
            int pos = psFileZip.LastIndexOf(@"\");
            // Takes the last path segment of the source folder, so "C:\a\PRAT1" gives the folder
            // "PRAT1" and the file "PRAT1.zip"; a trailing backslash is dropped first.
            string sFileZip = psFileZip.Substring(pos + 1) + ".zip";
            sDir = psFileZip.Substring(pos + 1);

            if (Directory.Exists(sPathApp + @"\" + sDir))
            {
                Directory.Delete(sPathApp + @"\" + sDir, true);
            }
            // The staging folder is recreated empty so files left from an earlier run are not
            // zipped again.
            Directory.CreateDirectory(sPathApp + @"\" + sDir);

            // temporaneo
            DirectoryInfo dir = new DirectoryInfo(psFileZip);
            // GetFiles lists only the top level, so subfolders of the source are not copied and
            // the -r flag finds none to recurse into.
            FileInfo[] files = dir.GetFiles();

            foreach (FileInfo file in files)
            {
                file.CopyTo(sPathApp + @"\" + sDir + @"\" + file.Name, true);
            }

            // The earlier zip is deleted because zip.exe would otherwise add to an existing
            // archive instead of building a new one.
            psFileZip = sPathApp + @"\" + sFileZip;
            if (File.Exists(psFileZip))
            {
                File.Delete(psFileZip);
            }

            // temporaneo
            psi.Arguments = "-r \"" + sFileZip.Replace("\"", "") + "\" \"" + sDir.Replace("\"", "") + "\"";

            try
            {
                // Start the process with the info we specified.
                Process exeProcess = Process.Start(psi);
                // Blocks until zip.exe ends, since the callers read the zip file right after
                // MakeZip returns.
                exeProcess.WaitForExit();
            }
            catch (Exception e)
            {
                WriteFileOutput("KO|Errore nella generazione dello zip: " + e.Message);
                Cursor = Cursors.Default;

                // Ends the process here, so the Call method does not go on to read the missing zip.
                Environment.Exit(0);
            }
        }

        private void provaCheck()
        {
            // Not called anywhere. It reads a fixed local path.
            ValidaTelemacoInput vi = new ValidaTelemacoInput();
            vi.appChiamante = "STCK_TST";
            vi.validationMode = "ALL";
            vi.tipoInput = "U3T";
            vi.tipoOutput = "XML";
            byte[] zipFile = File.ReadAllBytes(@"C:\Users\operatore\Desktop\Lavoro\RegistroImprese\622O0015.BAK_completo\622O0015.U3T");
            vi.inputDH = zipFile;

            // Sends the file to the validation service and decodes the returned report as UTF-8
            // text; the result and report are only kept in locals.
            StarcheckTelemacoWSClient sc = new StarcheckTelemacoWSClient();
            sc.Open();
            StarcheckTelemacoOutput vo = sc.validaTelemaco(vi);
            sc.Close();

            string sresult = vo.result;
            byte[] reportFile = vo.reportFile;
            string sValue = System.Text.Encoding.UTF8.GetString(reportFile, 0, reportFile.Length);
        }


        private void Form1_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The result of an earlier run is removed, so the fallback below can tell that this
            // run wrote nothing.
            if (File.Exists(psFileOutput))
            {
                File.Delete(psFileOutput);
            }

            // GetCommandLineArgs puts the executable path at index 0, so the packed parameters are
            // at index 1; a missing argument or fewer than seven fields throws here before any
            // output is written.
            string[] args = Environment.GetCommandLineArgs();

            string sArg = args[1];
            // Expected shape is "dati=C:\p\PRAT1|C:\p\pres.xml|usr|pw|123|I|T": source folder,
            // presentation file, user, password, filing ID, operation, mode.
            string[] sArray = sArg.Split('|');

            psFileZip = sArray[0].Trim().Replace("dati=", "");
            psFilePresentazione = sArray[1].Trim();
            psUser = sArray[2].Trim();
            psPwd = sArray[3].Trim();
            psID = sArray[4].Trim();
            psOperation = sArray[5].Trim();
            psModo = sArray[6].Trim();

            // Mode "T" selects the CUBilTest proxy and any other value the CUBil proxy; "EC" and
            // "EI" both fetch the outcome, and an unknown operation calls nothing and falls
            // through to the generic KO line.
            switch (psOperation)
            {
                case "C":
                    if (psModo == "T")
                    {
                        CallCheckTest();
                    }
                    else
                    {
                        CallCheck();
                    }
                    break;
                case "I":
                    if (psModo == "T")
                    {
                        CallInvioTest();
                    }
                    else
                    {
                        CallInvio();
                    }
                    break;
                case "EC":
                    if (psModo == "T")
                    {
                        CallEsitoTest();
                    }
                    else
                    {
                        CallEsito();
                    }
                    break;
                case "EI":
                    if (psModo == "T")
                    {
                        CallEsitoTest();
                    }
                    else
                    {
                        CallEsito();
                    }
                    break;
            }

            // se il file non è stato tirato giù lo creao io
            if (!File.Exists(psFileOutput))
            {
                WriteFileOutput("KO|Errore generico");
            }

            Cursor = Cursors.Default;
            // Exit ends the message loop, so the form does its whole job inside Load and never
            // waits for user input.
            Application.Exit();
        }

        private void CallCheckTest()
        {
            // MakeZip must run first: it turns psFileZip from the source folder into the zip path
            // that the next reads use.
            MakeZip();

            CUBilTest.PraticaRequestType cr_test = new CUBilTest.PraticaRequestType();

            byte[] callZipFileTest = File.ReadAllBytes(psFileZip);
            byte[] callXmlFileTest = File.ReadAllBytes(psFilePresentazione);

            cr_test.pratica = callZipFileTest;
            cr_test.presentazione = callXmlFileTest;

            // The same zip is read twice, once whole for the request and once as a stream for the
            // hash.
            SHA1 sha = SHA1.Create();

            FileStream f = File.OpenRead(psFileZip);
            byte[] hash = sha.ComputeHash(f);
            f.Close();

            // Each of the 20 hash bytes is written in decimal, not hex, with spaces between them,
            // so bytes 0x0A, 0xFF, 0x03 start the string as "10 255 3".
            string sShaCheck = "";
            for (int i = 0; i < hash.Length; i++)
            {
                sShaCheck += hash[i].ToString();
                sShaCheck += " ";
            }
            // tolgo l'ultimo spazio
            sShaCheck = sShaCheck.Trim();

            cr_test.praticaSha1Sign = sShaCheck;

            CUBilTest.UserPwdType upt_test = new CUBilTest.UserPwdType();
            upt_test.user = psUser;
            upt_test.pwd = psPwd;

            CUBilTest.CookieType co_test = new CUBilTest.CookieType();
            // ItemElementName must name the element that matches the type put in Item, here
            // cookieUserPwd for a UserPwdType, or the XML serializer cannot pick the choice
            // element.
            co_test.ItemElementName = CUBilTest.ItemChoiceType.cookieUserPwd;
            co_test.Item = upt_test;

            CUBilTest.ComunicazionePraticheRIPortTypeClient crc_test = new CUBilTest.ComunicazionePraticheRIPortTypeClient();

            try
            {
                crc_test.Open();
                // The returned ID is kept only in a local; a result line is written only from the
                // catch below, where WSResponse reads the server's XML out of the exception
                // message.
                string lsOut = crc_test.controllaPratica(co_test, cr_test).ToString();
                crc_test.Close();
            }
            catch (Exception e)
            {
                // Type "C" makes WSResponse look for a PraticaID element unless the message
                // carries a service error element.
                string sLine = WSResponse("C", e.Message, "");
                WriteFileOutput(sLine);
            }
        }

        private void CallInvioTest()
        {
            // Same steps as the check path, but the request goes to the send operation and the
            // result is parsed with type "I".
            MakeZip();

            CUBilTest.PraticaRequestType ir_test = new CUBilTest.PraticaRequestType();

            byte[] inZipFileTest = File.ReadAllBytes(psFileZip);
            byte[] inXmlFileTest = File.ReadAllBytes(psFilePresentazione);

            ir_test.pratica = inZipFileTest;
            ir_test.presentazione = inXmlFileTest;

            SHA1 sha = SHA1.Create();

            FileStream f = File.OpenRead(psFileZip);
            byte[] hash = sha.ComputeHash(f);
            f.Close();

            string sShaCheck = "";
            for (int i = 0; i < hash.Length; i++)
            {
                sShaCheck += hash[i].ToString();
                sShaCheck += " ";
            }
            // tolgo l'ultimo spazio
            sShaCheck = sShaCheck.Trim();

            ir_test.praticaSha1Sign = sShaCheck;

            CUBilTest.UserPwdType upt_test = new CUBilTest.UserPwdType();
            upt_test.user = psUser;
            upt_test.pwd = psPwd;

            CUBilTest.CookieType co_test = new CUBilTest.CookieType();
            co_test.ItemElementName = CUBilTest.ItemChoiceType.cookieUserPwd;
            co_test.Item = upt_test;

            CUBilTest.ComunicazionePraticheRIPortTypeClient crc_test = new CUBilTest.ComunicazionePraticheRIPortTypeClient();

            try
            {
                crc_test.Open();
                string lsOut = crc_test.inviaPratica(co_test, ir_test).ToString();
                crc_test.Close();
            }
            catch (Exception e)
            {
                string sLine = WSResponse("I", e.Message, "");
                WriteFileOutput(sLine);
            }
        }

        private void CallEsitoTest()
        {
            // Fetching an outcome needs no zip, only the credentials cookie and the filing ID from
            // the command line.
            CUBilTest.UserPwdType upt_test = new CUBilTest.UserPwdType();
            upt_test.user = psUser;
            upt_test.pwd = psPwd;

            CUBilTest.CookieType co_test = new CUBilTest.CookieType();
            co_test.ItemElementName = CUBilTest.ItemChoiceType.cookieUserPwd;
            co_test.Item = upt_test;

            // Istanziamo il proxy verso il Web Service
            CUBilTest.ComunicazionePraticheRIPortTypeClient crc_test = new CUBilTest.ComunicazionePraticheRIPortTypeClient();

            try
            {
                crc_test.Open();
                CUBilTest.PraticaResponseType sRespTest = crc_test.getEsito(co_test, psID);
                crc_test.Close();
            }
            catch (Exception e)
            {
                // Passes the ID so WSResponse can confirm the message is about this filing before
                // reading its value and date.
                string sLine = WSResponse("EC", e.Message, psID);
                WriteFileOutput(sLine);
            }
        }

        private void CallCheck()
        {
            // Same sequence as CallCheckTest, using the CUBil proxy types instead of the CUBilTest
            // ones.
            MakeZip();

            CUBil.PraticaRequestType cr = new CUBil.PraticaRequestType();

            byte[] callZipFile = File.ReadAllBytes(psFileZip);
            byte[] callXmlFile = File.ReadAllBytes(psFilePresentazione);

            cr.pratica = callZipFile;
            cr.presentazione = callXmlFile;

            SHA1 sha = SHA1.Create();

            FileStream f = File.OpenRead(psFileZip);
            byte[] hash = sha.ComputeHash(f);
            f.Close();

            string sShaCheck = "";
            for (int i = 0; i < hash.Length; i++)
            {
                sShaCheck += hash[i].ToString();
                sShaCheck += " ";
            }
            // tolgo l'ultimo spazio
            sShaCheck = sShaCheck.Trim();

            cr.praticaSha1Sign = sShaCheck;

            CUBil.UserPwdType upt = new CUBil.UserPwdType();
            upt.user = psUser;
            upt.pwd = psPwd;

            CUBil.CookieType co = new CUBil.CookieType();
            co.ItemElementName = CUBil.ItemChoiceType.cookieUserPwd;
            co.Item = upt;

            CUBil.ComunicazionePraticheRIPortTypeClient crc = new CUBil.ComunicazionePraticheRIPortTypeClient();

            try
            {
                crc.Open();
                string lsOut = crc.controllaPratica(co, cr).ToString();
                crc.Close();
            }
            catch (Exception e)
            {
                string sLine = WSResponse("C", e.Message, "");
                WriteFileOutput(sLine);
            }
        }

        private void CallInvio()
        {
            // Same sequence as CallInvioTest, using the CUBil proxy types.
            MakeZip();

            CUBil.PraticaRequestType ir = new CUBil.PraticaRequestType();

            byte[] inZipFile = File.ReadAllBytes(psFileZip);
            byte[] inXmlFile = File.ReadAllBytes(psFilePresentazione);

            ir.pratica = inZipFile;
            ir.presentazione = inXmlFile;

            SHA1 sha = SHA1.Create();

            FileStream f = File.OpenRead(psFileZip);
            byte[] hash = sha.ComputeHash(f);
            f.Close();

            string sShaCheck = "";
            for (int i = 0; i < hash.Length; i++)
            {
                sShaCheck += hash[i].ToString();
                sShaCheck += " ";
            }
            // tolgo l'ultimo spazio
            sShaCheck = sShaCheck.Trim();

            ir.praticaSha1Sign = sShaCheck;

            CUBil.UserPwdType upt = new CUBil.UserPwdType();
            upt.user = psUser;
            upt.pwd = psPwd;

            CUBil.CookieType co = new CUBil.CookieType();
            co.ItemElementName = CUBil.ItemChoiceType.cookieUserPwd;
            co.Item = upt;

            CUBil.ComunicazionePraticheRIPortTypeClient crc = new CUBil.ComunicazionePraticheRIPortTypeClient();

            try
            {
                crc.Open();
                string lsOut = crc.inviaPratica(co, ir).ToString();
                crc.Close();
            }
            catch (Exception e)
            {
                string sLine = WSResponse("I", e.Message, "");
                WriteFileOutput(sLine);
            }
        }

        private void CallEsito()
        {
            // Same sequence as CallEsitoTest, using the CUBil proxy types.
            CUBil.UserPwdType upt = new CUBil.UserPwdType();
            upt.user = psUser;
            upt.pwd = psPwd;

            CUBil.CookieType co = new CUBil.CookieType();
            co.ItemElementName = CUBil.ItemChoiceType.cookieUserPwd;
            co.Item = upt;

            // Istanziamo il proxy verso il Web Service
            CUBil.ComunicazionePraticheRIPortTypeClient crc = new CUBil.ComunicazionePraticheRIPortTypeClient();

            try
            {
                crc.Open();
                CUBil.PraticaResponseType sResp = crc.getEsito(co, psID);
                crc.Close();
            }
            catch (Exception e)
            {
                // "EC" is passed even for an "EI" request; either value reaches the outcome branch
                // because it is neither "C" nor "I".
                string sLine = WSResponse("EC", e.Message, psID);
                WriteFileOutput(sLine);
            }
        }

        private void WriteFileOutput(string sLine)
        {
            // Append is false, so each call replaces the file and only the last line written
            // survives.
            StreamWriter sw = new StreamWriter(psFileOutput, false);
            sw.WriteLine(sLine);
            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// Builds the result line from the text of a service exception: a service error gives
        /// "KO|text", check or send gives "OK|id", and an outcome gives "OK|value|dd/mm/yyyy";
        /// anything that fails while slicing, such as a missing tag giving a negative length,
        /// becomes "KO|" plus that exception's message.
        /// </summary>
        private string WSResponse(string sType, string sMsg, string sID)
        {
            string sRisp = "";

            try
            {
                int start = 0;
                int end = 0;
                string sPraticaId = "";

                #region check
                // The test uses > 0, so a tag at the very start of the message is not taken as an
                // error and the code moves to the other branches.
                if (sMsg.IndexOf("<ns2:PraticheRIWsError") > 0)                             //check (errore)
                {
                    start = sMsg.IndexOf("<ns2:PraticheRIWsError");
                    end = sMsg.IndexOf("</ns2:PraticheRIWsError>");
                    // 22 is the length of "<ns2:PraticheRIWsError"; the rest of the opening tag,
                    // including any attributes, is dropped by skipping to the first '>' next.
                    string sMsgTmp = sMsg.Substring(start + 22, end - start - 22);
                    start = sMsgTmp.IndexOf(">");
                    sMsgTmp = sMsgTmp.Substring(start + 1);

                    sRisp = "KO|" + sMsgTmp.Trim();
                }
                #endregion
                else if (sType == "C" || sType == "I")
                {
                    #region check/invio
                    start = sMsg.IndexOf("<ns2:PraticaID");
                    end = sMsg.IndexOf("</ns2:PraticaID>");
                    // 14 is the length of "<ns2:PraticaID"; for "<ns2:PraticaID
                    // xmlns:ns2=\"u\">ABC</ns2:PraticaID>" the cut gives " xmlns:ns2=\"u\">ABC",
                    // and skipping past '>' leaves "ABC", so the line becomes "OK|ABC".
                    sPraticaId = sMsg.Substring(start + 14, end - start - 14);
                    start = sPraticaId.IndexOf(">");
                    sPraticaId = sPraticaId.Substring(start + 1);

                    sRisp = "OK|" + sPraticaId.Trim();
                    #endregion
                }
                else
                {
                    // The ID has to appear after the first character of the message; otherwise the
                    // outcome is not read and a KO line names the missing ID.
                    if (sMsg.IndexOf(sID) > 0)
                    {
                        #region esito
                        start = sMsg.IndexOf("<valore>");
                        end = sMsg.IndexOf("</valore>");
                        // 8 is the length of "<valore>", so the text between the first opening and
                        // closing valore tags becomes the outcome value.
                        string sEsito = sMsg.Substring(start + 8, end - start - 8);

                        start = sMsg.IndexOf("dt-esecuzione=");
                        // 14 is the length of "dt-esecuzione=". sDate begins with the quote
                        // character, so for "\"2023-05-17..." the year is taken at 1..4, the month
                        // at 6..7 and the day at 9..10, giving "17/05/2023".
                        string sDate = sMsg.Substring(start + 14);
                        string sDay = sDate.Substring(9, 2);
                        string sMonth = sDate.Substring(6, 2);
                        string sYear = sDate.Substring(1, 4);
                        sDate = sDay + "/" + sMonth + "/" + sYear;
                        sRisp = "OK|" + sEsito + "|" + sDate;
                        #endregion
                    }
                    else
                    {
                        sRisp = "KO|ID '" + sID + "' non presente nella risposta";
                    }
                }
            }
            catch (Exception e)
            {
                sRisp = "KO|" + e.Message;
            }

            return sRisp;
        }




        #endregion
    }
}
