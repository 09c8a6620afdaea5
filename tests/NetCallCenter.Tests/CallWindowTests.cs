/*
 * Drives the call window F03CallPhone and MemberLogic end to end against the member service. Each
 * test opens a window through Session and types into its controls by name. It then sends F5 or F6
 * to OnKeyDown or clicks buttons, and waits for a message text or a control state. What the window
 * saved is checked at the service by ServerCallRecord, which calls GetMemberInfoByPhoneNo with its
 * arguments encrypted as the forms encrypt them. Inside Session.WithServiceDropping the named
 * operation is expected to fail, so the window's network-error texts and MemberLogic's
 * WebException can be asserted. Shared statics that a test changes (GlobalParams.dtStoreList,
 * RecordLoaclSavePath) are put back in finally blocks, so later tests see the originals.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NetCallCenter.Common;
using NetCallCenter.Common.Utils;
using NetCallCenter.Logic;
using NetCallCenter.MemberService;
using NetCallCenter.MyUserControl;
using Xunit;

namespace NetCallCenter.Tests
{
    public class CallWindowTests
    {
        /// <summary>
        /// Puts the number in txtPhoneNum and sends F5, the window's dial key; the tests also pass
        /// the empty and malformed numbers that the window must reject.
        /// </summary>
        private static void Dial(F03CallPhone call, string phone)
        {
            Gui.Get<PopupContainerEdit>(call, "txtPhoneNum").Text = phone;
            Gui.Call(call, "OnKeyDown", new KeyEventArgs(Keys.F5));
        }

        /// <summary>
        /// F6 is the hang-up key; it ends the call, after which the tests expect the call record to
        /// be finished at the service and the recording kept as an mp3.
        /// </summary>
        private static void HangUp(F03CallPhone call)
        {
            Gui.Call(call, "OnKeyDown", new KeyEventArgs(Keys.F6));
        }

        /// <summary>
        /// Works for any control, so labels, combo boxes and text edits are all compared by their
        /// displayed Text.
        /// </summary>
        private static string Text(F03CallPhone call, string control)
        {
            return Gui.Get<Control>(call, control).Text;
        }

        [Fact]
        public void CallWindowLoadsItsListsAndTheProvinceFillsItsCities()
        {
            Gui.Run(() =>
            {
                Session.CloseCallWindows();
                F03CallPhone call = Session.CallWindow();
                Assert.Equal("微信号：", Text(call, "lblCustomProperty1"));
                Assert.Equal("自定义属性4：", Text(call, "lblCustomProperty4"));
                // Expected counts: 87 birth years, 12 months and the two stores of
                // GlobalParams.dtStoreList; with two stores none is preselected, hence -1.
                Assert.Equal(87, Gui.Get<ComboBoxEdit>(call, "cmbBirthdayYear").Properties.Items.Count);
                Assert.Equal(12, Gui.Get<ComboBoxEdit>(call, "cmbBirthdayMonth").Properties.Items.Count);
                Assert.Equal(2, Gui.Get<ComboBoxEdit>(call, "cmbStoreList").Properties.Items.Count);
                Assert.Equal(-1, Gui.Get<ComboBoxEdit>(call, "cmbStoreList").SelectedIndex);
                ComboBoxEdit grade = Gui.Get<ComboBoxEdit>(call, "cmbMemberGrade");
                Assert.Equal(3, grade.Properties.Items.Count);
                // Unlike the store box, the grade box opens already on an entry, 普通会员.
                Assert.Equal("普通会员", grade.Text);

                ComboBoxEdit province = Gui.Get<ComboBoxEdit>(call, "cmbProvince");
                // Choosing the last province must refill cmbCity; the three expected cities belong
                // to that last entry.
                province.SelectedIndex = province.Properties.Items.Count - 1;
                ComboBoxEdit city = Gui.Get<ComboBoxEdit>(call, "cmbCity");
                Assert.Equal(new[] { "南京市", "苏州市", "无锡市" }, Enumerable.Range(0, city.Properties.Items.Count).Select(i => city.Properties.Items[i]));
                Session.CloseCallWindows();

                // The store list is swapped for a copy without its second row, and the windows
                // were closed so that CallWindow builds one from the one-row table; with a single
                // store, that store must be preselected at index 0. The original table comes back
                // in finally, whatever the assert does.
                DataTable stores = GlobalParams.dtStoreList;
                GlobalParams.dtStoreList = stores.Copy();
                GlobalParams.dtStoreList.Rows.RemoveAt(1);
                try
                {
                    call = Session.CallWindow();
                    Assert.Equal(0, Gui.Get<ComboBoxEdit>(call, "cmbStoreList").SelectedIndex);
                    Session.CloseCallWindows();
                }
                finally
                {
                    GlobalParams.dtStoreList = stores;
                }
            });
        }

        [Fact]
        public void DialChecksTheNumber()
        {
            Gui.Run(() =>
            {
                Session.CloseCallWindows();
                F03CallPhone call = Session.CallWindow();
                // An empty number and a too-short one give different messages, and neither starts
                // a call, so btnClosePhone stays disabled.
                Dial(call, "");
                Gui.WaitForMessage("请输入电话号码！");
                Dial(call, "12345");
                Gui.WaitForMessage("电话号码不正确！");
                Assert.False(Gui.Get<SimpleButton>(call, "btnClosePhone").Enabled);
                // A landline with area code and hyphen is accepted; the hang-up button is enabled
                // at once.
                Dial(call, "010-88886666");
                Assert.True(Gui.Get<SimpleButton>(call, "btnClosePhone").Enabled);
                // callHisKey turns non-zero once the new call record has its id; the hang-up has
                // to wait for it, or there would be no record id to look up at the service.
                Gui.WaitFor(() => Gui.Get<int>(call, "callHisKey") != 0);
                int callHisKey = Gui.Get<int>(call, "callHisKey");
                HangUp(call);
                // A new customer's call record keeps the operator's store.
                Gui.WaitFor(() => ServerCallRecord("010-88886666", callHisKey)["Call_End_Time"] != DBNull.Value);
                Assert.Equal(GlobalParams.CurrentOperator.Store_ID, Convert.ToInt32(ServerCallRecord("010-88886666", callHisKey)["Store_ID"]));

                Session.WithServiceDropping("GetMemberInfoByPhoneNo", () =>
                {
                    Dial(call, Session.MemberPhone);
                    Gui.WaitForMessage("查询客户信息失败，请确认网络是否连接正常。");
                });
                // The failed lookup still leaves the call running; with no member found, the state
                // label shows the dialled number in place of a name (compare 张三 in the next test).
                Assert.Equal("与 " + Session.MemberPhone + " 通话中...", Text(call, "lblCallState"));
                HangUp(call);

                Gui.Get<PopupContainerEdit>(call, "txtPhoneNum").Text = string.Empty;
                // Keypad trace: 1, 3, 8, 0, Xing, 9, Jing give 1380*9#, so Xing appends * and Jing
                // appends #.
                foreach (string key in new[] { "1", "3", "8", "0", "Xing", "9", "Jing" })
                {
                    Session.Click(call, "btnNo" + key);
                }
                Assert.Equal("1380*9#", Text(call, "txtPhoneNum"));
            });
        }

        [Fact]
        public void DialingAMemberFillsTheCardAndTheHistoryAndHangingUpKeepsTheRecording()
        {
            Gui.Run(() =>
            {
                Session.MainWindow(); // logging in reads ConfigInfo anew
                // Recordings go to a fresh temp folder, made unique by the GUID, so the mp3 and
                // wav checks see only this call's files; the configured path is restored in
                // finally.
                string records = Path.Combine(Path.GetTempPath(), "ncc-records-" + Guid.NewGuid().ToString("N"));
                string savedPath = GlobalParams.s_ConfigInfo.RecordLoaclSavePath;
                GlobalParams.s_ConfigInfo.RecordLoaclSavePath = records;
                try
                {
                    F03CallPhone call = Session.CallWindow();
                    Dial(call, Session.MemberPhone);
                    // The member lookup answers after the dial, so the card is awaited by its name
                    // before the other fields are read.
                    Gui.WaitFor(() => Text(call, "txtMemberName") == "张三");
                    Assert.Equal("M0001", Text(call, "txtMemberNo"));
                    Assert.Equal("总店", Text(call, "cmbStoreList"));
                    Assert.Equal("银卡会员", Text(call, "cmbMemberGrade"));
                    Assert.Equal("与 张三 通话中...", Text(call, "lblCallState"));

                    GridView history = Gui.Get<GridView>(call, "gridViewCallHis");
                    GridColumn type = Gui.Get<GridColumn>(call, "gridItemCallType");
                    GridColumn id = Gui.Get<GridColumn>(call, "gridItemCallHistoryID");
                    Gui.WaitFor(() => history.RowCount >= 3);
                    // Seed calls 1 (Call_Type 1) and 2 (Call_Type 0).
                    Func<string, string> typeOfCall = callId => history.GetRowCellDisplayText(Enumerable.Range(0, history.RowCount).Single(i => history.GetRowCellDisplayText(i, id) == callId), type);
                    // From the seed types this means Call_Type 1 is shown as 呼入 and 0 as 呼出.
                    Assert.Equal("呼入", typeOfCall("1"));
                    Assert.Equal("呼出", typeOfCall("2"));
                    Gui.WaitFor(() => Gui.Get<int>(call, "callHisKey") != 0);

                    // Closing during a call is refused with a message, and the window stays open.
                    call.Close();
                    Gui.WaitForMessage("电话正在通话中，请挂机后再关闭本窗口。");
                    Assert.True(Session.IsOpen(call));

                    // A note saved mid-call does not end the call.
                    Session.Click(call, "btnSaveRecord");
                    Gui.WaitForMessage("保存通话记录成功。");
                    // The 1.2 s pause makes the call last over a second, so the Call_Length
                    // checked after the hang-up is at least 1.
                    Gui.Pump(1200);
                    Gui.Get<MemoEdit>(call, "txtComment").Text = "客户要求回电";
                    HangUp(call);
                    string mp3 = Path.Combine(records, GlobalParams.s_CurrentRecordFileName + ".mp3");
                    Assert.True(File.Exists(mp3));
                    Assert.True(new FileInfo(mp3).Length > 0);
                    Assert.False(File.Exists(Path.ChangeExtension(mp3, ".wav")));
                    Assert.True(Gui.Get<SimpleButton>(call, "btnCallStart").Enabled);

                    int callHisKey = Gui.Get<int>(call, "callHisKey");
                    // The note typed before the hang-up must reach the call record; the test polls
                    // the service until it does.
                    Gui.WaitFor(() => ServerCallRecord(Session.MemberPhone, callHisKey)["Comment"].ToString() == "客户要求回电");
                    DataRow record = ServerCallRecord(Session.MemberPhone, callHisKey);
                    int length = Convert.ToInt32(record["Call_Length"]);
                    Assert.True(length >= 1);
                    // Call_Length must be the seconds between start and end, rounded to the
                    // nearest whole number by Convert.ToInt32: from 10:00:00 to 10:00:02 gives 2.
                    Assert.Equal(length, Convert.ToInt32(((DateTime)record["Call_End_Time"] - (DateTime)record["Call_Start_Time"]).TotalSeconds));

                    // A note saved after the hang-up keeps the call's length.
                    Gui.Pump(1200);
                    Gui.Get<MemoEdit>(call, "txtComment").Text = "已回电";
                    Session.Click(call, "btnSaveRecord");
                    Gui.WaitForMessage("保存通话记录成功。");
                    Assert.Equal("已回电", ServerCallRecord(Session.MemberPhone, callHisKey)["Comment"]);
                    Assert.Equal(length, Convert.ToInt32(ServerCallRecord(Session.MemberPhone, callHisKey)["Call_Length"]));
                    call.Close();
                }
                finally
                {
                    GlobalParams.s_ConfigInfo.RecordLoaclSavePath = savedPath;
                }
            });
        }

        /// <summary>The call record as the service now holds it, read the way the forms read it.</summary>
        private static DataRow ServerCallRecord(string phone, int callHistoryId)
        {
            string key = GlobalParams.s_strDesKey;
            DataSet ds = new MemberService.MemberService().GetMemberInfoByPhoneNo(
                StringUtil.EncryptString(GlobalParams.s_strAppKey, key), StringUtil.EncryptString(Session.CompanyNo, key),
                StringUtil.EncryptString(Session.OperatorNo, key), StringUtil.EncryptString(StringUtil.Encrypt(Session.Password), key),
                StringUtil.EncryptString(phone, key), StringUtil.EncryptString("1", key), key);
            // Select filters by the id, and Single demands exactly one row for it.
            return ds.Tables["CallHistory"].Select("Call_History_ID = " + callHistoryId).Single();
        }

        [Fact]
        public void SavingACustomerChecksItsFieldsAddsItAndUpdatesIt()
        {
            Gui.Run(() =>
            {
                Session.CloseCallWindows();
                F03CallPhone call = Session.CallWindow();
                // A number from NewPhone has no member, so the card becomes a new-customer form
                // with that number prefilled as mobile and customer number.
                string phone = Session.NewPhone();
                Dial(call, phone);
                Gui.WaitFor(() => Text(call, "groupControl1") == "客户信息 -- 新客户");
                Assert.Equal(phone, Text(call, "txtMobilePhone"));
                Assert.Equal(phone, Text(call, "txtMemberNo"));

                // Each click fails on one field, which is then fixed before the next click. The
                // messages therefore come in the window's check order: store, grade, customer
                // number, bonus digits, email, mobile format, landline.
                Session.Click(call, "btnCreateMember");
                Gui.WaitForMessage("请选择店铺。");
                Gui.Get<ComboBoxEdit>(call, "cmbStoreList").SelectedIndex = 0;
                Gui.Get<ComboBoxEdit>(call, "cmbMemberGrade").SelectedIndex = -1;
                Session.Click(call, "btnCreateMember");
                Gui.WaitForMessage("请选择会员等级！");
                Gui.Get<ComboBoxEdit>(call, "cmbMemberGrade").SelectedIndex = 2;
                Gui.Get<TextEdit>(call, "txtMemberNo").Text = string.Empty;
                Session.Click(call, "btnCreateMember");
                Gui.WaitForMessage("请输入客户编号！");
                Gui.Get<TextEdit>(call, "txtMemberNo").Text = phone;
                Gui.Get<TextEdit>(call, "txtBonus").Text = "12a";
                Session.Click(call, "btnCreateMember");
                Gui.WaitForMessage("会员积分只能输入数字！");
                Gui.Get<TextEdit>(call, "txtBonus").Text = "50";
                Gui.Get<TextEdit>(call, "txtEmail").Text = "kehu.example.com";
                Session.Click(call, "btnCreateMember");
                Gui.WaitForMessage("电子邮件格式不正确！");
                Gui.Get<TextEdit>(call, "txtEmail").Text = "kehu@example.com";
                // 12345678901 has eleven digits yet fails the mobile check.
                Gui.Get<TextEdit>(call, "txtMobilePhone").Text = "12345678901";
                Session.Click(call, "btnCreateMember");
                Gui.WaitForMessage("手机号格式不正确，请重新输入！");
                Gui.Get<TextEdit>(call, "txtMobilePhone").Text = phone;
                // 010-8888 fails the landline check, whose message asks for digits only, although
                // dialling accepted a hyphenated number.
                Gui.Get<TextEdit>(call, "txtPhone").Text = "010-8888";
                Session.Click(call, "btnCreateMember");
                Gui.WaitForMessage("固定电话必须为数字。");
                Gui.Get<TextEdit>(call, "txtPhone").Text = string.Empty;
                Gui.Get<TextEdit>(call, "txtMemberName").Text = "钱七";
                // With AddMember failing, the network message appears and the button stays
                // enabled, so the next click can retry and succeed.
                Session.WithServiceDropping("AddMember", () =>
                {
                    Session.Click(call, "btnCreateMember");
                    Gui.WaitForMessage("新建会员失败，请确认网络是否连接正常。");
                });
                Assert.True(Gui.Get<SimpleButton>(call, "btnCreateMember").Enabled);
                Session.Click(call, "btnCreateMember");
                Gui.WaitForMessage("新建会员成功！");
                // Once memberKey holds the new id, the same button saves changes and gives the
                // update message.
                Assert.NotEqual(0, Gui.Get<int>(call, "memberKey"));
                Gui.Get<TextEdit>(call, "txtMemberName").Text = "钱七七";
                Session.Click(call, "btnCreateMember");
                Gui.WaitForMessage("保存会员信息成功！");
                HangUp(call);

                // Dialling again reads the saved member back: store index 0 was 总店, grade index 2
                // was 金卡会员, and the bonus of 50 is kept.
                Dial(call, phone);
                Gui.WaitFor(() => Text(call, "txtMemberName") == "钱七七");
                Assert.Equal("总店", Text(call, "cmbStoreList"));
                Assert.Equal("金卡会员", Text(call, "cmbMemberGrade"));
                Assert.Equal("50", Text(call, "txtBonus"));
                HangUp(call);
            });
        }

        [Fact]
        public void PhoneSearchListsMatchesAndADoubleClickTakesTheNumber()
        {
            Gui.Run(() =>
            {
                Session.CloseCallWindows();
                F03CallPhone call = Session.CallWindow();
                PopupContainerEdit number = Gui.Get<PopupContainerEdit>(call, "txtPhoneNum");
                PopupContainerControl popup = Gui.Get<PopupContainerControl>(call, "popupContainerControl1");
                number.Text = Session.NewPhone();
                // The single Button inside txtPhoneNum opens the popup that holds the search
                // control.
                number.Controls.OfType<Button>().Single().PerformClick();

                SearchPhoneNum search = Gui.Get<SearchPhoneNum>(call, "searchPhoneNum");
                TextEdit searchValue = Gui.Get<TextEdit>(search, "txtSearchValue");
                GridView results = Gui.Get<GridView>(search, "gridViewMemberInfo");
                searchValue.Text = string.Empty;
                Session.Click(search, "btnSearch");
                // An empty search is answered in lblMsg, not by a message box.
                Assert.Equal("请输入电话号码/客户编号/客户姓名。", Gui.Get<LabelControl>(search, "lblMsg").Text);

                searchValue.Text = "M000";
                Session.WithServiceDropping("GetMemberInfoByNo", () =>
                {
                    Session.Click(search, "btnSearch");
                    Gui.WaitFor(() => Gui.Get<LabelControl>(search, "lblMsg").Text == "查询失败，请确认网络是否连接正常。");
                });

                GridColumn name = Gui.Get<GridColumn>(search, "gridColMemberName");
                Session.Click(search, "btnSearch");
                Gui.WaitFor(() => results.RowCount > 0);
                // 李四 (M0002) belongs to 东城分店, which does not share its members with the operator's 总店.
                Assert.Equal(new[] { "张三", "王五", "赵六" }, Enumerable.Range(0, results.RowCount).Select(i => results.GetRowCellDisplayText(i, name)));
                searchValue.Text = "张三";
                // Return in the search box searches as btnSearch does; a full name narrows the
                // list to one row.
                Gui.PressKey(searchValue, Keys.Return);
                Gui.WaitFor(() => results.RowCount == 1 && results.GetRowCellDisplayText(0, name) == "张三");
                // Searching starts no call: the dial button stays enabled and the call timer stays
                // off.
                Assert.True(Gui.Get<SimpleButton>(call, "btnCallStart").Enabled);
                Assert.False(Gui.Get<Timer>(call, "timerCallCounter").Enabled);

                // A left double-click on row 0, column 2 of the result grid (张三) must copy that
                // member's phone into txtPhoneNum and close the popup.
                DataGridView cells = Gui.Get<GridControl>(search, "gridControlMemberInfo").Controls.OfType<DataGridView>().Single();
                Gui.Call(cells, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(2, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
                Assert.Equal(Session.MemberPhone, number.Text);
                Assert.False(popup.Visible);
            });
        }

        [Fact]
        public void MemberLogicFillsTheSharedMemberInfoWhenTheServiceAnswers()
        {
            Gui.Run(() =>
            {
                Session.MainWindow();
                MemberLogic logic = new MemberLogic();
                // An empty number gives null.
                Assert.Null(logic.GetMemberInfoByPhone(string.Empty));
                MemberInfo member = logic.GetMemberInfoByPhone(Session.MemberPhone);
                Assert.Equal("张三", member.Member_Name);
                Assert.Equal("M0001", member.Member_No);
                Assert.Equal(2, member.Member_Grade_ID);
                // MemberLogic hands back the same MemberInfo object for both found members and
                // refills it, so after the lookup of 13700137000 the earlier reference shows 赵六.
                Assert.Same(member, logic.GetMemberInfoByPhone("13700137000"));
                Assert.Equal("赵六", member.Member_Name);
                // A number with no member gives null.
                Assert.Null(logic.GetMemberInfoByPhone(Session.NewPhone()));
                // A dropped service is not turned into null: the WebException reaches the caller.
                Session.WithServiceDropping("GetMemberInfoByPhoneNo", () => Assert.Throws<WebException>(() => logic.GetMemberInfoByPhone(Session.MemberPhone)));
            });
        }
    }
}
