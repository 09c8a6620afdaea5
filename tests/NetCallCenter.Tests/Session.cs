using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NetCallCenter.Common;

namespace NetCallCenter.Tests
{
    /// <summary>
    /// Brings the program to the state a test starts from, the way a user gets there: the login
    /// window, a logged-in main window, the call window. Runs on the Gui thread.
    /// </summary>
    public static class Session
    {
        public const string CompanyNo = "c100";
        public const string OperatorNo = "8001";
        public const string Password = "123456";
        /// <summary>A member of the seed data (张三), with call history.</summary>
        public const string MemberPhone = "13800138000";

        private static readonly Random random = new Random();

        public static string Dir
        {
            get { return Application.StartupPath; }
        }

        /// <summary>A mobile number nobody has yet.</summary>
        public static string NewPhone()
        {
            return "135" + random.Next(10000000, 99999999);
        }

        /// <summary>Opens the login window as Program.Main does.</summary>
        public static F01Login OpenLogin()
        {
            F01Login login = new F01Login();
            login.Show();
            return login;
        }

        public static void LogInWith(F01Login login, string companyNo, string operatorNo, string password)
        {
            Gui.Get<TextEdit>(login, "txtCompanyNo").Text = companyNo;
            Gui.Get<TextEdit>(login, "txtOperator").Text = operatorNo;
            Gui.Get<TextEdit>(login, "txtPassword").Text = password;
            Click(login, "btnLogin");
        }

        /// <summary>The main window, logging in through the login window when none is open.</summary>
        public static F02Main MainWindow()
        {
            if (!IsOpen(GlobalParams.s_frmF02Main))
            {
                LogInWith(OpenLogin(), CompanyNo, OperatorNo, Password);
                Gui.WaitFor(() => IsOpen(GlobalParams.s_frmF02Main));
            }
            return GlobalParams.s_frmF02Main;
        }

        /// <summary>The call window, opened by the main window's 电话呼叫 button.</summary>
        public static F03CallPhone CallWindow()
        {
            Click(MainWindow(), "btnCallPhone");
            Gui.WaitFor(() => IsOpen(GlobalParams.s_frmF03CallPhone));
            return GlobalParams.s_frmF03CallPhone;
        }

        /// <summary>Closes the call window and the screen pop, hanging up first.</summary>
        public static void CloseCallWindows()
        {
            F03CallPhone call = GlobalParams.s_frmF03CallPhone;
            if (call != null && !call.IsDisposed)
            {
                if (Gui.Get<SimpleButton>(call, "btnClosePhone").Enabled)
                {
                    Click(call, "btnClosePhone");
                }
                call.Close();
            }
            if (GlobalParams.s_frmF04CallIn != null && !GlobalParams.s_frmF04CallIn.IsDisposed)
            {
                GlobalParams.s_frmF04CallIn.Close();
            }
        }

        public static bool IsOpen(Form form)
        {
            return form != null && !form.IsDisposed && form.Visible;
        }

        public static void Click(object form, string button)
        {
            Gui.Get<Button>(form, button).PerformClick();
        }

        /// <summary>Runs the body with ConfigInfo.xml holding the given XML, then puts it back.</summary>
        public static void WithConfigFile(string xml, Action body)
        {
            string file = Path.Combine(Dir, "ConfigInfo.xml");
            string saved = File.ReadAllText(file);
            try
            {
                File.WriteAllText(file, xml, Encoding.UTF8);
                body();
            }
            finally
            {
                File.WriteAllText(file, saved, Encoding.UTF8);
                GlobalParams.s_ConfigInfo = Common.Utils.ConfigInfoUtil.ReadConfigInfo();
            }
        }

        /// <summary>Runs the body with an appSettings value changed in memory.</summary>
        public static void WithAppSetting(string key, string value, Action body)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            PropertyInfo readOnly = typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            string saved = settings[key];
            readOnly.SetValue(settings, false, null);
            settings.Set(key, value);
            try
            {
                body();
            }
            finally
            {
                settings.Set(key, saved);
            }
        }

        /// <summary>
        /// Runs the body with the program's service address pointed at a relay to the service that
        /// drops the connection of each request to the named web method, as a failing network does.
        /// </summary>
        public static void WithServiceDropping(string method, Action body)
        {
            const string name = "NetCallCenter_MemberService_MemberService";
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(F01Login).Assembly.GetType("NetCallCenter.Properties.Settings").GetProperty("Default").GetValue(null, null);
            string saved = (string)settings[name];
            Uri service = new Uri(saved);
            TcpListener relay = new TcpListener(IPAddress.Loopback, 0);
            relay.Start();
            new Thread(() => Relay(relay, service, method)) { IsBackground = true }.Start();
            settings[name] = "http://127.0.0.1:" + ((IPEndPoint)relay.LocalEndpoint).Port + service.PathAndQuery;
            try
            {
                body();
            }
            finally
            {
                settings[name] = saved;
                relay.Stop();
            }
        }

        private static void Relay(TcpListener relay, Uri service, string method)
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = relay.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        string head = string.Empty;
                        while (!head.EndsWith("\r\n\r\n"))
                        {
                            head += (char)stream.ReadByte();
                        }
                        byte[] content = new byte[int.Parse(Regex.Match(head, @"Content-Length: (\d+)", RegexOptions.IgnoreCase).Groups[1].Value)];
                        int read = 0;
                        while (read < content.Length)
                        {
                            read += stream.Read(content, read, content.Length - read);
                        }
                        if (head.Contains("/" + method + "\""))
                        {
                            continue;
                        }
                        using (TcpClient upstream = new TcpClient(service.Host, service.Port))
                        {
                            byte[] request = Encoding.ASCII.GetBytes(head);
                            upstream.GetStream().Write(request, 0, request.Length);
                            upstream.GetStream().Write(content, 0, content.Length);
                            upstream.GetStream().CopyTo(stream);
                        }
                    }
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                // the relay was stopped, before or while it waited
            }
        }

        /// <summary>A line sent to the phone-box stand-in, as the phone line would bring it.</summary>
        public static void PhoneLine(string line)
        {
            using (TcpClient client = new TcpClient("127.0.0.1", int.Parse(ConfigurationManager.AppSettings["FR60.IncomingPort"])))
            {
                byte[] data = Encoding.ASCII.GetBytes(line + "\n");
                client.GetStream().Write(data, 0, data.Length);
            }
        }
    }
}
