/*
 * Exercises the main window and the windows it opens: the phone call window, the incoming-call
 * popup, the settings dialog, and PhoneUtil's use of the phone box. Everything runs on Gui's UI
 * thread. Session supplies the main window, simulated events on the phone line, new phone numbers,
 * and scoped overrides of app settings, the config file and services. Setting FR60.BoxConnected to
 * false makes the code report a missing box. Because the forms live in GlobalParams statics
 * (s_frmF02Main, s_frmF04CallIn), each test closes the call windows it opened.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NetCallCenter.Common;
using NetCallCenter.Common.Utils;
using Xunit;

namespace NetCallCenter.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowShowsThePhoneBoxStateAndLoadsItsData()
        {
            Gui.Run(() =>
            {
                F02Main main = Session.MainWindow();
                LabelControl state = Gui.Get<LabelControl>(main, "lblSysState");
                Assert.StartsWith("系统正常", state.Text);
                Assert.Equal(Color.Green, state.ForeColor);
                Assert.Equal("云阶梯呼叫中心", main.Text);
                // The location and day data are loaded into GlobalParams: 5 Province nodes under
                // Country and 31 dayItem nodes.
                Assert.Equal(5, GlobalParams.xmlLocationInfo.SelectNodes("//Country//Province").Count);
                Assert.Equal(31, GlobalParams.xmlDayInfo.SelectNodes("//dayItem").Count);

                Session.WithAppSetting("FR60.BoxConnected", "false", () =>
                {
                    // The label is read without Show, so the box state is set while the form is
                    // constructed. The using block disposes this second main window afterwards.
                    using (F02Main noBox = new F02Main())
                    {
                        LabelControl noBoxState = Gui.Get<LabelControl>(noBox, "lblSysState");
                        Assert.StartsWith("电脑没有连接电话盒设备", noBoxState.Text);
                        Assert.Equal(Color.Red, noBoxState.ForeColor);
                    }
                });
            });
        }

        [Fact]
        public void CallButtonOpensOneCallWindowAndTheMainWindowWaitsForItsWindows()
        {
            Gui.Run(() =>
            {
                F03CallPhone call = Session.CallWindow();
                // Asking a second time returns the same form, so there is at most one call window.
                Assert.Same(call, Session.CallWindow());
                F02Main main = GlobalParams.s_frmF02Main;
                // Closing the main window while the call window is open is refused with a message,
                // and the main window stays open.
                main.Close();
                Gui.WaitForMessage("请先关闭【电话呼叫】窗口后，再关闭本窗口。");
                Assert.True(Session.IsOpen(main));
                Session.CloseCallWindows();

                // An incoming-call popup placed straight into GlobalParams also blocks closing the
                // main window.
                GlobalParams.s_frmF04CallIn = new F04CallIn();
                GlobalParams.s_frmF04CallIn.Show();
                main.Close();
                Gui.WaitForMessage("请先关闭【来电弹屏】窗口后，再关闭本窗口。");
                Assert.True(Session.IsOpen(main));
                Session.CloseCallWindows();
            });
        }

        [Fact]
        public void WithoutAPhoneBoxTheCallButtonSaysSoAndOpensHelp()
        {
            Gui.Run(() =>
            {
                Session.MainWindow();
                Session.WithAppSetting("FR60.BoxConnected", "false", () =>
                {
                    using (F02Main noBox = new F02Main())
                    {
                        noBox.Show();
                        try
                        {
                            // The click handler is called by reflection. An exception it throws
                            // therefore arrives wrapped in TargetInvocationException.
                            Gui.Call(noBox, "btnCallPhone_Click", noBox, System.EventArgs.Empty);
                        }
                        catch (System.Reflection.TargetInvocationException)
                        {
                            // Mono 6.8 cannot hand the help page's address to a browser: Process.Start throws.
                        }
                        Gui.WaitForMessage("不能【电话呼叫】及【来电弹屏】");
                        // The window is hidden before the using block disposes it.
                        noBox.Hide();
                    }
                });
            });
        }

        [Fact]
        public void IncomingCallPopsUpTheCallersDetailsAndAKeyEndsTheCall()
        {
            Gui.Run(() =>
            {
                Session.MainWindow();
                // A simulated ring from the known member's number should open the topmost popup
                // and set s_bIsCallIning.
                Session.PhoneLine(Session.MemberPhone);
                Gui.WaitFor(() => Session.IsOpen(GlobalParams.s_frmF04CallIn));
                F04CallIn callIn = GlobalParams.s_frmF04CallIn;
                Assert.True(callIn.TopMost);
                Assert.True(GlobalParams.s_bIsCallIning);
                Assert.Equal(Session.MemberPhone, Gui.Get<LabelControl>(callIn, "lblPhoneNum").Text);
                LabelControl info = Gui.Get<LabelControl>(callIn, "lblMemberInfo");
                // The member details fill in after the popup appears, so the test waits for them
                // instead of asserting at once.
                Gui.WaitFor(() => info.Text.Contains("张三"));
                Assert.Contains("M0001", info.Text);
                Assert.Contains("银卡会员", info.Text);

                // A fresh number has no member behind it, so the details show the new-customer
                // text.
                string stranger = Session.NewPhone();
                Session.PhoneLine(stranger);
                Gui.WaitFor(() => Gui.Get<LabelControl>(callIn, "lblPhoneNum").Text == stranger);
                // A second call reuses the popup that is already open instead of opening another.
                Assert.Same(callIn, GlobalParams.s_frmF04CallIn);
                Gui.WaitFor(() => info.Text.Contains("新客户"));
                Session.WithServiceDropping("GetMemberInfoByPhoneNo", () =>
                {
                    Session.PhoneLine(Session.MemberPhone);
                    // When the member lookup service fails, a network error text replaces the
                    // details.
                    Gui.WaitFor(() => info.Text == "查询客户信息失败，请确认网络是否连接正常。");
                });

                // A "KEY" event on the line ends the call and clears s_bIsCallIning.
                Session.PhoneLine("KEY");
                Gui.WaitFor(() => !GlobalParams.s_bIsCallIning);
                callIn.Close();
            });
        }

        [Fact]
        public void RecordingSettingsAreSavedAndTheNextDialFollowsThem()
        {
            Gui.Run(() =>
            {
                // A unique temp folder that does not exist yet. Its absence after a dial proves
                // that no recording started.
                string records = Path.Combine(Path.GetTempPath(), "ncc-settings-" + System.Guid.NewGuid().ToString("N"));
                // The config file is rewritten with its own current contents, so the settings
                // saved inside are tied to this WithConfigFile scope.
                Session.WithConfigFile(File.ReadAllText(Path.Combine(Session.Dir, "ConfigInfo.xml")), () =>
                {
                    F02Main main = Session.MainWindow();
                    foreach (bool autoRecord in new[] { false, true })
                    {
                        Session.Click(main, "btnSettings");
                        F05SysSettings settings = Application.OpenForms.OfType<F05SysSettings>().Single();
                        // The checkbox starts opposite to this pass's value: checked on the false
                        // pass, which runs first, then unchecked after that pass saved false.
                        Assert.Equal(!autoRecord, Gui.Get<CheckBox>(settings, "chkAutoRecord").Checked);
                        Gui.Get<CheckBox>(settings, "chkAutoRecord").Checked = autoRecord;
                        Gui.Get<TextEdit>(settings, "txtRecordPath").Text = records;
                        Session.Click(settings, "btnSave");
                        Gui.WaitForMessage("保存录音设置成功。");
                        Assert.True(settings.IsDisposed);
                        // Auto-record is stored as "Y" when on and as an empty string when off.
                        Assert.Equal(autoRecord ? "Y" : string.Empty, ConfigInfoUtil.ReadConfigInfo().IsAutoRecord);
                        Assert.Equal(records, ConfigInfoUtil.ReadConfigInfo().RecordLoaclSavePath);

                        F03CallPhone call = Session.CallWindow();
                        Gui.Get<PopupContainerEdit>(call, "txtPhoneNum").Text = Session.NewPhone();
                        Session.Click(call, "btnCallStart");
                        // Half a second of pumping gives the dial time to start its recording
                        // before the window closes.
                        Gui.Pump(500);
                        Session.CloseCallWindows();
                        if (autoRecord)
                        {
                            // With auto-record on, exactly one mp3 lands in the chosen folder.
                            Assert.Single(Directory.GetFiles(records, "*.mp3"));
                        }
                        else
                        {
                            Assert.False(Directory.Exists(records)); // starting a recording makes the folder
                        }
                    }
                });
            });
        }

        [Fact]
        public void PhoneUtilWorksThroughTheMainWindowsPhoneBox()
        {
            Gui.Run(() =>
            {
                F02Main main = Session.MainWindow();
                PhoneUtil.InitPhoneDevice();
                Assert.Equal(0, PhoneUtil.CheckPhoneState());
                PhoneUtil.CallPhone(Session.NewPhone());
                // Dialling again before the first dial has ended brings up the not-finished
                // message.
                PhoneUtil.CallPhone(Session.NewPhone());
                Gui.WaitForMessage("上次拨号尚未结束");
                // OnHand on the main window ends the pending dial.
                main.OnHand();
                Session.WithAppSetting("FR60.BoxConnected", "false", () =>
                {
                    PhoneUtil.InitPhoneDevice();
                    // Without the box, CheckPhoneState reports 1 after initialisation.
                    Assert.Equal(1, PhoneUtil.CheckPhoneState());
                });
                // Once the setting scope ends, initialising again reports 0.
                PhoneUtil.InitPhoneDevice();
                Assert.Equal(0, PhoneUtil.CheckPhoneState());
            });
        }
    }
}
