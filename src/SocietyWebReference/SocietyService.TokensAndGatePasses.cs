#pragma warning disable 1591

namespace SocietyModule.SocietyWebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The two literals join into one constant action string, which is sent as the SOAPAction
        /// header. With literal use and wrapped style, the request body is one element named after
        /// the operation in RequestNamespace, with one child per parameter named after that
        /// parameter. Renaming TokenNo or PaddyType therefore changes the XML the service receives.
        /// Because PaddyType is an int, it is always written, including when it is zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedFarmerTokenVillageWiseRec" +
            "eipt_Edit", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerTokenVillageWiseReceipt_Edit(string TokenNo, int PaddyType) {
            // Invoke looks this method up by the name string and reads its attribute and
            // parameters to serialize the array. The string must equal the method name, and the
            // array must follow the signature's order. The call blocks until the reply arrives and
            // throws on a SOAP fault or a failed HTTP request.
            object[] results = this.Invoke("getSelectedFarmerTokenVillageWiseReceipt_Edit", new object[] {
                        TokenNo,
                        PaddyType});
            // Index zero holds the return value. A null return value passes through the cast as
            // null, which callers must allow for. A value of any other type throws
            // InvalidCastException here.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenVillageWiseReceipt_EditAsync(string TokenNo, int PaddyType) {
            // Convenience overload that forwards a null state object, so the Completed event for
            // this call reports a null UserState.
            this.getSelectedFarmerTokenVillageWiseReceipt_EditAsync(TokenNo, PaddyType, null);
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenVillageWiseReceipt_EditAsync(string TokenNo, int PaddyType, object userState) {
            // The delegate is built on the first asynchronous call and stored, so later calls of
            // this operation reuse it instead of allocating a new one each time.
            if ((this.getSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted == null)) {
                // The callback targets the private handler, not the public event. The event is
                // read only when the call finishes, so subscribers added after the call starts are
                // still notified.
                this.getSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. Completion is
            // posted through the synchronization context that is current at this call, so code
            // started on a UI thread gets its Completed event back on that thread. userState comes
            // back unchanged in the completion arguments.
            this.InvokeAsync("getSelectedFarmerTokenVillageWiseReceipt_Edit", new object[] {
                        TokenNo,
                        PaddyType}, this.getSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs the base class built for this call. The handler only
        /// repackages its Results, Error, Cancelled and UserState values.
        /// </summary>
        private void OngetSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any Error, is dropped without notice. A
            // caller that must know whether the lookup worked has to subscribe first.
            if ((this.getSelectedFarmerTokenVillageWiseReceipt_EditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender. On failure Error holds the exception and Results
                // may hold no usable reply, so subscribers should check Error and Cancelled before
                // reading the result.
                this.getSelectedFarmerTokenVillageWiseReceipt_EditCompleted(this, new getSelectedFarmerTokenVillageWiseReceipt_EditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the action string differs from the other operations' attributes. Both namespaces,
        /// literal use and wrapped style repeat, so an operation copied from this one needs its
        /// action, method name and Invoke string changed together.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSocietyDetails", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyDetails(string PC_ID) {
            // PC_ID is the sole argument, so the array has a single element. The service receives
            // it as the only child of the wrapper element.
            object[] results = this.Invoke("getSocietyDetails", new object[] {
                        PC_ID});
            // The DataTable is built locally from the reply XML, so the caller owns it and any
            // edits to it stay on the client.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSocietyDetailsAsync(string PC_ID) {
            // Forwards null as the state object. Use the other overload when several
            // getSocietyDetails calls may be pending and their completions must be told apart.
            this.getSocietyDetailsAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getSocietyDetailsAsync(string PC_ID, object userState) {
            // The check and assignment take no lock. If two threads make the first call together,
            // both may build a delegate, and either works because both point at the same handler.
            if ((this.getSocietyDetailsOperationCompleted == null)) {
                this.getSocietyDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyDetailsOperationCompleted);
            }
            this.InvokeAsync("getSocietyDetails", new object[] {
                        PC_ID}, this.getSocietyDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getSocietyDetailsAsync. It hands the raw Results array to
        /// getSocietyDetailsCompletedEventArgs and leaves extraction of the table to that class.
        /// </summary>
        private void OngetSocietyDetailsOperationCompleted(object arg) {
            if ((this.getSocietyDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSocietyDetailsCompleted(this, new getSocietyDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same single PC_ID argument as getSocietyDetails, so only the action and
        /// operation name tell the two requests apart on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getGovtHolidayDate", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getGovtHolidayDate(string PC_ID) {
            object[] results = this.Invoke("getGovtHolidayDate", new object[] {
                        PC_ID});
            // The cast checks only the type, not the columns. Code reading the returned table
            // depends on whatever column names the service sends.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getGovtHolidayDateAsync(string PC_ID) {
            this.getGovtHolidayDateAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getGovtHolidayDateAsync(string PC_ID, object userState) {
            // Each operation keeps its own callback field, so this one is created on the first
            // getGovtHolidayDateAsync call, independently of the other operations' callbacks.
            if ((this.getGovtHolidayDateOperationCompleted == null)) {
                this.getGovtHolidayDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGovtHolidayDateOperationCompleted);
            }
            this.InvokeAsync("getGovtHolidayDate", new object[] {
                        PC_ID}, this.getGovtHolidayDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when getGovtHolidayDateAsync was called, not on the thread
        /// that received the HTTP reply.
        /// </summary>
        private void OngetGovtHolidayDateOperationCompleted(object arg) {
            if ((this.getGovtHolidayDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGovtHolidayDateCompleted(this, new getGovtHolidayDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the lookups above, this operation uploads data: a DataTable and PC_ID go out and
        /// a string comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setFarmerToken", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerToken(System.Data.DataTable dt, string PC_ID) {
            // The DataTable is written into the request as XML together with its schema. A table
            // with an empty TableName cannot be serialized, so the call throws.
            object[] results = this.Invoke("setFarmerToken", new object[] {
                        dt,
                        PC_ID});
            // The string is returned exactly as the service sent it. Nothing here reads it as
            // success or failure, so callers must inspect it themselves.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setFarmerTokenAsync(System.Data.DataTable dt, string PC_ID) {
            // Forwards a null state. A completion started through this overload can be recognised
            // only by the setFarmerTokenCompleted event, not by its UserState.
            this.setFarmerTokenAsync(dt, PC_ID, null);
        }
        
        /// <remarks/>
        public void setFarmerTokenAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            if ((this.setFarmerTokenOperationCompleted == null)) {
                this.setFarmerTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFarmerTokenOperationCompleted);
            }
            // The table may be serialized while the request is written in the background, after
            // this method has returned. Leave dt unchanged until the completion event arrives.
            this.InvokeAsync("setFarmerToken", new object[] {
                        dt,
                        PC_ID}, this.setFarmerTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for setFarmerTokenAsync. The string reply reaches subscribers through
        /// setFarmerTokenCompletedEventArgs, which is constructed from the raw Results.
        /// </summary>
        private void OnsetFarmerTokenOperationCompleted(object arg) {
            if ((this.setFarmerTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFarmerTokenCompleted(this, new setFarmerTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a second table, dtVillage, after PC_ID. The signature's order (dt, PC_ID,
        /// dtVillage) fixes the order of the child elements in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setFarmerTokenVillageWise", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerTokenVillageWise(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage) {
            // Each table is serialized with its own schema, so dtVillage needs a TableName just as
            // dt does.
            object[] results = this.Invoke("setFarmerTokenVillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtVillage});
            // The reply string is handed back without interpretation.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setFarmerTokenVillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage) {
            this.setFarmerTokenVillageWiseAsync(dt, PC_ID, dtVillage, null);
        }
        
        /// <remarks/>
        public void setFarmerTokenVillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage, object userState) {
            if ((this.setFarmerTokenVillageWiseOperationCompleted == null)) {
                this.setFarmerTokenVillageWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFarmerTokenVillageWiseOperationCompleted);
            }
            // Both tables sit in the argument array until the background request is written, so
            // neither should be changed while the call is pending.
            this.InvokeAsync("setFarmerTokenVillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtVillage}, this.setFarmerTokenVillageWiseOperationCompleted, userState);
        }
        
        private void OnsetFarmerTokenVillageWiseOperationCompleted(object arg) {
            if ((this.setFarmerTokenVillageWiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFarmerTokenVillageWiseCompleted(this, new setFarmerTokenVillageWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same parameters and return type as setFarmerTokenVillageWise but is a distinct
        /// operation with its own action. The proxy handles both identically, so the method a
        /// caller picks only decides which service operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setFarmerTokenVillageWise_newlogic", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerTokenVillageWise_newlogic(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage) {
            object[] results = this.Invoke("setFarmerTokenVillageWise_newlogic", new object[] {
                        dt,
                        PC_ID,
                        dtVillage});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setFarmerTokenVillageWise_newlogicAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage) {
            this.setFarmerTokenVillageWise_newlogicAsync(dt, PC_ID, dtVillage, null);
        }
        
        /// <remarks/>
        public void setFarmerTokenVillageWise_newlogicAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage, object userState) {
            // Keeps a callback field separate from setFarmerTokenVillageWiseAsync's. Running both
            // at once raises two different Completed events, one per operation.
            if ((this.setFarmerTokenVillageWise_newlogicOperationCompleted == null)) {
                this.setFarmerTokenVillageWise_newlogicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFarmerTokenVillageWise_newlogicOperationCompleted);
            }
            this.InvokeAsync("setFarmerTokenVillageWise_newlogic", new object[] {
                        dt,
                        PC_ID,
                        dtVillage}, this.setFarmerTokenVillageWise_newlogicOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setFarmerTokenVillageWise_newlogicCompleted only; subscribers of the older
        /// variant's event are not notified.
        /// </summary>
        private void OnsetFarmerTokenVillageWise_newlogicOperationCompleted(object arg) {
            if ((this.setFarmerTokenVillageWise_newlogicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFarmerTokenVillageWise_newlogicCompleted(this, new setFarmerTokenVillageWise_newlogicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The one operation in this set whose reply is a DataSet, which can hold several tables.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getTokenDetailsDateWise", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getTokenDetailsDateWise(string PC_ID) {
            object[] results = this.Invoke("getTokenDetailsDateWise", new object[] {
                        PC_ID});
            // Cast to DataSet rather than DataTable, so a caller that wants a single table must
            // pick it from the Tables collection.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getTokenDetailsDateWiseAsync(string PC_ID) {
            this.getTokenDetailsDateWiseAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getTokenDetailsDateWiseAsync(string PC_ID, object userState) {
            // The operation name string must match getTokenDetailsDateWise exactly, since the base
            // class uses it to find the method and its DataSet return type.
            if ((this.getTokenDetailsDateWiseOperationCompleted == null)) {
                this.getTokenDetailsDateWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTokenDetailsDateWiseOperationCompleted);
            }
            this.InvokeAsync("getTokenDetailsDateWise", new object[] {
                        PC_ID}, this.getTokenDetailsDateWiseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results carries the DataSet to getTokenDetailsDateWiseCompletedEventArgs; this handler
        /// does not cast it.
        /// </summary>
        private void OngetTokenDetailsDateWiseOperationCompleted(object arg) {
            if ((this.getTokenDetailsDateWiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTokenDetailsDateWiseCompleted(this, new getTokenDetailsDateWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument lookup like getSocietyDetails, keyed by PC_ID only.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedGatePassForMiller", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedGatePassForMiller(string PC_ID) {
            object[] results = this.Invoke("getSelectedGatePassForMiller", new object[] {
                        PC_ID});
            // The caller gets whatever table the service produced; this method does no filtering
            // or validation of its rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedGatePassForMillerAsync(string PC_ID) {
            this.getSelectedGatePassForMillerAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedGatePassForMillerAsync(string PC_ID, object userState) {
            // The callback is created only on the first getSelectedGatePassForMillerAsync call;
            // later calls skip this block.
            if ((this.getSelectedGatePassForMillerOperationCompleted == null)) {
                this.getSelectedGatePassForMillerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedGatePassForMillerOperationCompleted);
            }
            this.InvokeAsync("getSelectedGatePassForMiller", new object[] {
                        PC_ID}, this.getSelectedGatePassForMillerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called back through the posted SendOrPostCallback, so an exception thrown by a
        /// subscriber surfaces on the captured context rather than in
        /// getSelectedGatePassForMillerAsync.
        /// </summary>
        private void OngetSelectedGatePassForMillerOperationCompleted(object arg) {
            if ((this.getSelectedGatePassForMillerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedGatePassForMillerCompleted(this, new getSelectedGatePassForMillerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another PC_ID-only lookup returning a DataTable. It differs from its neighbours only in
        /// its action and name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getChkSubvarietystockEntry", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getChkSubvarietystockEntry(string PC_ID) {
            object[] results = this.Invoke("getChkSubvarietystockEntry", new object[] {
                        PC_ID});
            // An unexpected reply type fails at this cast rather than later in the caller.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getChkSubvarietystockEntryAsync(string PC_ID) {
            this.getChkSubvarietystockEntryAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getChkSubvarietystockEntryAsync(string PC_ID, object userState) {
            if ((this.getChkSubvarietystockEntryOperationCompleted == null)) {
                this.getChkSubvarietystockEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChkSubvarietystockEntryOperationCompleted);
            }
            // The argument array, callback and userState are passed together. The array must match
            // the blocking method's parameters, because the base class serializes it against that
            // method.
            this.InvokeAsync("getChkSubvarietystockEntry", new object[] {
                        PC_ID}, this.getChkSubvarietystockEntryOperationCompleted, userState);
        }
        
        private void OngetChkSubvarietystockEntryOperationCompleted(object arg) {
            if ((this.getChkSubvarietystockEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getChkSubvarietystockEntryCompleted(this, new getChkSubvarietystockEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same shape as getSelectedGatePassForMiller, keyed only by PC_ID, but uses a
        /// different action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedGatePassForSK", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedGatePassForSK(string PC_ID) {
            object[] results = this.Invoke("getSelectedGatePassForSK", new object[] {
                        PC_ID});
            // Returns the deserialized table with no further processing.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedGatePassForSKAsync(string PC_ID) {
            this.getSelectedGatePassForSKAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedGatePassForSKAsync(string PC_ID, object userState) {
            if ((this.getSelectedGatePassForSKOperationCompleted == null)) {
                this.getSelectedGatePassForSKOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedGatePassForSKOperationCompleted);
            }
            this.InvokeAsync("getSelectedGatePassForSK", new object[] {
                        PC_ID}, this.getSelectedGatePassForSKOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers to getSelectedGatePassForSKCompleted receive this proxy as sender, which
        /// lets one handler serve several proxy instances.
        /// </summary>
        private void OngetSelectedGatePassForSKOperationCompleted(object arg) {
            if ((this.getSelectedGatePassForSKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedGatePassForSKCompleted(this, new getSelectedGatePassForSKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two string arguments, PC_ID then tokendate. The date travels as plain text, so its
        /// format is whatever the caller puts in and the service accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedTokenForEdit", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedTokenForEdit(string PC_ID, string tokendate) {
            // No conversion or validation happens before sending. An unparseable tokendate is
            // reported by the service, if at all, not here.
            object[] results = this.Invoke("getSelectedTokenForEdit", new object[] {
                        PC_ID,
                        tokendate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedTokenForEditAsync(string PC_ID, string tokendate) {
            this.getSelectedTokenForEditAsync(PC_ID, tokendate, null);
        }
        
        /// <remarks/>
        public void getSelectedTokenForEditAsync(string PC_ID, string tokendate, object userState) {
            if ((this.getSelectedTokenForEditOperationCompleted == null)) {
                this.getSelectedTokenForEditOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedTokenForEditOperationCompleted);
            }
            // Both strings go into the array in signature order. Swapping them would still compile
            // and run but would send each value under the wrong element.
            this.InvokeAsync("getSelectedTokenForEdit", new object[] {
                        PC_ID,
                        tokendate}, this.getSelectedTokenForEditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the base completion data as getSelectedTokenForEditCompletedEventArgs before
        /// raising the event.
        /// </summary>
        private void OngetSelectedTokenForEditOperationCompleted(object arg) {
            if ((this.getSelectedTokenForEditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedTokenForEditCompleted(this, new getSelectedTokenForEditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as setFarmerToken, a DataTable and PC_ID, but a separate action and
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setFarmerTokenUpdate", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerTokenUpdate(System.Data.DataTable dt, string PC_ID) {
            object[] results = this.Invoke("setFarmerTokenUpdate", new object[] {
                        dt,
                        PC_ID});
            // The string reply comes back unchecked; any meaning of its content is defined by the
            // service.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setFarmerTokenUpdateAsync(System.Data.DataTable dt, string PC_ID) {
            this.setFarmerTokenUpdateAsync(dt, PC_ID, null);
        }
        
        /// <remarks/>
        public void setFarmerTokenUpdateAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            if ((this.setFarmerTokenUpdateOperationCompleted == null)) {
                this.setFarmerTokenUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFarmerTokenUpdateOperationCompleted);
            }
            // As with the other uploads, dt may be read while the request is written in the
            // background, after this method returns.
            this.InvokeAsync("setFarmerTokenUpdate", new object[] {
                        dt,
                        PC_ID}, this.setFarmerTokenUpdateOperationCompleted, userState);
        }
        
        private void OnsetFarmerTokenUpdateOperationCompleted(object arg) {
            if ((this.setFarmerTokenUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFarmerTokenUpdateCompleted(this, new setFarmerTokenUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PC_ID-only lookup; the name is used verbatim as the operation name and in the action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getStatusofPrevROPPusti", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getStatusofPrevROPPusti(string PC_ID) {
            object[] results = this.Invoke("getStatusofPrevROPPusti", new object[] {
                        PC_ID});
            // Whatever table the service returns is handed back as is.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getStatusofPrevROPPustiAsync(string PC_ID) {
            this.getStatusofPrevROPPustiAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getStatusofPrevROPPustiAsync(string PC_ID, object userState) {
            // Built lazily like every other callback here and bound to
            // OngetStatusofPrevROPPustiOperationCompleted.
            if ((this.getStatusofPrevROPPustiOperationCompleted == null)) {
                this.getStatusofPrevROPPustiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStatusofPrevROPPustiOperationCompleted);
            }
            this.InvokeAsync("getStatusofPrevROPPusti", new object[] {
                        PC_ID}, this.getStatusofPrevROPPustiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result silently when getStatusofPrevROPPustiCompleted has no subscriber.
        /// </summary>
        private void OngetStatusofPrevROPPustiOperationCompleted(object arg) {
            if ((this.getStatusofPrevROPPustiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStatusofPrevROPPustiCompleted(this, new getStatusofPrevROPPustiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two string parameters, TokenNo then PC_ID. This reverses the PC_ID-first order of
        /// getSelectedTokenForEdit, which makes the two easy to mix up.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedFarmerTokenWiseInsert", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerTokenWiseInsert(string TokenNo, string PC_ID) {
            // The array order must be TokenNo, PC_ID to match the signature. Both are strings, so
            // the compiler would not catch a swap.
            object[] results = this.Invoke("getSelectedFarmerTokenWiseInsert", new object[] {
                        TokenNo,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenWiseInsertAsync(string TokenNo, string PC_ID) {
            this.getSelectedFarmerTokenWiseInsertAsync(TokenNo, PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenWiseInsertAsync(string TokenNo, string PC_ID, object userState) {
            if ((this.getSelectedFarmerTokenWiseInsertOperationCompleted == null)) {
                this.getSelectedFarmerTokenWiseInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenWiseInsertOperationCompleted);
            }
            // The async path sends the same two values in the same order as the blocking method.
            this.InvokeAsync("getSelectedFarmerTokenWiseInsert", new object[] {
                        TokenNo,
                        PC_ID}, this.getSelectedFarmerTokenWiseInsertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedFarmerTokenWiseInsertCompleted with the reply wrapped in its own
        /// event-args type.
        /// </summary>
        private void OngetSelectedFarmerTokenWiseInsertOperationCompleted(object arg) {
            if ((this.getSelectedFarmerTokenWiseInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerTokenWiseInsertCompleted(this, new getSelectedFarmerTokenWiseInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another lookup keyed only by PC_ID, with a DataTable reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getPaddySubMaster", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPaddySubMaster(string PC_ID) {
            object[] results = this.Invoke("getPaddySubMaster", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getPaddySubMasterAsync(string PC_ID) {
            this.getPaddySubMasterAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getPaddySubMasterAsync(string PC_ID, object userState) {
            if ((this.getPaddySubMasterOperationCompleted == null)) {
                this.getPaddySubMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPaddySubMasterOperationCompleted);
            }
            // Passes the single-element argument array along with the cached callback; userState
            // may be null.
            this.InvokeAsync("getPaddySubMaster", new object[] {
                        PC_ID}, this.getPaddySubMasterOperationCompleted, userState);
        }
        
        private void OngetPaddySubMasterOperationCompleted(object arg) {
            if ((this.getPaddySubMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPaddySubMasterCompleted(this, new getPaddySubMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads two tables, dt and dtBg, separated by PC_ID in the signature and therefore in
        /// the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setReceiptofPaddy_grid", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofPaddy_grid(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Both tables must be serializable, each with a TableName. The array order (dt, PC_ID,
            // dtBg) follows the parameters.
            object[] results = this.Invoke("setReceiptofPaddy_grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setReceiptofPaddy_gridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setReceiptofPaddy_gridAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <remarks/>
        public void setReceiptofPaddy_gridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setReceiptofPaddy_gridOperationCompleted == null)) {
                this.setReceiptofPaddy_gridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofPaddy_gridOperationCompleted);
            }
            // The three arguments go to InvokeAsync in the same order as the blocking call, and
            // the delegate cached in the field is passed as the completion callback.
            this.InvokeAsync("setReceiptofPaddy_grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setReceiptofPaddy_gridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for setReceiptofPaddy_gridAsync. If no one listens on
        /// setReceiptofPaddy_gridCompleted, the reply is discarded.
        /// </summary>
        private void OnsetReceiptofPaddy_gridOperationCompleted(object arg) {
            if ((this.setReceiptofPaddy_gridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReceiptofPaddy_gridCompleted(this, new setReceiptofPaddy_gridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The trailing empty literal adds nothing, so the action remains a single constant string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setReceiptofPaddy_grid_VillageWise" +
            "", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofPaddy_grid_VillageWise(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage) {
            // The largest argument list here: dt, PC_ID, dtBg and dtVillage in signature order.
            // Three of them are tables, and each needs a TableName to serialize.
            object[] results = this.Invoke("setReceiptofPaddy_grid_VillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtBg,
                        dtVillage});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setReceiptofPaddy_grid_VillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage) {
            // Forwards all four arguments with a null state object.
            this.setReceiptofPaddy_grid_VillageWiseAsync(dt, PC_ID, dtBg, dtVillage, null);
        }
        
        /// <remarks/>
        public void setReceiptofPaddy_grid_VillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage, object userState) {
            // The callback is built once and bound to
            // OnsetReceiptofPaddy_grid_VillageWiseOperationCompleted.
            if ((this.setReceiptofPaddy_grid_VillageWiseOperationCompleted == null)) {
                this.setReceiptofPaddy_grid_VillageWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofPaddy_grid_VillageWiseOperationCompleted);
            }
            // Starts the four-argument request in the background. Keep the tables unchanged until
            // the completion event fires, since they may still be serialized after this method
            // returns.
            this.InvokeAsync("setReceiptofPaddy_grid_VillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtBg,
                        dtVillage}, this.setReceiptofPaddy_grid_VillageWiseOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
