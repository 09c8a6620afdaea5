//------------------------------------------------------------------------------
// Web Reference proxy for the vendor's MemberService SOAP web service (http://tempuri.org/),
// in the form wsdl.exe generates. Only the operations the client calls are declared; each
// also has its synchronous method, which InvokeAsync needs to find the operation.
//
// The data types come first and compile on their own: a build that defines
// MEMBERSERVICE_TYPES_ONLY (the service stand-in in stubs/MemberService) leaves out the
// proxy class, which reads its Url from NetCallCenter.Properties.Settings.
//------------------------------------------------------------------------------

namespace NetCallCenter.MemberService {

    /// <summary>
    /// 调用结果：Code 为 "0" 表示成功，否则 Message 为错误信息；Result 为附带的返回值（如新记录的 ID）
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class WebServiceResult {
        public string Code { get; set; }
        public string Message { get; set; }
        public string Result { get; set; }
    }

    /// <summary>
    /// 操作员（服务端的 Operator 类型）
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Operator {
        public int Operator_ID { get; set; }
        public string Operator_No { get; set; }
        public int Store_ID { get; set; }
    }

    /// <summary>
    /// 企业信息，含会员自定义属性 1~6 的名称
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CompanyInfo {
        public int Company_ID { get; set; }
        public string Custom_Property1_Name { get; set; }
        public string Custom_Property2_Name { get; set; }
        public string Custom_Property3_Name { get; set; }
        public string Custom_Property4_Name { get; set; }
        public string Custom_Property5_Name { get; set; }
        public string Custom_Property6_Name { get; set; }
    }

    /// <summary>
    /// 会员信息：字段即 t_Member_Info 的字段（未设置的数值为 MinValue）
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MemberInfo : global::NetCallCenter.Common.Entities.t_Member_Info {
    }

    /// <summary>
    /// 通话记录；Call_Type 0 为呼出、1 为呼入，未结束的通话 Call_End_Time 为 DateTime.MinValue
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CallHistory {
        public int Call_History_ID { get; set; }
        public int Operator_ID { get; set; }
        public string Operator_No { get; set; }
        public int Company_ID { get; set; }
        public int Store_ID { get; set; }
        public int Member_ID { get; set; }
        public string Phone_No { get; set; }
        public int Call_Type { get; set; }
        public System.DateTime Call_Start_Time { get; set; }
        public System.DateTime Call_End_Time { get; set; }
        public int Call_Length { get; set; }
        public string Comment { get; set; }
        public System.DateTime Update_DateTime { get; set; }
        public string Record_Name { get; set; }
    }

#if !MEMBERSERVICE_TYPES_ONLY
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MemberServiceSoap", Namespace="http://tempuri.org/")]
    public partial class MemberService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback OperatorLoginOperationCompleted;
        private System.Threading.SendOrPostCallback GetCallCenterCurrentVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetMemberInfoByPhoneNoOperationCompleted;
        private System.Threading.SendOrPostCallback GetMemberInfoByNoOperationCompleted;
        private System.Threading.SendOrPostCallback AddMemberOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateMemberInfoOperationCompleted;
        private System.Threading.SendOrPostCallback AddCallHistoryOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCallHistoryOperationCompleted;

        public MemberService() {
            this.Url = global::NetCallCenter.Properties.Settings.Default.NetCallCenter_MemberService_MemberService;
        }

