/*
 * Exercises the login window. One test starts the real program as its own mono process on a
 * private Xvfb display and polls the window list for the login title. The others run on Gui's
 * shared UI thread: they open the form through Session, type and press through Session.LogInWith,
 * read private controls by reflection with Gui.Get, and wait for the message box texts that Gui
 * records. The tests share LoginHistory.txt in Session.Dir and GlobalParams statics, so each one
 * sets or clears what it relies on.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NetCallCenter.Common;
using NetCallCenter.Common.Utils;
using Xunit;

namespace NetCallCenter.Tests
{
    public class LoginTests
    {
        [Fact]
        public void ProgramStartsToTheLoginWindow()
        {
            // The program gets a display of its own, so the only windows there are the ones it opens.
            Process display = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -screen 0 800x600x24 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true });
            ProcessStartInfo start = new ProcessStartInfo("mono", "NetCallCenter.exe") { WorkingDirectory = Session.Dir, UseShellExecute = false, RedirectStandardOutput = true };
            // Xvfb with -displayfd 1 writes the display number it chose to its redirected standard
            // output once it is ready. Reading that one line both waits for the server and yields
            // the DISPLAY value: 5 becomes ":5".
            start.EnvironmentVariables["DISPLAY"] = ":" + display.StandardOutput.ReadLine();
            Process program = Process.Start(start);
            try
            {
                string windows = string.Empty;
                // This polls up to 100 times with 200 ms between tries, so the program gets about
                // 20 seconds to show the login title before the assertion below fails.
                for (int i = 0; i < 100 && !windows.Contains("登录 - 云阶梯呼叫中心"); i++)
                {
                    System.Threading.Thread.Sleep(200);
                    // "-root -children" lists the top-level windows of that display along with
                    // their names, so the window title appears in the text being searched.
                    Process xwininfo = Process.Start(new ProcessStartInfo("xwininfo", "-display " + start.EnvironmentVariables["DISPLAY"] + " -root -children") { UseShellExecute = false, RedirectStandardOutput = true });
                    windows = xwininfo.StandardOutput.ReadToEnd();
                    xwininfo.WaitForExit();
                }
                Assert.Contains("登录 - 云阶梯呼叫中心", windows);
                // The window alone is not enough; the program must still be running once the
                // window is found.
                Assert.False(program.HasExited);
            }
            finally
            {
                // Both processes are killed even when an assertion fails, so no display or program
                // outlives the test.
                program.Kill();
                display.Kill();
            }
        }

        [Fact]
        public void LoginWindowTakesTitleAndBackgroundFromConfigAndFillsTheLastLogin()
        {
            Gui.Run(() =>
            {
                // The history is written before the form opens, because the form fills the company
                // and operator boxes from it.
                new LoginHistoryUtil().SaveLoginHistoryInfo("c100", "8001");
                F01Login login = Session.OpenLogin();
                Assert.Equal("登录 - 云阶梯呼叫中心", login.Text);
                Assert.NotNull(login.BackgroundImage);
                Assert.Equal("c100", Gui.Get<TextEdit>(login, "txtCompanyNo").Text);
                Assert.Equal("8001", Gui.Get<TextEdit>(login, "txtOperator").Text);
                login.Close();

                // When both SoftName and LoginBgImage name default2, the title switches to the
                // second built-in name and a background still loads.
                Session.WithConfigFile("<ConfigInfo><SoftName>default2</SoftName><LoginBgImage>default2</LoginBgImage></ConfigInfo>", () =>
                {
                    login = Session.OpenLogin();
                    Assert.Equal("登录 - 云阶梯来电弹屏", login.Text);
                    Assert.NotNull(login.BackgroundImage);
                    login.Close();
                });
                // A custom SoftName is used as the title verbatim, and a background file named
                // none.jpg still leaves a BackgroundImage set.
                Session.WithConfigFile("<ConfigInfo><SoftName>好帮手</SoftName><LoginBgImage>none.jpg</LoginBgImage></ConfigInfo>", () =>
                {
                    login = Session.OpenLogin();
                    Assert.Equal("登录 - 好帮手", login.Text);
                    Assert.NotNull(login.BackgroundImage);
                    login.Close();
                });
            });
        }

        [Fact]
        public void LoginWarnsOfEachEmptyField()
        {
            Gui.Run(() =>
            {
                F01Login login = Session.OpenLogin();
                // Each attempt leaves exactly one field empty. WaitForMessage removes the text it
                // matched, so each wait sees only the box for its own field.
                Session.LogInWith(login, "", "8001", "123456");
                Gui.WaitForMessage("请输入企业编号。");
                Session.LogInWith(login, "c100", "", "123456");
                Gui.WaitForMessage("请输入操作员编号。");
                Session.LogInWith(login, "c100", "8001", "");
                Gui.WaitForMessage("请输入密码。");
                login.Close();
            });
        }

        [Fact]
        public void WrongPasswordShowsLoginFailedWithTheServersMessage()
        {
            Gui.Run(() =>
            {
                F01Login login = Session.OpenLogin();
                // The password 654321 is rejected, unlike 123456, which the main-window test logs
                // in with.
                Session.LogInWith(login, "c100", "8001", "654321");
                string message = Gui.WaitForMessage("登录失败");
                Assert.StartsWith("登录失败\r\n\r\n", message);
                // Beyond the fixed heading and blank line there must be some text, which is what
                // the server returned.
                Assert.True(message.Length > "登录失败\r\n\r\n".Length);
                // The login button is disabled during the attempt and enabled again afterwards.
                // Waiting for that makes sure the attempt has finished before the form's
                // visibility is checked.
                Gui.WaitFor(() => Gui.Get<SimpleButton>(login, "btnLogin").Enabled);
                Assert.True(login.Visible);
                login.Close();
            });
        }

        [Fact]
        public void RightLoginLoadsTheCompanyAndOpensTheMainWindowWhichHandsBackToLogin()
        {
            Gui.Run(() =>
            {
                // Earlier call and main windows are closed first, so the IsOpen wait below can
                // only succeed through this login.
                Session.CloseCallWindows();
                if (Session.IsOpen(GlobalParams.s_frmF02Main))
                {
                    GlobalParams.s_frmF02Main.Close();
                }
                // The history file is removed, so the values read back below must have been
                // written by this login.
                File.Delete(Path.Combine(Session.Dir, "LoginHistory.txt"));
                // An older version makes the main window ask about an update; Gui answers No, and
                // the question text is awaited below.
                GlobalParams.s_CallCenterCurrentVersion = "0.9.0";
                try
                {
                    F01Login login = Session.OpenLogin();
                    Session.LogInWith(login, "c100", "8001", "123456");
                    Gui.WaitFor(() => Session.IsOpen(GlobalParams.s_frmF02Main));
                    Assert.False(login.Visible);
                    Assert.Equal("8001", GlobalParams.CurrentOperator.Operator_No);
                    Assert.Equal("微信号", GlobalParams.companyInfo.Custom_Property1_Name);
                    Assert.Equal(2, GlobalParams.dtStoreList.Rows.Count);
                    Assert.Equal(3, GlobalParams.dtMemberGrade.Rows.Count);
                    string companyNo = null, operatorNo = null;
                    new LoginHistoryUtil().GetLoginHistoryInfo(ref companyNo, ref operatorNo);
                    Assert.Equal("c100", companyNo);
                    Assert.Equal("8001", operatorNo);

                    Gui.WaitForMessage("系统有更新，是否下载升级？");

                    GlobalParams.s_frmF02Main.Close();
                    // Closing the main window shows the login form again, ready for the next
                    // attempt with the same details.
                    Assert.True(login.Visible);

                    // The network fails after the login is accepted: the login window stays and says so.
                    Session.WithServiceDropping("GetOperator", () =>
                    {
                        Session.LogInWith(login, "c100", "8001", "123456");
                        Gui.WaitForMessage("登录失败，请确认网络是否连接正常。");
                    });
                    // After the failed lookup no main window is left open, and the login form
                    // stays on screen.
                    Assert.False(Session.IsOpen(GlobalParams.s_frmF02Main));
                    Assert.True(login.Visible);
                }
                finally
                {
                    // The version is set back in finally, so a failed assertion cannot leave the
                    // update question for later tests.
                    GlobalParams.s_CallCenterCurrentVersion = "1.0.0";
                }
            });
        }

        [Fact]
        public void LoginHistoryKeepsTheLastLoginAndReadsNothingFromABrokenFile()
        {
            Gui.Run(() =>
            {
                LoginHistoryUtil util = new LoginHistoryUtil();
                string file = Path.Combine(Session.Dir, "LoginHistory.txt");
                // The values start as "x" so that each read has to overwrite them.
                string companyNo = "x", operatorNo = "x";

                // A company number that contains "=" still round-trips through the key=value file.
                util.SaveLoginHistoryInfo("c=1", "8001");
                util.GetLoginHistoryInfo(ref companyNo, ref operatorNo);
                Assert.Equal("c=1", companyNo);
                Assert.Equal("8001", operatorNo);

                // A comment line and a missing OperatorNo make the whole file unreadable, and both
                // values come back empty.
                File.WriteAllText(file, "# last login\nCompanyNo=c100\n");
                util.GetLoginHistoryInfo(ref companyNo, ref operatorNo);
                Assert.Equal(string.Empty, companyNo);
                Assert.Equal(string.Empty, operatorNo);

                // A repeated CompanyNo key also gives an empty company, even though OperatorNo is
                // present.
                File.WriteAllText(file, "CompanyNo=c100\nCompanyNo=c200\nOperatorNo=8001\n");
                util.GetLoginHistoryInfo(ref companyNo, ref operatorNo);
                Assert.Equal(string.Empty, companyNo);

                File.Delete(file);
                // With no file at all, even a fresh "x" comes back empty.
                operatorNo = "x";
                util.GetLoginHistoryInfo(ref companyNo, ref operatorNo);
                Assert.Equal(string.Empty, operatorNo);
            });
        }
    }
}
