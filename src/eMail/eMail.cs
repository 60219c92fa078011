using System;
using System.Reflection;
using System.ComponentModel;
using System.Net.Mail;
using System.Management;
using System.Windows.Forms;
using System.Threading;

namespace eMail
{
    /// <summary>
    /// Sends one notification mail over SMTP on port 587, using a separate background thread.
    /// </summary>
    public class eMail
    {
        // Each send makes its own worker and message (task_SendEmail).
        private BackgroundWorker backgroundWorker;
        private SmtpClient smtpClient = new SmtpClient();
        private MailMessage message;
        private AutoResetEvent doneEvent = new AutoResetEvent(false);
        private string mailError = "";
 
        /// <summary>
        /// Starts the send on a background thread and returns at once. The return value is
        /// mailError as it stands at that moment. The text returned by task_SendEmail is discarded.
        /// </summary>
        public string SendEmail(string EmailMessage, string MailTo, string doTematu)
        {
            try
            {
                // One send at a time per instance: each send builds its own message and worker.
                Thread mailThread = new Thread(() =>
                {
                    lock (doneEvent) { task_SendEmail(EmailMessage, MailTo, doTematu); }
                });
                mailThread.IsBackground = true;
                // The thread is set to STA before Start. The apartment state cannot be changed
                // once the thread is running.
                mailThread.SetApartmentState(ApartmentState.STA);
                mailThread.Start();
            }
            catch {}
            return mailError;
        }
        /// <summary>
        /// Builds the message, sends it through the worker and waits for the result. The return is
        /// either an error text or the sent body. Exceptions never leave this method.
        /// </summary>
        private string task_SendEmail(string EmailMessage, string MailTo, string doTematu)
        {
            try
            {
                string MailOd = "sender@mail-relay.example";
                string MailOdUserName = "sender@mail-relay.example";
                string MailOdPass = "<SMTP_PASSWORD>";
                string MailOdSmtp = "smtp.mail-relay.example";
                string MailDo = MailTo;

                string MailCC = "";
                string MailBCC = "";
                string NazwaProgramu = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                string temat = "";
                if (MailTo == "support@vendor.example")
                {
                    temat = "[" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "]";
                }
                string dolaczPlik = "";
 
                try
                {
                    // create an e-mail address for the sender (MUST use a formal address that contains no spaces)
                    MailAddress mailAddressFrom = new MailAddress(MailOd);
 
                    smtpClient.Host = MailOdSmtp;
                    smtpClient.Port = 587;
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    System.Net.NetworkCredential basicauthenticationinfo = new System.Net.NetworkCredential(MailOdUserName, MailOdPass);
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.Credentials = basicauthenticationinfo;

                    message = new MailMessage();
                    // adding who the e-mail will be coming from (NOTE: this property is ReadOnly and can only be set via the constructor)
                    message.From = mailAddressFrom;

                    // adding who the e-mail is going to (NOTE: this property is ReadOnly)
                    message.To.Add(new MailAddress(MailDo, NazwaProgramu));
                    // adding the address(es) to CC to (NOTE: we add here, because this property is ReadOnly)
                    if (MailCC != "") { message.CC.Add(new MailAddress(MailCC, NazwaProgramu)); }
                    // adding the address(es) to BCC to (NOTE: we add here, because this property is ReadOnly)
                    if (MailBCC != "") { message.Bcc.Add(new MailAddress(MailBCC, NazwaProgramu)); }

                    // adding title (subject) title of the message
                    message.Subject = temat;

                    // indicating if the content is to be interpreted as HTML or not
                    message.IsBodyHtml = true;
                    message.Body = "";
                    // WMI query for operating system details. Its results are enumerated only for
                    // the support address.
                    ManagementObjectSearcher mos = new ManagementObjectSearcher("select * from Win32_OperatingSystem");

                    if (MailTo == "support@vendor.example")
                    {
                        foreach (ManagementObject managementObject in mos.Get())
                        {
                            // Each WMI property is checked for null before ToString, because a
                            // property may be absent on a given system.
                            if (managementObject["Caption"] != null)
                            {
                                message.Body += "System:       " + managementObject["Caption"].ToString() + "<br>\n";
                                message.Body += "\n";
                            }
                            if (managementObject["OSArchitecture"] != null)
                            {
                                message.Body += "Architektura: " + managementObject["OSArchitecture"].ToString() + "<br>\n";
                                message.Body += "\n";
                            }
                            if (managementObject["CSDVersion"] != null)
                            {
                                message.Body += "ServicePack:  " + managementObject["CSDVersion"].ToString() + "<br>\n";
                                message.Body += "\n";
                            }
                        }
                    }

                    // ComputerName and UserName are read from the static SystemInformation
                    // properties by reflection. If neither is found, both stay empty.
                    PropertyInfo[] infoList = typeof(SystemInformation).GetProperties();

                    string ComputerName = "";
                    string Username = "";

                    for (int counter = 0; counter < infoList.Length; counter++)
                    {
                        if (infoList[counter].Name == "ComputerName")
                        {
                            // These are static properties, so GetValue is called with a null
                            // target.
                            ComputerName = infoList[counter].GetValue(null, null).ToString();
                        }
                        if (infoList[counter].Name == "UserName")
                        {
                            Username = infoList[counter].GetValue(null, null).ToString();
                        }
                    }
                    message.Body += "\n<br>-------------------------------------------------------------------<br>\n";
                    message.Body += EmailMessage;
                    message.Subject += " " + ComputerName + "/" + Username;
                    if (doTematu != "")
                    {
                        message.Subject += " [" + doTematu + "]";
                    }

                    // dolaczPlik is always empty here, so no attachment is added.
                    if (dolaczPlik != "")
                    {
                        message.Attachments.Add(new Attachment(dolaczPlik));
                    }
                    message.Priority = MailPriority.High;

                    ////////////////////////////////////
                    // WAZNE
                    // Rozwiazanie problemu:
                    // System.InvalidOperationException: A second operation started on this socket before a previous asynchronous operation completed. 
                    // Do not start another asynchronous Send or Receive operation until the first one completes.

                    // Setup the background worker
                    backgroundWorker = new BackgroundWorker();
                    backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
                    // DoWork handlers run in subscription order, so this one fires only after the
                    // Send handler has returned. That makes the WaitOne below block until the send
                    // has finished.
                    backgroundWorker.DoWork += new DoWorkEventHandler((sender, e) =>
                    {
                        doneEvent.Set();
                    });
                    // mailError is cleared before the worker starts, so only an error from this
                    // send is reported.
                    mailError = "";
                    backgroundWorker.RunWorkerAsync();

                    // Blocks this mail thread, not the caller of SendEmail, until the worker
                    // signals.
                    doneEvent.WaitOne();

                    if (mailError != "")
                    {
                        return ("Błąd podczas wysyłania e-mail!\n" + mailError);
                    }
                    else
                    {
                        // On success, the recipient and the full HTML body are returned.
                        return ("Wysłano email do " + MailTo + "\n" +
                                "Treść wiadomości: \n" + message.Body);
                    }
                }
                catch (Exception e)
                {
                    return ("Błąd podczas wysyłania e-mail!\n" + e);
                }
            }
            catch (Exception e)
            {
                return ("Błąd podczas wysyłania e-mail!\n" + e);
            }
        }
        private void PrintMessage(MailMessage message, SmtpClient smtpClient)
        {
        }
        /// <summary>
        /// Runs on the worker thread. Send errors are stored in mailError instead of being thrown,
        /// so the waiting thread can report them.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                smtpClient.Send(message);
            }
            catch (Exception ex)
            {
                mailError = ex.ToString();
            }
        }
    }
}
