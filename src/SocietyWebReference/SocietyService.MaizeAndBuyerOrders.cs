/*
 * Calls a remote SOAP web service for maize token, receipt, bag, godown issue and return
 * operations, buyer delivery-order lookups and one paddy priority query. Each operation comes as a
 * blocking method plus two event-based asynchronous overloads. The blocking method passes its own
 * name and an argument array to Invoke, which serializes the request, waits for the reply and
 * returns an object array whose first entry is cast to the declared return type. The asynchronous
 * overloads create and cache one SendOrPostCallback per operation and hand it to InvokeAsync. When
 * the call ends, that callback unpacks InvokeCompletedEventArgs and raises the operation's
 * completed event, but only if a handler is attached. Both paths use the connection settings held
 * by the SoapHttpClientProtocol base class.
 */
namespace SocietyModule.SocietyWebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the setFarmerTokenMaize asynchronous call. InvokeAsync posts here
        /// with an InvokeCompletedEventArgs boxed as object, because SendOrPostCallback takes a
        /// single object, so the cast below is how Results, Error, Cancelled and UserState are
        /// recovered. If no handler is subscribed, the outcome is dropped without notice, including
        /// any error.
        /// </summary>
        private void OnsetFarmerTokenMaizeOperationCompleted(object arg) {
            // Raising an event that has no subscribers would throw NullReferenceException, so the
            // raise below runs only when the event field is non-null.
            if ((this.setFarmerTokenMaizeCompleted != null)) {
                // The cast assumes the argument is the InvokeCompletedEventArgs built by the base
                // class; this handler is reached only through the cached callback, never called
                // directly.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object receives the whole results array together with the error,
                // cancel flag and caller token. A handler should check Error and Cancelled before
                // reading the result, because a failed asynchronous call reports its exception
                // here instead of throwing it at the caller.
                this.setFarmerTokenMaizeCompleted(this, new setFarmerTokenMaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/getTokenDetailsDateWise_Maize", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getTokenDetailsDateWise_Maize(string PC_ID) {
            // Invoke finds this method by the name given, reads its SOAP attribute, writes PC_ID
            // as a child of the wrapped request element, sends the request and blocks until the
            // reply is deserialized. With the Wrapped parameter style, the C# parameter name
            // becomes the XML element name the server reads, so renaming PC_ID changes the wire
            // format. The name string must match this method's name exactly, or the lookup fails.
            // A SOAP fault surfaces here as a thrown SoapException, and a transport failure as a
            // WebException.
            object[] results = this.Invoke("getTokenDetailsDateWise_Maize", new object[] {
                        PC_ID});
            // Index 0 holds the return value. The cast throws InvalidCastException if the reply
            // deserialized to anything other than a DataSet, and a null result passes through as
            // null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getTokenDetailsDateWise_MaizeAsync(string PC_ID) {
            // Passing null as userState means the completed event carries no caller token, so a
            // handler cannot tell apart several calls started through this overload.
            this.getTokenDetailsDateWise_MaizeAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getTokenDetailsDateWise_MaizeAsync(string PC_ID, object userState) {
            // The delegate is built on the first asynchronous call and then kept in this
            // instance's field, so later calls reuse it instead of allocating a new one each time.
            if ((this.getTokenDetailsDateWise_MaizeOperationCompleted == null)) {
                // The delegate targets the private handler below, which turns the generic
                // completion into the typed getTokenDetailsDateWise_MaizeCompleted event.
                this.getTokenDetailsDateWise_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTokenDetailsDateWise_MaizeOperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. The completion
            // is posted through the synchronization context that was current at this call, so a
            // call started on a UI thread raises its completed event on that same thread.
            // userState is handed back unchanged in the event args, which lets callers match each
            // completion to its request.
            this.InvokeAsync("getTokenDetailsDateWise_Maize", new object[] {
                        PC_ID}, this.getTokenDetailsDateWise_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Cancelled in the args is true when the call was stopped through the base class's
        /// CancelAsync with the same userState. In that case, and on error, the DataSet result
        /// should not be read.
        /// </summary>
        private void OngetTokenDetailsDateWise_MaizeOperationCompleted(object arg) {
            if ((this.getTokenDetailsDateWise_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the raw results array, so the DataSet returned by the
                // server reaches the handler only through this args object.
                this.getTokenDetailsDateWise_MaizeCompleted(this, new getTokenDetailsDateWise_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/getStatusofPrevROPPusti_Maize", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getStatusofPrevROPPusti_Maize(string PC_ID) {
            // Same blocking path as the DataSet call above, but the single result is a DataTable.
            // The DataTable's XML form in the reply includes its schema, so the columns come from
            // the server rather than from anything defined on the client.
            object[] results = this.Invoke("getStatusofPrevROPPusti_Maize", new object[] {
                        PC_ID});
            // The cast throws InvalidCastException if the reply is not a DataTable; a null result
            // passes through as null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getStatusofPrevROPPusti_MaizeAsync(string PC_ID) {
            // Delegates to the full overload with no caller token.
            this.getStatusofPrevROPPusti_MaizeAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getStatusofPrevROPPusti_MaizeAsync(string PC_ID, object userState) {
            // The cached delegate lives in an instance field, so each proxy object builds its own
            // delegate once per operation.
            if ((this.getStatusofPrevROPPusti_MaizeOperationCompleted == null)) {
                this.getStatusofPrevROPPusti_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStatusofPrevROPPusti_MaizeOperationCompleted);
            }
            // The argument array must match the synchronous method's parameters in count and
            // order, because InvokeAsync reads that method's SOAP metadata by the name given here.
            this.InvokeAsync("getStatusofPrevROPPusti_Maize", new object[] {
                        PC_ID}, this.getStatusofPrevROPPusti_MaizeOperationCompleted, userState);
        }
        
        private void OngetStatusofPrevROPPusti_MaizeOperationCompleted(object arg) {
            // Without a subscriber, both the result and any error from this call are discarded.
            if ((this.getStatusofPrevROPPusti_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStatusofPrevROPPusti_MaizeCompleted(this, new getStatusofPrevROPPusti_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/getSelectedFarmerTokenWiseInsert_Maize", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerTokenWiseInsert_Maize(string TokenNo, string PC_ID) {
            // Invoke maps array entries to parameters by position, so TokenNo must come first and
            // PC_ID second. Swapping only the array entries would send each value under the
            // other's element name, with no error raised on the client.
            object[] results = this.Invoke("getSelectedFarmerTokenWiseInsert_Maize", new object[] {
                        TokenNo,
                        PC_ID});
            // Index 0 is the DataTable returned by the server for this token and PC_ID pair.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenWiseInsert_MaizeAsync(string TokenNo, string PC_ID) {
            // Short form with a null userState, so completions of overlapping calls cannot be told
            // apart by their token.
            this.getSelectedFarmerTokenWiseInsert_MaizeAsync(TokenNo, PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenWiseInsert_MaizeAsync(string TokenNo, string PC_ID, object userState) {
            if ((this.getSelectedFarmerTokenWiseInsert_MaizeOperationCompleted == null)) {
                this.getSelectedFarmerTokenWiseInsert_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenWiseInsert_MaizeOperationCompleted);
            }
            // The order here, TokenNo then PC_ID, must stay in step with the synchronous method
            // and with the argument array it builds.
            this.InvokeAsync("getSelectedFarmerTokenWiseInsert_Maize", new object[] {
                        TokenNo,
                        PC_ID}, this.getSelectedFarmerTokenWiseInsert_MaizeOperationCompleted, userState);
        }
        
        private void OngetSelectedFarmerTokenWiseInsert_MaizeOperationCompleted(object arg) {
            if ((this.getSelectedFarmerTokenWiseInsert_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the DataTable only through the typed args, and only after
                // checking that Error is null.
                this.getSelectedFarmerTokenWiseInsert_MaizeCompleted(this, new getSelectedFarmerTokenWiseInsert_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/getSocietyBagsTypeEmpty_Maize", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeEmpty_Maize(string PC_ID) {
            // Sends only PC_ID and returns the server's DataTable for it; the blocking call holds
            // the calling thread until the reply or a timeout.
            object[] results = this.Invoke("getSocietyBagsTypeEmpty_Maize", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSocietyBagsTypeEmpty_MaizeAsync(string PC_ID) {
            this.getSocietyBagsTypeEmpty_MaizeAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getSocietyBagsTypeEmpty_MaizeAsync(string PC_ID, object userState) {
            if ((this.getSocietyBagsTypeEmpty_MaizeOperationCompleted == null)) {
                // The delegate is created once and reused for every later call of this operation
                // on this proxy instance.
                this.getSocietyBagsTypeEmpty_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsTypeEmpty_MaizeOperationCompleted);
            }
            // Returns immediately; the result arrives later through
            // getSocietyBagsTypeEmpty_MaizeCompleted.
            this.InvokeAsync("getSocietyBagsTypeEmpty_Maize", new object[] {
                        PC_ID}, this.getSocietyBagsTypeEmpty_MaizeOperationCompleted, userState);
        }
        
        private void OngetSocietyBagsTypeEmpty_MaizeOperationCompleted(object arg) {
            if ((this.getSocietyBagsTypeEmpty_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as received, with no extra
                // handling on the client.
                this.getSocietyBagsTypeEmpty_MaizeCompleted(this, new getSocietyBagsTypeEmpty_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/setReceiptofMaize", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofMaize(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // dt and dtBg are sent as serialized DataTables around PC_ID, in the order dt, PC_ID,
            // dtBg that the signature declares. XML serialization of a DataTable fails with
            // InvalidOperationException when its TableName is empty, so callers must name both
            // tables before this call.
            object[] results = this.Invoke("setReceiptofMaize", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // The server's reply string is returned as is. If the reply holds no string, the cast
            // yields null rather than throwing, so callers should expect null as well as text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setReceiptofMaizeAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Forwards all three values unchanged with a null userState.
            this.setReceiptofMaizeAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <remarks/>
        public void setReceiptofMaizeAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setReceiptofMaizeOperationCompleted == null)) {
                // Like the other operations, the callback is built only on the first asynchronous
                // receipt call.
                this.setReceiptofMaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofMaizeOperationCompleted);
            }
            // Same three-entry array as the blocking call. The DataTables are serialized when the
            // request is sent, so they should not be changed before the request goes out.
            this.InvokeAsync("setReceiptofMaize", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setReceiptofMaizeOperationCompleted, userState);
        }
        
        private void OnsetReceiptofMaizeOperationCompleted(object arg) {
            if ((this.setReceiptofMaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failure to serialize or send the tables, or a server fault, arrives here in
                // Error rather than being thrown.
                this.setReceiptofMaizeCompleted(this, new setReceiptofMaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/getSelectedTokenForEdit_Maize", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedTokenForEdit_Maize(string PC_ID, string tokendate) {
            // tokendate is sent as a plain string, so its format is whatever the caller and the
            // server agree on; nothing on this side parses or checks it.
            object[] results = this.Invoke("getSelectedTokenForEdit_Maize", new object[] {
                        PC_ID,
                        tokendate});
            // Index 0 is the DataTable the server returns for this PC_ID and date.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedTokenForEdit_MaizeAsync(string PC_ID, string tokendate) {
            // Passes PC_ID and tokendate through in the same order with no caller token.
            this.getSelectedTokenForEdit_MaizeAsync(PC_ID, tokendate, null);
        }
        
        /// <remarks/>
        public void getSelectedTokenForEdit_MaizeAsync(string PC_ID, string tokendate, object userState) {
            if ((this.getSelectedTokenForEdit_MaizeOperationCompleted == null)) {
                this.getSelectedTokenForEdit_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedTokenForEdit_MaizeOperationCompleted);
            }
            // PC_ID first, tokendate second, matching the blocking method's parameter order.
            this.InvokeAsync("getSelectedTokenForEdit_Maize", new object[] {
                        PC_ID,
                        tokendate}, this.getSelectedTokenForEdit_MaizeOperationCompleted, userState);
        }
        
        private void OngetSelectedTokenForEdit_MaizeOperationCompleted(object arg) {
            if ((this.getSelectedTokenForEdit_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion is surfaced through getSelectedTokenForEdit_MaizeCompleted and
                // carries the caller's userState.
                this.getSelectedTokenForEdit_MaizeCompleted(this, new getSelectedTokenForEdit_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/setFarmerTokenUpdate_Maize", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerTokenUpdate_Maize(System.Data.DataTable dt, string PC_ID) {
            // Sends one DataTable and PC_ID. As with the receipt call, the table needs a TableName
            // set so that it can be serialized into the request.
            object[] results = this.Invoke("setFarmerTokenUpdate_Maize", new object[] {
                        dt,
                        PC_ID});
            // Returns the server's reply string; a missing value comes back as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setFarmerTokenUpdate_MaizeAsync(System.Data.DataTable dt, string PC_ID) {
            // Uses the null caller token like the other short overloads.
            this.setFarmerTokenUpdate_MaizeAsync(dt, PC_ID, null);
        }
        
        /// <remarks/>
        public void setFarmerTokenUpdate_MaizeAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            if ((this.setFarmerTokenUpdate_MaizeOperationCompleted == null)) {
                this.setFarmerTokenUpdate_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFarmerTokenUpdate_MaizeOperationCompleted);
            }
            // dt is serialized when the request is sent, in the background, so it should not be
            // changed before the request goes out.
            this.InvokeAsync("setFarmerTokenUpdate_Maize", new object[] {
                        dt,
                        PC_ID}, this.setFarmerTokenUpdate_MaizeOperationCompleted, userState);
        }
        
        private void OnsetFarmerTokenUpdate_MaizeOperationCompleted(object arg) {
            if ((this.setFarmerTokenUpdate_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A server fault or transport error for this update arrives in Error, not as a
                // thrown exception.
                this.setFarmerTokenUpdate_MaizeCompleted(this, new setFarmerTokenUpdate_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/getMaizeSWCGodown", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getMaizeSWCGodown(string DistID) {
            // Unlike most calls in this class, this one takes DistID instead of PC_ID. DistID is
            // the element name sent inside the wrapped request.
            object[] results = this.Invoke("getMaizeSWCGodown", new object[] {
                        DistID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getMaizeSWCGodownAsync(string DistID) {
            // Forwards DistID with a null userState.
            this.getMaizeSWCGodownAsync(DistID, null);
        }
        
        /// <remarks/>
        public void getMaizeSWCGodownAsync(string DistID, object userState) {
            if ((this.getMaizeSWCGodownOperationCompleted == null)) {
                this.getMaizeSWCGodownOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMaizeSWCGodownOperationCompleted);
            }
            // The single DistID argument must match the blocking method's one parameter.
            this.InvokeAsync("getMaizeSWCGodown", new object[] {
                        DistID}, this.getMaizeSWCGodownOperationCompleted, userState);
        }
        
        private void OngetMaizeSWCGodownOperationCompleted(object arg) {
            if ((this.getMaizeSWCGodownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getMaizeSWCGodownCompleted with the returned table, or with the error if
                // the call failed.
                this.getMaizeSWCGodownCompleted(this, new getMaizeSWCGodownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/setIssuetoSWCGodowns", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoSWCGodowns(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Same shape as the receipt call: dt, PC_ID, dtBg in that order. Both tables are
            // serialized with their schema, so both need a TableName set.
            object[] results = this.Invoke("setIssuetoSWCGodowns", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // Index 0 is the server's string reply for the issue; it may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setIssuetoSWCGodownsAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Forwards all three arguments unchanged with no caller token.
            this.setIssuetoSWCGodownsAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <remarks/>
        public void setIssuetoSWCGodownsAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setIssuetoSWCGodownsOperationCompleted == null)) {
                this.setIssuetoSWCGodownsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoSWCGodownsOperationCompleted);
            }
            // Same argument order as the blocking issue call; InvokeAsync finds the SOAP metadata
            // through the name string.
            this.InvokeAsync("setIssuetoSWCGodowns", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoSWCGodownsOperationCompleted, userState);
        }
        
        private void OnsetIssuetoSWCGodownsOperationCompleted(object arg) {
            if ((this.setIssuetoSWCGodownsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Any result or error from the asynchronous issue reaches callers only through
                // setIssuetoSWCGodownsCompleted.
                this.setIssuetoSWCGodownsCompleted(this, new setIssuetoSWCGodownsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/getSelectedIssueBySWCReturn", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedIssueBySWCReturn(string PC_ID) {
            // Takes only PC_ID and returns the server's DataTable for it.
            object[] results = this.Invoke("getSelectedIssueBySWCReturn", new object[] {
                        PC_ID});
            // The cast throws InvalidCastException if the reply is not a DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedIssueBySWCReturnAsync(string PC_ID) {
            // Short form; the completion carries a null userState.
            this.getSelectedIssueBySWCReturnAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedIssueBySWCReturnAsync(string PC_ID, object userState) {
            if ((this.getSelectedIssueBySWCReturnOperationCompleted == null)) {
                this.getSelectedIssueBySWCReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedIssueBySWCReturnOperationCompleted);
            }
            // Starts the request in the background; the completed event is raised through the
            // captured synchronization context.
            this.InvokeAsync("getSelectedIssueBySWCReturn", new object[] {
                        PC_ID}, this.getSelectedIssueBySWCReturnOperationCompleted, userState);
        }
        
        private void OngetSelectedIssueBySWCReturnOperationCompleted(object arg) {
            if ((this.getSelectedIssueBySWCReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the four completion values as received.
                this.getSelectedIssueBySWCReturnCompleted(this, new getSelectedIssueBySWCReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/setReturnIssuetoSWCGodowns", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setReturnIssuetoSWCGodowns(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Uses the same dt, PC_ID, dtBg argument layout as the forward issue call, but the
            // reply is an int rather than a string.
            object[] results = this.Invoke("setReturnIssuetoSWCGodowns", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // The result is unboxed to int, which requires a boxed int in the reply; unlike the
            // string returns, there is no null case to handle here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void setReturnIssuetoSWCGodownsAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Forwards the three arguments with a null caller token.
            this.setReturnIssuetoSWCGodownsAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <remarks/>
        public void setReturnIssuetoSWCGodownsAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setReturnIssuetoSWCGodownsOperationCompleted == null)) {
                this.setReturnIssuetoSWCGodownsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReturnIssuetoSWCGodownsOperationCompleted);
            }
            // Order dt, PC_ID, dtBg must match the blocking method.
            this.InvokeAsync("setReturnIssuetoSWCGodowns", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setReturnIssuetoSWCGodownsOperationCompleted, userState);
        }
        
        private void OnsetReturnIssuetoSWCGodownsOperationCompleted(object arg) {
            if ((this.setReturnIssuetoSWCGodownsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler must check Error before reading the int result, since a failed call
                // yields no value.
                this.setReturnIssuetoSWCGodownsCompleted(this, new setReturnIssuetoSWCGodownsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/getSelecteBuyerdDeliveryOrderInsert", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelecteBuyerdDeliveryOrderInsert(string DOID, string PC_ID) {
            // DOID goes first and PC_ID second. The action string, the Invoke name and this
            // method's name share one spelling, and all three must stay in step for the lookup and
            // the server dispatch to work.
            object[] results = this.Invoke("getSelecteBuyerdDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID});
            // Index 0 is the server's DataTable for this DOID and PC_ID.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelecteBuyerdDeliveryOrderInsertAsync(string DOID, string PC_ID) {
            // Forwards DOID and PC_ID with no caller token.
            this.getSelecteBuyerdDeliveryOrderInsertAsync(DOID, PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelecteBuyerdDeliveryOrderInsertAsync(string DOID, string PC_ID, object userState) {
            if ((this.getSelecteBuyerdDeliveryOrderInsertOperationCompleted == null)) {
                this.getSelecteBuyerdDeliveryOrderInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelecteBuyerdDeliveryOrderInsertOperationCompleted);
            }
            // The name passed here must match the blocking method's name exactly, or InvokeAsync
            // cannot find the SOAP metadata.
            this.InvokeAsync("getSelecteBuyerdDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID}, this.getSelecteBuyerdDeliveryOrderInsertOperationCompleted, userState);
        }
        
        private void OngetSelecteBuyerdDeliveryOrderInsertOperationCompleted(object arg) {
            if ((this.getSelecteBuyerdDeliveryOrderInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion carries the caller's userState so that overlapping delivery-order
                // lookups can be matched to their requests.
                this.getSelecteBuyerdDeliveryOrderInsertCompleted(this, new getSelecteBuyerdDeliveryOrderInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/ChkBuyerPrevDOCompletedStatus", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ChkBuyerPrevDOCompletedStatus(string DOID, string PC_ID) {
            // Sends DOID then PC_ID. The reply comes back as a DataTable, not as a boolean, so the
            // caller has to read the status from its rows.
            object[] results = this.Invoke("ChkBuyerPrevDOCompletedStatus", new object[] {
                        DOID,
                        PC_ID});
            // Casts index 0 to DataTable; a null result passes through as null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ChkBuyerPrevDOCompletedStatusAsync(string DOID, string PC_ID) {
            // Short form with a null userState.
            this.ChkBuyerPrevDOCompletedStatusAsync(DOID, PC_ID, null);
        }
        
        /// <remarks/>
        public void ChkBuyerPrevDOCompletedStatusAsync(string DOID, string PC_ID, object userState) {
            if ((this.ChkBuyerPrevDOCompletedStatusOperationCompleted == null)) {
                this.ChkBuyerPrevDOCompletedStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChkBuyerPrevDOCompletedStatusOperationCompleted);
            }
            // Same DOID, PC_ID order as the blocking call.
            this.InvokeAsync("ChkBuyerPrevDOCompletedStatus", new object[] {
                        DOID,
                        PC_ID}, this.ChkBuyerPrevDOCompletedStatusOperationCompleted, userState);
        }
        
        private void OnChkBuyerPrevDOCompletedStatusOperationCompleted(object arg) {
            if ((this.ChkBuyerPrevDOCompletedStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ChkBuyerPrevDOCompletedStatusCompleted only when a handler is attached.
                this.ChkBuyerPrevDOCompletedStatusCompleted(this, new ChkBuyerPrevDOCompletedStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/getSelectedBuyerIssueNo", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedBuyerIssueNo(string PC_ID, string IssueNo) {
            // Here PC_ID comes first and IssueNo second, the reverse of the DOID calls, so the
            // argument order must follow this signature and not the neighbouring ones.
            object[] results = this.Invoke("getSelectedBuyerIssueNo", new object[] {
                        PC_ID,
                        IssueNo});
            // Index 0 is the DataTable for this PC_ID and IssueNo.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedBuyerIssueNoAsync(string PC_ID, string IssueNo) {
            // Keeps the PC_ID, IssueNo order when forwarding.
            this.getSelectedBuyerIssueNoAsync(PC_ID, IssueNo, null);
        }
        
        /// <remarks/>
        public void getSelectedBuyerIssueNoAsync(string PC_ID, string IssueNo, object userState) {
            if ((this.getSelectedBuyerIssueNoOperationCompleted == null)) {
                this.getSelectedBuyerIssueNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedBuyerIssueNoOperationCompleted);
            }
            // The array order, PC_ID then IssueNo, must match the blocking method.
            this.InvokeAsync("getSelectedBuyerIssueNo", new object[] {
                        PC_ID,
                        IssueNo}, this.getSelectedBuyerIssueNoOperationCompleted, userState);
        }
        
        private void OngetSelectedBuyerIssueNoOperationCompleted(object arg) {
            if ((this.getSelectedBuyerIssueNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result or error for the issue lookup is delivered only through the typed
                // completed event.
                this.getSelectedBuyerIssueNoCompleted(this, new getSelectedBuyerIssueNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/getSelectedBuyerDOSummary", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedBuyerDOSummary(string PC_ID, string DONumber) {
            // PC_ID first, then DONumber. DONumber is a separate parameter name from DOID, so the
            // server receives it under a different element name.
            object[] results = this.Invoke("getSelectedBuyerDOSummary", new object[] {
                        PC_ID,
                        DONumber});
            // Returns the summary table at index 0; a null result passes through as null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedBuyerDOSummaryAsync(string PC_ID, string DONumber) {
            // Forwards both strings with no caller token.
            this.getSelectedBuyerDOSummaryAsync(PC_ID, DONumber, null);
        }
        
        /// <remarks/>
        public void getSelectedBuyerDOSummaryAsync(string PC_ID, string DONumber, object userState) {
            if ((this.getSelectedBuyerDOSummaryOperationCompleted == null)) {
                this.getSelectedBuyerDOSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedBuyerDOSummaryOperationCompleted);
            }
            // Same PC_ID, DONumber order as the blocking call.
            this.InvokeAsync("getSelectedBuyerDOSummary", new object[] {
                        PC_ID,
                        DONumber}, this.getSelectedBuyerDOSummaryOperationCompleted, userState);
        }
        
        private void OngetSelectedBuyerDOSummaryOperationCompleted(object arg) {
            if ((this.getSelectedBuyerDOSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getSelectedBuyerDOSummaryCompleted with whatever the call produced,
                // result or error.
                this.getSelectedBuyerDOSummaryCompleted(this, new getSelectedBuyerDOSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://galvaza.co.in/societyws2627/GetPriorityPaddyWS", RequestNamespace="https://galvaza.co.in/societyws2627", ResponseNamespace="https://galvaza.co.in/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPriorityPaddyWS(string priorityFor, string pcid, int paddyType) {
            // Sends two strings and an int. paddyType is serialized as an integer element. pcid is
            // lower case here, so its element name differs from the PC_ID sent by every other call
            // in this class, and it must not be renamed to match them.
            object[] results = this.Invoke("GetPriorityPaddyWS", new object[] {
                        priorityFor,
                        pcid,
                        paddyType});
            // Index 0 is cast to DataTable and throws InvalidCastException if the reply is
            // anything else.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPriorityPaddyWSAsync(string priorityFor, string pcid, int paddyType) {
            // Forwards priorityFor, pcid and paddyType unchanged with a null userState.
            this.GetPriorityPaddyWSAsync(priorityFor, pcid, paddyType, null);
        }
        
        /// <remarks/>
        public void GetPriorityPaddyWSAsync(string priorityFor, string pcid, int paddyType, object userState) {
            if ((this.GetPriorityPaddyWSOperationCompleted == null)) {
                this.GetPriorityPaddyWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriorityPaddyWSOperationCompleted);
            }
            // The three-entry array must keep the order priorityFor, pcid, paddyType; the int is
            // boxed into the object array and serialized from there.
            this.InvokeAsync("GetPriorityPaddyWS", new object[] {
                        priorityFor,
                        pcid,
                        paddyType}, this.GetPriorityPaddyWSOperationCompleted, userState);
        }
        
        private void OnGetPriorityPaddyWSOperationCompleted(object arg) {
            if ((this.GetPriorityPaddyWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unpacks the completion and raises GetPriorityPaddyWSCompleted; without a
                // subscriber the table and any error are dropped.
                this.GetPriorityPaddyWSCompleted(this, new GetPriorityPaddyWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