        public event OperatorLoginCompletedEventHandler OperatorLoginCompleted;
        public event GetCallCenterCurrentVersionCompletedEventHandler GetCallCenterCurrentVersionCompleted;
        public event GetMemberInfoByPhoneNoCompletedEventHandler GetMemberInfoByPhoneNoCompleted;
        public event GetMemberInfoByNoCompletedEventHandler GetMemberInfoByNoCompleted;
        public event AddMemberCompletedEventHandler AddMemberCompleted;
        public event UpdateMemberInfoCompletedEventHandler UpdateMemberInfoCompleted;
        public event AddCallHistoryCompletedEventHandler AddCallHistoryCompleted;
        public event UpdateCallHistoryCompletedEventHandler UpdateCallHistoryCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OperatorLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult OperatorLogin(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strTicks, string strDesKey) {
            object[] results = this.Invoke("OperatorLogin", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strTicks, strDesKey});
            return ((WebServiceResult)(results[0]));
        }

        public void OperatorLoginAsync(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strTicks, string strDesKey) {
            if ((this.OperatorLoginOperationCompleted == null)) {
                this.OperatorLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOperatorLoginOperationCompleted);
            }
            this.InvokeAsync("OperatorLogin", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strTicks, strDesKey}, this.OperatorLoginOperationCompleted, null);
        }

        private void OnOperatorLoginOperationCompleted(object arg) {
            if ((this.OperatorLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OperatorLoginCompleted(this, new OperatorLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOperator", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Operator GetOperator(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey) {
            object[] results = this.Invoke("GetOperator", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey});
            return ((Operator)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompanyInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CompanyInfo GetCompanyInfo(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey) {
            object[] results = this.Invoke("GetCompanyInfo", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey});
            return ((CompanyInfo)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStoreList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetStoreList(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey) {
            object[] results = this.Invoke("GetStoreList", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey});
            return ((System.Data.DataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMemberGradeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMemberGradeList(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey) {
            object[] results = this.Invoke("GetMemberGradeList", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey});
            return ((System.Data.DataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCallCenterCurrentVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCallCenterCurrentVersion() {
            object[] results = this.Invoke("GetCallCenterCurrentVersion", new object[] {});
            return ((string)(results[0]));
        }

        public void GetCallCenterCurrentVersionAsync() {
            if ((this.GetCallCenterCurrentVersionOperationCompleted == null)) {
                this.GetCallCenterCurrentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCallCenterCurrentVersionOperationCompleted);
            }
            this.InvokeAsync("GetCallCenterCurrentVersion", new object[] {}, this.GetCallCenterCurrentVersionOperationCompleted, null);
        }

        private void OnGetCallCenterCurrentVersionOperationCompleted(object arg) {
            if ((this.GetCallCenterCurrentVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCallCenterCurrentVersionCompleted(this, new GetCallCenterCurrentVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMemberInfoByPhoneNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMemberInfoByPhoneNo(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strPhoneNo, string strStoreId, string strDesKey) {
            object[] results = this.Invoke("GetMemberInfoByPhoneNo", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strPhoneNo, strStoreId, strDesKey});
            return ((System.Data.DataSet)(results[0]));
        }

        public void GetMemberInfoByPhoneNoAsync(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strPhoneNo, string strStoreId, string strDesKey) {
            if ((this.GetMemberInfoByPhoneNoOperationCompleted == null)) {
                this.GetMemberInfoByPhoneNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMemberInfoByPhoneNoOperationCompleted);
            }
            this.InvokeAsync("GetMemberInfoByPhoneNo", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strPhoneNo, strStoreId, strDesKey}, this.GetMemberInfoByPhoneNoOperationCompleted, null);
        }

        private void OnGetMemberInfoByPhoneNoOperationCompleted(object arg) {
            if ((this.GetMemberInfoByPhoneNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMemberInfoByPhoneNoCompleted(this, new GetMemberInfoByPhoneNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMemberInfoByNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMemberInfoByNo(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strSearchValue, string strStoreId, string strDesKey) {
            object[] results = this.Invoke("GetMemberInfoByNo", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strSearchValue, strStoreId, strDesKey});
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetMemberInfoByNoAsync(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strSearchValue, string strStoreId, string strDesKey) {
            if ((this.GetMemberInfoByNoOperationCompleted == null)) {
                this.GetMemberInfoByNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMemberInfoByNoOperationCompleted);
            }
            this.InvokeAsync("GetMemberInfoByNo", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strSearchValue, strStoreId, strDesKey}, this.GetMemberInfoByNoOperationCompleted, null);
        }

        private void OnGetMemberInfoByNoOperationCompleted(object arg) {
            if ((this.GetMemberInfoByNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMemberInfoByNoCompleted(this, new GetMemberInfoByNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStoreInfoById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetStoreInfoById(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strStoreId, string strDesKey) {
            object[] results = this.Invoke("GetStoreInfoById", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strStoreId, strDesKey});
            return ((System.Data.DataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddMember", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddMember(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, MemberInfo memberInfo) {
            object[] results = this.Invoke("AddMember", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, memberInfo});
            return ((WebServiceResult)(results[0]));
        }

        public void AddMemberAsync(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, MemberInfo memberInfo) {
            if ((this.AddMemberOperationCompleted == null)) {
                this.AddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMemberOperationCompleted);
            }
            this.InvokeAsync("AddMember", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, memberInfo}, this.AddMemberOperationCompleted, null);
        }

        private void OnAddMemberOperationCompleted(object arg) {
            if ((this.AddMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddMemberCompleted(this, new AddMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMemberInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateMemberInfo(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, MemberInfo memberInfo) {
            object[] results = this.Invoke("UpdateMemberInfo", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, memberInfo});
            return ((WebServiceResult)(results[0]));
        }

        public void UpdateMemberInfoAsync(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, MemberInfo memberInfo) {
            if ((this.UpdateMemberInfoOperationCompleted == null)) {
                this.UpdateMemberInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMemberInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateMemberInfo", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, memberInfo}, this.UpdateMemberInfoOperationCompleted, null);
        }

        private void OnUpdateMemberInfoOperationCompleted(object arg) {
            if ((this.UpdateMemberInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMemberInfoCompleted(this, new UpdateMemberInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddCallHistory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddCallHistory(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, CallHistory callHistory) {
            object[] results = this.Invoke("AddCallHistory", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, callHistory});
            return ((WebServiceResult)(results[0]));
        }

        public void AddCallHistoryAsync(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, CallHistory callHistory) {
            if ((this.AddCallHistoryOperationCompleted == null)) {
                this.AddCallHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCallHistoryOperationCompleted);
            }
            this.InvokeAsync("AddCallHistory", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, callHistory}, this.AddCallHistoryOperationCompleted, null);
        }

        private void OnAddCallHistoryOperationCompleted(object arg) {
            if ((this.AddCallHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCallHistoryCompleted(this, new AddCallHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCallHistory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateCallHistory(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, CallHistory callHistory) {
            object[] results = this.Invoke("UpdateCallHistory", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, callHistory});
            return ((WebServiceResult)(results[0]));
        }

        public void UpdateCallHistoryAsync(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, CallHistory callHistory) {
            if ((this.UpdateCallHistoryOperationCompleted == null)) {
                this.UpdateCallHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCallHistoryOperationCompleted);
            }
            this.InvokeAsync("UpdateCallHistory", new object[] {strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, callHistory}, this.UpdateCallHistoryOperationCompleted, null);
        }

        private void OnUpdateCallHistoryOperationCompleted(object arg) {
            if ((this.UpdateCallHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCallHistoryCompleted(this, new UpdateCallHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    public delegate void OperatorLoginCompletedEventHandler(object sender, OperatorLoginCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OperatorLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal OperatorLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public delegate void GetCallCenterCurrentVersionCompletedEventHandler(object sender, GetCallCenterCurrentVersionCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCallCenterCurrentVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetCallCenterCurrentVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void GetMemberInfoByPhoneNoCompletedEventHandler(object sender, GetMemberInfoByPhoneNoCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMemberInfoByPhoneNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetMemberInfoByPhoneNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    public delegate void GetMemberInfoByNoCompletedEventHandler(object sender, GetMemberInfoByNoCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMemberInfoByNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetMemberInfoByNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }

    public delegate void AddMemberCompletedEventHandler(object sender, AddMemberCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddMemberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public delegate void UpdateMemberInfoCompletedEventHandler(object sender, UpdateMemberInfoCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateMemberInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateMemberInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public delegate void AddCallHistoryCompletedEventHandler(object sender, AddCallHistoryCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddCallHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddCallHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public delegate void UpdateCallHistoryCompletedEventHandler(object sender, UpdateCallHistoryCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateCallHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateCallHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WebServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
#endif
}
