/*
 * Client-side proxy operations that send procurement records to a remote SOAP web service and read
 * records back, mostly as DataTables, with a few calls that return a string or an int. Each
 * operation comes in three forms: a blocking call that uses Invoke and casts the first response
 * value, an Async overload that passes a null userState, and an Async overload that starts
 * InvokeAsync with a lazily created SendOrPostCallback. When that callback fires, it wraps the
 * InvokeCompletedEventArgs in an operation-specific event-args object and raises the matching
 * Completed event. The cached callback fields and the events are shared per operation across every
 * async call on one proxy instance.
 */
#pragma warning disable 1591

namespace SocietyModule.SocietyWebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the operation without blocking, sending PaddyVariety and then PC_ID in that
        /// order. The order matters because InvokeAsync matches array elements to the parameters of
        /// the proxy method named by the string by position, not by name. userState is returned in
        /// the completion event so the caller can tell overlapping calls apart, and it is also the
        /// key HttpWebClientProtocol.CancelAsync uses to cancel this call.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVarietyAsync(string PaddyVariety, string PC_ID, object userState) {
            // The callback delegate is created only on the first async call for this operation and
            // then reused, so later calls do not allocate a new delegate.
            if ((this.getSocietyBagsTypeUsed_PaddyVarietyOperationCompleted == null)) {
                this.getSocietyBagsTypeUsed_PaddyVarietyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsTypeUsed_PaddyVarietyOperationCompleted);
            }
            // The operation name string has to match the proxy method that carries the SOAP
            // attribute for this operation. If the method is renamed but the string is not, the
            // call fails at run time, not at compile time.
            this.InvokeAsync("getSocietyBagsTypeUsed_PaddyVariety", new object[] {
                        PaddyVariety,
                        PC_ID}, this.getSocietyBagsTypeUsed_PaddyVarietyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the response arrives or the call fails. It is posted through the
        /// synchronization context captured when InvokeAsync started, so a caller on a UI thread
        /// receives the event on that same thread.
        /// </summary>
        private void OngetSocietyBagsTypeUsed_PaddyVarietyOperationCompleted(object arg) {
            // If nothing subscribes to the Completed event, the outcome is dropped silently,
            // including any exception in Error, so callers that need to see failures must attach a
            // handler before starting the call.
            if ((this.getSocietyBagsTypeUsed_PaddyVarietyCompleted != null)) {
                // The protocol base always hands this callback an InvokeCompletedEventArgs as a
                // plain object, so the cast recovers the results array, the error, the cancelled
                // flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four pieces are passed unchanged to the typed event args. Results holds the
                // decoded response values when the call succeeded; after a failure or a
                // cancellation, Error or Cancelled is the field to check.
                this.getSocietyBagsTypeUsed_PaddyVarietyCompleted(this, new getSocietyBagsTypeUsed_PaddyVarietyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document-literal, wrapped style: the single DONumber argument is serialized inside an
        /// element named after the operation in the request namespace, and the response is read
        /// back from the response namespace. The SOAP action string in this attribute goes out as
        /// the request's action header, so the server uses it to pick the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSpecialDOBardanaRecv", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSpecialDOBardanaRecv(string DONumber) {
            // Invoke blocks the calling thread until the reply is parsed or the proxy's Timeout
            // elapses. A SOAP fault from the server comes back as an exception instead of a return
            // value.
            object[] results = this.Invoke("getSpecialDOBardanaRecv", new object[] {
                        DONumber});
            // The wrapped response carries one return value and no out parameters, so the results
            // array has exactly one element. The cast expects a DataTable; a null element comes
            // back as null rather than throwing.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion event cannot tell
        /// this call apart from other calls that also used null.
        /// </summary>
        public void getSpecialDOBardanaRecvAsync(string DONumber) {
            this.getSpecialDOBardanaRecvAsync(DONumber, null);
        }
        
        /// <summary>
        /// Same flow as the other async starters: ensure the cached callback exists, then queue the
        /// request with DONumber as its only argument.
        /// </summary>
        public void getSpecialDOBardanaRecvAsync(string DONumber, object userState) {
            // Checking for null first keeps one delegate per proxy for this operation, however
            // many times the method is called.
            if ((this.getSpecialDOBardanaRecvOperationCompleted == null)) {
                this.getSpecialDOBardanaRecvOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSpecialDOBardanaRecvOperationCompleted);
            }
            // The one-element array must line up with the single DONumber parameter of the
            // blocking method of the same name, because that method's signature drives
            // serialization.
            this.InvokeAsync("getSpecialDOBardanaRecv", new object[] {
                        DONumber}, this.getSpecialDOBardanaRecvOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the untyped completion argument into the typed event for this operation and raises
        /// it only when a handler is attached.
        /// </summary>
        private void OngetSpecialDOBardanaRecvOperationCompleted(object arg) {
            if ((this.getSpecialDOBardanaRecvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSpecialDOBardanaRecvCompleted(this, new getSpecialDOBardanaRecvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for a read that takes only PC_ID. The action string and both namespaces share
        /// the same base as every other operation here, so changing the service namespace means
        /// editing each attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSeepageBagsEntryAlreadyEntered", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSeepageBagsEntryAlreadyEntered(string PC_ID) {
            object[] results = this.Invoke("getSeepageBagsEntryAlreadyEntered", new object[] {
                        PC_ID});
            // Any table the server returns is handed back as is, so an empty table and a populated
            // one reach the caller in the same way, and callers have to check Rows.Count
            // themselves.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState; callers that run several lookups at once should use the
        /// four-argument form with distinct state objects.
        /// </summary>
        public void getSeepageBagsEntryAlreadyEnteredAsync(string PC_ID) {
            this.getSeepageBagsEntryAlreadyEnteredAsync(PC_ID, null);
        }
        
        /// <summary>
        /// Queues the request without blocking. The proxy fires
        /// getSeepageBagsEntryAlreadyEnteredCompleted later through the cached callback.
        /// </summary>
        public void getSeepageBagsEntryAlreadyEnteredAsync(string PC_ID, object userState) {
            if ((this.getSeepageBagsEntryAlreadyEnteredOperationCompleted == null)) {
                this.getSeepageBagsEntryAlreadyEnteredOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSeepageBagsEntryAlreadyEnteredOperationCompleted);
            }
            // PC_ID is the only element in the argument array, matching the one-parameter
            // signature of the blocking method.
            this.InvokeAsync("getSeepageBagsEntryAlreadyEntered", new object[] {
                        PC_ID}, this.getSeepageBagsEntryAlreadyEnteredOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event handler receives this proxy as sender, so one handler attached to several
        /// proxies can tell which one finished.
        /// </summary>
        private void OngetSeepageBagsEntryAlreadyEnteredOperationCompleted(object arg) {
            if ((this.getSeepageBagsEntryAlreadyEnteredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSeepageBagsEntryAlreadyEnteredCompleted(this, new getSeepageBagsEntryAlreadyEnteredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation that sends two DataTables and a string and returns a string. Each
        /// DataTable goes into the SOAP body as XML with its schema. A table whose TableName is
        /// empty cannot be written out this way, so the call fails during serialization before
        /// anything is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoMiller_Soc_new_Grid", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_new_Grid(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Element order is dt, PC_ID, dtBg. dt and dtBg are both DataTables, so swapping them
            // still compiles, but the server then receives each table under the other's element
            // name.
            object[] results = this.Invoke("setIssuetoMiller_Soc_new_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // The string reply is returned as received. This proxy does not interpret its
            // contents, so callers decide what counts as success.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the four-argument form with a null userState.
        /// </summary>
        public void setIssuetoMiller_Soc_new_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoMiller_Soc_new_GridAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Starts the same three-argument write asynchronously; the string reply arrives later
        /// through setIssuetoMiller_Soc_new_GridCompleted.
        /// </summary>
        public void setIssuetoMiller_Soc_new_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setIssuetoMiller_Soc_new_GridOperationCompleted == null)) {
                this.setIssuetoMiller_Soc_new_GridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoMiller_Soc_new_GridOperationCompleted);
            }
            // The positional array follows the same dt, PC_ID, dtBg order as the blocking call,
            // because both are serialized against the blocking method's signature.
            this.InvokeAsync("setIssuetoMiller_Soc_new_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoMiller_Soc_new_GridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event. A failed write shows up in Error, not as an exception
        /// on the thread that started the call.
        /// </summary>
        private void OnsetIssuetoMiller_Soc_new_GridOperationCompleted(object arg) {
            if ((this.setIssuetoMiller_Soc_new_GridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoMiller_Soc_new_GridCompleted(this, new setIssuetoMiller_Soc_new_GridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same parameters and return type as setIssuetoMiller_Soc_new_Grid; only the
        /// operation name and action differ, so the server, not this proxy, decides how the two
        /// requests are handled differently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoMiller_Soc_new_Grid_SubVariety", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_new_Grid_SubVariety(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            object[] results = this.Invoke("setIssuetoMiller_Soc_new_Grid_SubVariety", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // The first and only response value is cast to string, exactly as in the other
            // string-returning writes.
            return ((string)(results[0]));
        }
        
        public void setIssuetoMiller_Soc_new_Grid_SubVarietyAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoMiller_Soc_new_Grid_SubVarietyAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Non-blocking version of the write above, keyed to its own cached callback field and its
        /// own Completed event, so its results never reach setIssuetoMiller_Soc_new_GridCompleted
        /// handlers.
        /// </summary>
        public void setIssuetoMiller_Soc_new_Grid_SubVarietyAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setIssuetoMiller_Soc_new_Grid_SubVarietyOperationCompleted == null)) {
                this.setIssuetoMiller_Soc_new_Grid_SubVarietyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoMiller_Soc_new_Grid_SubVarietyOperationCompleted);
            }
            this.InvokeAsync("setIssuetoMiller_Soc_new_Grid_SubVariety", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoMiller_Soc_new_Grid_SubVarietyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data and raises setIssuetoMiller_Soc_new_Grid_SubVarietyCompleted
        /// when it has subscribers.
        /// </summary>
        private void OnsetIssuetoMiller_Soc_new_Grid_SubVarietyOperationCompleted(object arg) {
            if ((this.setIssuetoMiller_Soc_new_Grid_SubVarietyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoMiller_Soc_new_Grid_SubVarietyCompleted(this, new setIssuetoMiller_Soc_new_Grid_SubVarietyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another dt, PC_ID, dtBg write with a string reply, sent under its own action so the
        /// server treats it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoMiller_Soc_new_Grid_GatePass", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_new_Grid_GatePass(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            object[] results = this.Invoke("setIssuetoMiller_Soc_new_Grid_GatePass", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            return ((string)(results[0]));
        }
        
        public void setIssuetoMiller_Soc_new_Grid_GatePassAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoMiller_Soc_new_Grid_GatePassAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's callback and then queues the write. The userState given
        /// here is returned unchanged in the completion event.
        /// </summary>
        public void setIssuetoMiller_Soc_new_Grid_GatePassAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted == null)) {
                this.setIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted);
            }
            this.InvokeAsync("setIssuetoMiller_Soc_new_Grid_GatePass", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the asynchronous write above; it does nothing unless a handler is
        /// attached.
        /// </summary>
        private void OnsetIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted(object arg) {
            if ((this.setIssuetoMiller_Soc_new_Grid_GatePassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoMiller_Soc_new_Grid_GatePassCompleted(this, new setIssuetoMiller_Soc_new_Grid_GatePassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same three arguments as the other issue writes; only the action and wrapper
        /// element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoMiller_Soc_new_Grid_GatePass_SubVariety", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_new_Grid_GatePass_SubVariety(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            object[] results = this.Invoke("setIssuetoMiller_Soc_new_Grid_GatePass_SubVariety", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            return ((string)(results[0]));
        }
        
        public void setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Queues the write; the string result is available later only through
        /// setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyCompleted.
        /// </summary>
        public void setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyOperationCompleted == null)) {
                this.setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyOperationCompleted);
            }
            this.InvokeAsync("setIssuetoMiller_Soc_new_Grid_GatePass_SubVariety", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event, passing this proxy as sender and the caller's userState through
        /// unchanged.
        /// </summary>
        private void OnsetIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyOperationCompleted(object arg) {
            if ((this.setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyCompleted(this, new setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation with the same dt, PC_ID, dtBg shape, sent under the buyer operation's
        /// own action rather than any of the miller ones.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoBuyer_Soc_new_Grid", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoBuyer_Soc_new_Grid(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            object[] results = this.Invoke("setIssuetoBuyer_Soc_new_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // Returns the server's string reply without interpreting it.
            return ((string)(results[0]));
        }
        
        public void setIssuetoBuyer_Soc_new_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoBuyer_Soc_new_GridAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Asynchronous start for the buyer write. It shares the dispatch pattern of the other
        /// issue writes but keeps its own callback field, so its completions stay separate.
        /// </summary>
        public void setIssuetoBuyer_Soc_new_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setIssuetoBuyer_Soc_new_GridOperationCompleted == null)) {
                this.setIssuetoBuyer_Soc_new_GridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoBuyer_Soc_new_GridOperationCompleted);
            }
            this.InvokeAsync("setIssuetoBuyer_Soc_new_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoBuyer_Soc_new_GridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the buyer write's completion to its typed event when a handler is present.
        /// </summary>
        private void OnsetIssuetoBuyer_Soc_new_GridOperationCompleted(object arg) {
            if ((this.setIssuetoBuyer_Soc_new_GridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoBuyer_Soc_new_GridCompleted(this, new setIssuetoBuyer_Soc_new_GridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read that sends PC_ID first and IssueNo second. Both are strings, so swapping them at a
        /// call site compiles but sends each value under the wrong element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedMillerIssueNo", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedMillerIssueNo(string PC_ID, string IssueNo) {
            object[] results = this.Invoke("getSelectedMillerIssueNo", new object[] {
                        PC_ID,
                        IssueNo});
            // Single DataTable result, taken from index 0 of the response array.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedMillerIssueNoAsync(string PC_ID, string IssueNo) {
            this.getSelectedMillerIssueNoAsync(PC_ID, IssueNo, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking; the table arrives later in
        /// getSelectedMillerIssueNoCompleted.
        /// </summary>
        public void getSelectedMillerIssueNoAsync(string PC_ID, string IssueNo, object userState) {
            if ((this.getSelectedMillerIssueNoOperationCompleted == null)) {
                this.getSelectedMillerIssueNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedMillerIssueNoOperationCompleted);
            }
            this.InvokeAsync("getSelectedMillerIssueNo", new object[] {
                        PC_ID,
                        IssueNo}, this.getSelectedMillerIssueNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped callback argument and raises the lookup's completion event.
        /// </summary>
        private void OngetSelectedMillerIssueNoOperationCompleted(object arg) {
            if ((this.getSelectedMillerIssueNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedMillerIssueNoCompleted(this, new getSelectedMillerIssueNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read keyed by PC_ID and DONumber in that order, with the same wrapped, literal message
        /// layout as the other reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedDOSummary", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedDOSummary(string PC_ID, string DONumber) {
            object[] results = this.Invoke("getSelectedDOSummary", new object[] {
                        PC_ID,
                        DONumber});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedDOSummaryAsync(string PC_ID, string DONumber) {
            this.getSelectedDOSummaryAsync(PC_ID, DONumber, null);
        }
        
        /// <summary>
        /// Queues the summary lookup with the cached callback, creating the callback the first time
        /// this method runs.
        /// </summary>
        public void getSelectedDOSummaryAsync(string PC_ID, string DONumber, object userState) {
            if ((this.getSelectedDOSummaryOperationCompleted == null)) {
                this.getSelectedDOSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedDOSummaryOperationCompleted);
            }
            this.InvokeAsync("getSelectedDOSummary", new object[] {
                        PC_ID,
                        DONumber}, this.getSelectedDOSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedDOSummaryCompleted with the results, error, cancelled flag and
        /// userState from the protocol layer.
        /// </summary>
        private void OngetSelectedDOSummaryOperationCompleted(object arg) {
            if ((this.getSelectedDOSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedDOSummaryCompleted(this, new getSelectedDOSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read that takes PC_ID and IssueNo, the same pair as getSelectedMillerIssueNo, but is
        /// sent as its own operation with its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSocietyBagsType_IM", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsType_IM(string PC_ID, string IssueNo) {
            object[] results = this.Invoke("getSocietyBagsType_IM", new object[] {
                        PC_ID,
                        IssueNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSocietyBagsType_IMAsync(string PC_ID, string IssueNo) {
            this.getSocietyBagsType_IMAsync(PC_ID, IssueNo, null);
        }
        
        /// <summary>
        /// Non-blocking form; the argument order PC_ID, IssueNo must match the blocking method
        /// above.
        /// </summary>
        public void getSocietyBagsType_IMAsync(string PC_ID, string IssueNo, object userState) {
            if ((this.getSocietyBagsType_IMOperationCompleted == null)) {
                this.getSocietyBagsType_IMOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsType_IMOperationCompleted);
            }
            this.InvokeAsync("getSocietyBagsType_IM", new object[] {
                        PC_ID,
                        IssueNo}, this.getSocietyBagsType_IMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the lookup above; an unobserved failure is dropped when no handler
        /// is attached.
        /// </summary>
        private void OngetSocietyBagsType_IMOperationCompleted(object arg) {
            if ((this.getSocietyBagsType_IMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSocietyBagsType_IMCompleted(this, new getSocietyBagsType_IMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write taking one DataTable and PC_ID, returning a string. Unlike the issue writes above,
        /// it sends no second table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoMiller_Soc_Update_AfterWeight22", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_Update_AfterWeight22(System.Data.DataTable dt, string PC_ID) {
            object[] results = this.Invoke("setIssuetoMiller_Soc_Update_AfterWeight22", new object[] {
                        dt,
                        PC_ID});
            // The reply is cast to string; a null reply is returned as null.
            return ((string)(results[0]));
        }
        
        public void setIssuetoMiller_Soc_Update_AfterWeight22Async(System.Data.DataTable dt, string PC_ID) {
            this.setIssuetoMiller_Soc_Update_AfterWeight22Async(dt, PC_ID, null);
        }
        
        /// <summary>
        /// Queues the two-argument update. The table is serialized when the request is built, so
        /// changes made to it after this call returns may or may not be included.
        /// </summary>
        public void setIssuetoMiller_Soc_Update_AfterWeight22Async(System.Data.DataTable dt, string PC_ID, object userState) {
            if ((this.setIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted == null)) {
                this.setIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted);
            }
            this.InvokeAsync("setIssuetoMiller_Soc_Update_AfterWeight22", new object[] {
                        dt,
                        PC_ID}, this.setIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event for the update; Error carries any transport or SOAP fault.
        /// </summary>
        private void OnsetIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted(object arg) {
            if ((this.setIssuetoMiller_Soc_Update_AfterWeight22Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoMiller_Soc_Update_AfterWeight22Completed(this, new setIssuetoMiller_Soc_Update_AfterWeight22CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here whose reply is an int, so callers get a number rather than a
        /// message string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoMiller_Soc_Deleted", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setIssuetoMiller_Soc_Deleted(System.Data.DataTable dt, string PC_ID) {
            object[] results = this.Invoke("setIssuetoMiller_Soc_Deleted", new object[] {
                        dt,
                        PC_ID});
            // Unboxes the first response value as int. A reply element that cannot be read as an
            // int fails during deserialization, before this line runs.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the asynchronous delete.
        /// </summary>
        public void setIssuetoMiller_Soc_DeletedAsync(System.Data.DataTable dt, string PC_ID) {
            this.setIssuetoMiller_Soc_DeletedAsync(dt, PC_ID, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. The int result reaches the caller only through
        /// setIssuetoMiller_Soc_DeletedCompleted.
        /// </summary>
        public void setIssuetoMiller_Soc_DeletedAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            if ((this.setIssuetoMiller_Soc_DeletedOperationCompleted == null)) {
                this.setIssuetoMiller_Soc_DeletedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoMiller_Soc_DeletedOperationCompleted);
            }
            this.InvokeAsync("setIssuetoMiller_Soc_Deleted", new object[] {
                        dt,
                        PC_ID}, this.setIssuetoMiller_Soc_DeletedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of the delete; the typed args receive the boxed int inside Results.
        /// </summary>
        private void OnsetIssuetoMiller_Soc_DeletedOperationCompleted(object arg) {
            if ((this.setIssuetoMiller_Soc_DeletedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoMiller_Soc_DeletedCompleted(this, new setIssuetoMiller_Soc_DeletedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read with three string keys sent as DOID, PC_ID, DistID. The name reads like an insert,
        /// but the signature takes only strings and returns a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedTransportDeliveryOrderInsert", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedTransportDeliveryOrderInsert(string DOID, string PC_ID, string DistID) {
            // Three-element array in the same order as the parameters. Passing null for any of
            // them still sends the request, and how the server handles that is not visible here.
            object[] results = this.Invoke("getSelectedTransportDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID,
                        DistID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedTransportDeliveryOrderInsertAsync(string DOID, string PC_ID, string DistID) {
            this.getSelectedTransportDeliveryOrderInsertAsync(DOID, PC_ID, DistID, null);
        }
        
        /// <summary>
        /// Asynchronous form of the three-key read, with the same positional order.
        /// </summary>
        public void getSelectedTransportDeliveryOrderInsertAsync(string DOID, string PC_ID, string DistID, object userState) {
            if ((this.getSelectedTransportDeliveryOrderInsertOperationCompleted == null)) {
                this.getSelectedTransportDeliveryOrderInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedTransportDeliveryOrderInsertOperationCompleted);
            }
            this.InvokeAsync("getSelectedTransportDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID,
                        DistID}, this.getSelectedTransportDeliveryOrderInsertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedTransportDeliveryOrderInsertCompleted when a handler exists.
        /// </summary>
        private void OngetSelectedTransportDeliveryOrderInsertOperationCompleted(object arg) {
            if ((this.getSelectedTransportDeliveryOrderInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedTransportDeliveryOrderInsertCompleted(this, new getSelectedTransportDeliveryOrderInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read keyed by DOID and PC_ID that returns a DataTable. Any status information is in the
        /// table's rows and columns, not in a boolean, so callers must inspect the table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/ChkPrevTOCompletedStatus", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ChkPrevTOCompletedStatus(string DOID, string PC_ID) {
            object[] results = this.Invoke("ChkPrevTOCompletedStatus", new object[] {
                        DOID,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void ChkPrevTOCompletedStatusAsync(string DOID, string PC_ID) {
            this.ChkPrevTOCompletedStatusAsync(DOID, PC_ID, null);
        }
        
        /// <summary>
        /// Queues the status read; the cached callback is created on first use and reused
        /// afterwards.
        /// </summary>
        public void ChkPrevTOCompletedStatusAsync(string DOID, string PC_ID, object userState) {
            if ((this.ChkPrevTOCompletedStatusOperationCompleted == null)) {
                this.ChkPrevTOCompletedStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChkPrevTOCompletedStatusOperationCompleted);
            }
            this.InvokeAsync("ChkPrevTOCompletedStatus", new object[] {
                        DOID,
                        PC_ID}, this.ChkPrevTOCompletedStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion relay for the status read.
        /// </summary>
        private void OnChkPrevTOCompletedStatusOperationCompleted(object arg) {
            if ((this.ChkPrevTOCompletedStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChkPrevTOCompletedStatusCompleted(this, new ChkPrevTOCompletedStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking-only read in this listing, keyed by PC_ID then DONumber, returning the server's
        /// DataTable without any local calculation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedIssueNoBagsCalculation", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedIssueNoBagsCalculation(string PC_ID, string DONumber) {
            // PC_ID goes first in the array, matching the parameter list. Reversing the two
            // strings would send each value under the other's element name.
            object[] results = this.Invoke("getSelectedIssueNoBagsCalculation", new object[] {
                        PC_ID,
                        DONumber});
            // The table is returned as received; any derived totals come from the server.
            return ((System.Data.DataTable)(results[0]));
        }
    }
}

#pragma warning restore 1591
