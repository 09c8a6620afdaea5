/*
 * Main window of the call center client: it opens the phone box ActiveX control, reports whether
 * the box is ready, and routes the control's events to shared windows held in GlobalParams. The
 * constructor opens the device and stores its handle in m_nPhoneDeviceID, which Dial, OnHand,
 * OffHand and the recording methods then pass to the control. On load it fills GlobalParams with
 * four XML code tables and picks the window title. The call window and the call-in window are
 * single instances kept in GlobalParams and rebuilt once disposed, and this form will not close
 * while either is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NetCallCenter.Common;
using NetCallCenter.Common.Utils;
using System.Xml;

namespace NetCallCenter
{
    public partial class F02Main : NetCallCenter.ControlBase.FormBase
    {
        /// <summary>
        /// The value -100 means there is no usable device. InitPhoneDevice sets this field, and
        /// IsPhoneDeviceReady and btnCallPhone_Click test against it.
        /// </summary>
        private short m_nPhoneDeviceID = -100;
        public F02Main()
        {
            InitializeComponent();
            // This call must come after InitializeComponent, which creates axFR601 and
            // lblSysState.
            InitPhoneDevice();

        }

        /// <summary>
        /// 电话盒是否可用
        /// </summary>
        public bool IsPhoneDeviceReady
        {
            get { return m_nPhoneDeviceID != -100; }
        }

        private void F02Main_Load(object sender, EventArgs e)
        {
            InitSysData();
            // SoftName is compared in lower case, so "Default" and "DEFAULT2" also select the
            // built-in titles. Any other value is shown as the title exactly as written.
            if (GlobalParams.s_ConfigInfo.SoftName.ToLower() == "default")
            {
                this.Text = "云阶梯呼叫中心";
            }
            else if (GlobalParams.s_ConfigInfo.SoftName.ToLower() == "default2")
            {
                this.Text = "云阶梯来电弹屏";
            }
            else
            {
                this.Text = GlobalParams.s_ConfigInfo.SoftName;
            }
        }

        /// <summary>
        /// 初始化设备
        /// </summary>
        public void InitPhoneDevice()
        {
            // The channel count is set before OpenCPE. A return of 0 is treated as no device. Any
            // other value takes the handle of device index 0 and marks the system ready on
            // lblSysState.
            this.axFR601.RecordChannels = 2;
            int returnValue = axFR601.OpenCPE();
              
            if (returnValue == 0)
            {
                this.lblSysState.Text = "电脑没有连接电话盒设备，\r\n系统不能正常使用。\r\n详细操作请参照使用帮助。";
                this.lblSysState.ForeColor = Color.Red;
                m_nPhoneDeviceID = -100;
            }
            else
            {
                lblSysState.Text = "系统正常。\r\n可来电弹屏及电话呼叫。";
                lblSysState.ForeColor = Color.Green;
                m_nPhoneDeviceID = axFR601.GetPhoneHandle(0);
            }
        }

        private void btnCallPhone_Click(object sender, EventArgs e)
        {
            if (m_nPhoneDeviceID == -100)//该设备出现问题
            {
                this.ShowInfoMsgBox("电脑没有连接电话盒设备，\r\n不能【电话呼叫】及【来电弹屏】。\r\n详细操作请参照使用帮助。");
                 System.Diagnostics.Process.Start("http://www.callcenter.example/CallCenterHelp.htm");
                return;
            }
            // One call window is reused, and a closed form is disposed, so it is rebuilt in that
            // case. Activate comes before Show, so a window that is already open is brought
            // forward.
            if (GlobalParams.s_frmF03CallPhone == null || GlobalParams.s_frmF03CallPhone.IsDisposed)
            {
                GlobalParams.s_frmF03CallPhone = new F03CallPhone();
            }
            GlobalParams.s_frmF03CallPhone.Activate();
            GlobalParams.s_frmF03CallPhone.Show();
        }

        /// <summary>
        /// 加载code xml数据
        /// </summary>
        private void InitSysData()
        {
            #region 加载位置信息
            // Each XmlDocument.Load throws if its file is missing or malformed, and nothing here
            // catches it, so the exception leaves F02Main_Load before the title is set.
            XmlDocument xmlLoc = new XmlDocument();
            xmlLoc.Load(Application.StartupPath + "\\Data\\Location.xml");
            GlobalParams.xmlLocationInfo = xmlLoc;
            #endregion

            #region 加载年份信息
            XmlDocument xmlYear = new XmlDocument();
            xmlYear.Load(Application.StartupPath + "\\Data\\Year.xml");
            GlobalParams.xmlYearInfo = xmlYear;
            #endregion

            #region 加载月份信息
            XmlDocument xmlMonth = new XmlDocument();
            xmlMonth.Load(Application.StartupPath + "\\Data\\Month.xml");
            GlobalParams.xmlMonthInfo = xmlMonth;
            #endregion

            #region 加载时间信息
            XmlDocument xmlDay = new XmlDocument();
            xmlDay.Load(Application.StartupPath + "\\Data\\Day.xml");
            GlobalParams.xmlDayInfo = xmlDay;
            #endregion
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            F05SysSettings frmSettings = new F05SysSettings();
            frmSettings.Show();
        }

        private void F02Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs only when FormClosing did not cancel, and it brings back the login form
            // held in GlobalParams.
            GlobalParams.s_frmLogin.Show();
        }
        /// <summary>
        /// 设备异常状态--该事件在设备发生错误后发出
        /// </summary>
        private void axFR601_OnPhoneError(object sender, AxFR60Lib._DFR60Events_OnPhoneErrorEvent e)
        {
        }
        /// <summary>
        /// 来电弹屏
        /// </summary>
        private void axFR601_OnPhoneIncoming(object sender, AxFR60Lib._DFR60Events_OnPhoneIncomingEvent e)
        {
            // The flag marks a call in progress, and axFR601_OnPhoneKeyPress clears it.
            GlobalParams.s_bIsCallIning = true;

            if (GlobalParams.s_frmF04CallIn == null || GlobalParams.s_frmF04CallIn.IsDisposed)
            {
                GlobalParams.s_frmF04CallIn = new F04CallIn();
            }
            // An existing window is reused, so each incoming call overwrites CallInPhoneNum before
            // the member data is loaded again.
            GlobalParams.s_frmF04CallIn.CallInPhoneNum = e.incomingNum;
            GlobalParams.s_frmF04CallIn.CallInLoadMemberInfo();
            GlobalParams.s_frmF04CallIn.TopMost = true;
            GlobalParams.s_frmF04CallIn.Activate();
            GlobalParams.s_frmF04CallIn.Show();
        }
        /// <summary>
        /// 挂机
        /// </summary>
        private void axFR601_OnPhoneKeyPress(object sender, AxFR60Lib._DFR60Events_OnPhoneKeyPressEvent e)
        {
            // Any key-press event from the device clears the call flag, whichever key was pressed.
            GlobalParams.s_bIsCallIning = false;
        }
        /// <summary>
        /// This handler and the three below are wired in InitializeComponent but take no action.
        /// </summary>
        private void axFR601_OnPhoneRing(object sender, AxFR60Lib._DFR60Events_OnPhoneRingEvent e)
        {
        }
        private void axFR601_OnPhoneSignaling(object sender, AxFR60Lib._DFR60Events_OnPhoneSignalingEvent e)
        {
        }
        private void axFR601_OnPhoneState(object sender, AxFR60Lib._DFR60Events_OnPhoneStateEvent e)
        {
        }
        private void axFR601_OnDeviceDetect(object sender, AxFR60Lib._DFR60Events_OnDeviceDetectEvent e)
        {
        }

        #region 硬件录音操作

        /// <summary>
        /// 开始录音
        /// </summary>
        public void StartRecord(string strRecordName)
        {
            // The file name comes from GlobalParams.s_CurrentRecordFileName, which must be set
            // first. For example, save path Rec and name A1 record to Rec\A1.wav.
            if (!System.IO.Directory.Exists(GlobalParams.s_ConfigInfo.RecordLoaclSavePath))
            {
                System.IO.Directory.CreateDirectory(GlobalParams.s_ConfigInfo.RecordLoaclSavePath);
            }
            this.axFR601.RecordStart(m_nPhoneDeviceID, GlobalParams.s_ConfigInfo.RecordLoaclSavePath + "\\" + GlobalParams.s_CurrentRecordFileName + ".wav");

        }
        /// <summary>
        /// 停止录音
        /// </summary>
        public void StopRecord()
        {

            // StopRecord must see the same s_CurrentRecordFileName as StartRecord so that it finds
            // the .wav file. The .wav is converted to an .mp3 with the same base name and is
            // deleted only when Wav2MP3 returns 1; on any other result the .wav is kept.
            if (!System.IO.Directory.Exists(GlobalParams.s_ConfigInfo.RecordLoaclSavePath))
            {
                System.IO.Directory.CreateDirectory(GlobalParams.s_ConfigInfo.RecordLoaclSavePath);
            }
            this.axFR601.RecordStop(m_nPhoneDeviceID);
            int convertResult = this.axFR601.Wav2MP3(GlobalParams.s_ConfigInfo.RecordLoaclSavePath + "\\" + GlobalParams.s_CurrentRecordFileName + ".wav", GlobalParams.s_ConfigInfo.RecordLoaclSavePath + "\\" + GlobalParams.s_CurrentRecordFileName + ".mp3");
            if (convertResult == 1)
            {
                if (System.IO.File.Exists(GlobalParams.s_ConfigInfo.RecordLoaclSavePath + "\\" + GlobalParams.s_CurrentRecordFileName + ".wav"))
                {
                    System.IO.File.Delete(GlobalParams.s_ConfigInfo.RecordLoaclSavePath + "\\" + GlobalParams.s_CurrentRecordFileName + ".wav");
                }
            }

        }

        #endregion

        #region 电话呼叫
        /// <summary>
        /// 拨打电话
        /// </summary>
        public void Dial(string phoneNum)
        {
            if (string.IsNullOrEmpty(phoneNum))
                return;
            // A result of 2 means the previous dial is still running, and other results are not
            // checked. A null or empty number returns before the device is touched.
            if (this.axFR601.Dial(m_nPhoneDeviceID, phoneNum) == 2)
            {
                MessageBox.Show("上次拨号尚未结束");
                return;
            }
        }

        /// <summary>
        /// 拿起耳机
        /// </summary>
        public void OnHand()
        {
            // The stored handle is passed as is, and no IsPhoneDeviceReady check is made here.
            this.axFR601.OnHand(m_nPhoneDeviceID);
        }

        /// <summary>
        /// 挂起耳机
        /// </summary>
        public void OffHand()
        {
            this.axFR601.OffHand(m_nPhoneDeviceID);
        }
        #endregion


        private void F02Main_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing hides the taskbar button and leaves the tray icon as the way back;
            // notifyIcon_MouseClick undoes both.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = false;
                this.notifyIcon.Visible = true;
            }
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = true;
                this.WindowState = FormWindowState.Normal;
                // The icon is visible from InitializeComponent onward and is hidden only after a
                // restore.
                this.notifyIcon.Visible = false;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // This opens the help page in the default browser, and the other web buttons below
            // open fixed pages the same way.
            System.Diagnostics.Process.Start("http://www.callcenter.example/CallCenterHelp.htm");
        }

        private void btnMemberManage_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://app.callcenter.example/MemberManage/MemberManage.aspx");
        }

        private void btnCallHistoryManage_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://app.callcenter.example/CallCenter/CallHistorySearch.aspx");
        }

        private void btnAddMember_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://app.callcenter.example/MemberManage/MemberAdd.aspx");
        }

        private void F02Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled while the call window or the call-in window still exists
            // undisposed. They are checked in that order with one message at a time, so the user
            // must close both first.
            if (GlobalParams.s_frmF03CallPhone != null &&!GlobalParams.s_frmF03CallPhone.IsDisposed)
            {
                this.ShowInfoMsgBox("请先关闭【电话呼叫】窗口后，再关闭本窗口。");
                e.Cancel = true; //取消关闭窗体
                return;
            }
            if (GlobalParams.s_frmF04CallIn != null && !GlobalParams.s_frmF04CallIn.IsDisposed)
            {
                this.ShowInfoMsgBox("请先关闭【来电弹屏】窗口后，再关闭本窗口。");
                e.Cancel = true; //取消关闭窗体
                return;
            }
        }
    }
}
