/*
 * Exposes a set of remote SOAP operations to client code, each exchanging strings and DataTables
 * with the server and getting back a DataTable, a string or an int. Every operation follows one
 * pattern: a blocking method packs its arguments into an object array in parameter order, calls
 * Invoke and casts slot 0 of the reply, while an Async pair starts the same operation through
 * InvokeAsync and returns at once. On completion the library calls a per-operation
 * SendOrPostCallback that is created on first use and cached in a field; its private handler
 * raises the matching Completed event with typed args. Callers must subscribe to that event before
 * starting an async call, because the handler passes the outcome only to subscribers present when
 * it runs.
 */
namespace SocietyModule.SocietyWebReference {
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the village-wise paddy receipt grid operation. InvokeAsync posts
        /// it through the synchronization context that was current when the call started, so in a
        /// Windows Forms caller it runs on the UI thread and subscribers can update controls
        /// without marshalling.
        /// </summary>
        private void OnsetReceiptofPaddy_grid_VillageWiseOperationCompleted(object arg) {
            // The null check avoids a NullReferenceException when no one has subscribed; in that
            // case the outcome, including any Error or the Cancelled flag, is discarded here and
            // never reaches the caller.
            if ((this.setReceiptofPaddy_grid_VillageWiseCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs; Results carries the deserialized return value in slot
                // 0 and is only meaningful when Error is null and Cancelled is false.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from all four parts of the completion, so subscribers
                // see the same Error, Cancelled and UserState the base class produced; the sender
                // is this proxy instance.
                this.setReceiptofPaddy_grid_VillageWiseCompleted(this, new setReceiptofPaddy_grid_VillageWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/getSelectedFarmerReceiptForUpdation", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerReceiptForUpdation(string ReceiptNo, string PC_ID) {
            // Invoke uses this string to find the SOAP metadata of the calling method, so it must
            // match the C# method name exactly. The array must list arguments in parameter order,
            // because each becomes a child element of the wrapped request named after its
            // parameter. The call blocks the thread until the response arrives or Timeout elapses.
            object[] results = this.Invoke("getSelectedFarmerReceiptForUpdation", new object[] {
                        ReceiptNo,
                        PC_ID});
            // Slot 0 holds the single return value. A SOAP fault from the server is thrown by
            // Invoke as a SoapException, and a transport failure as a WebException, so this cast
            // only runs after a successful response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedFarmerReceiptForUpdationAsync(string ReceiptNo, string PC_ID) {
            // Forwards with a null userState, so completions of overlapping calls to this
            // operation cannot be told apart in the handler; use the three-argument overload with
            // a distinct state object when several may be in flight.
            this.getSelectedFarmerReceiptForUpdationAsync(ReceiptNo, PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedFarmerReceiptForUpdationAsync(string ReceiptNo, string PC_ID, object userState) {
            // The callback is created on the first async call and cached in this field for reuse.
            // If two threads make that first call together, each may build one, and both point to
            // the same handler.
            if ((this.getSelectedFarmerReceiptForUpdationOperationCompleted == null)) {
                // Wrapping the private handler in a SendOrPostCallback is what lets InvokeAsync
                // deliver the completion through the caller's synchronization context instead of a
                // worker thread.
                this.getSelectedFarmerReceiptForUpdationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerReceiptForUpdationOperationCompleted);
            }
            // InvokeAsync returns immediately and the request runs in the background. userState is
            // carried unchanged to the completion args, where subscribers read it back as
            // UserState.
            this.InvokeAsync("getSelectedFarmerReceiptForUpdation", new object[] {
                        ReceiptNo,
                        PC_ID}, this.getSelectedFarmerReceiptForUpdationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedFarmerReceiptForUpdationCompleted when the lookup finishes.
        /// Subscribers should check Error and Cancelled before reading the result, since a failed
        /// or cancelled call carries no usable table.
        /// </summary>
        private void OngetSelectedFarmerReceiptForUpdationOperationCompleted(object arg) {
            if ((this.getSelectedFarmerReceiptForUpdationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender and args follow the standard event shape, so one handler method can serve
                // several proxy instances by inspecting sender.
                this.getSelectedFarmerReceiptForUpdationCompleted(this, new getSelectedFarmerReceiptForUpdationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/getSocietyBagsType_ROP", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsType_ROP(string PC_ID, string ReceiveNo) {
            // Callers pass PC_ID first here, unlike getSelectedFarmerReceiptForUpdation. Because
            // both parameters are strings, swapped arguments still compile but reach the server
            // under the wrong element names.
            object[] results = this.Invoke("getSocietyBagsType_ROP", new object[] {
                        PC_ID,
                        ReceiveNo});
            // The table is rebuilt on the client from the schema and rows the server serialized,
            // so its columns are whatever the server produced. Code that reads Rows[0] depends on
            // the server having returned at least one row.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSocietyBagsType_ROPAsync(string PC_ID, string ReceiveNo) {
            // With a null state, two calls started before either finishes both raise
            // getSocietyBagsType_ROPCompleted, in the order the responses arrive rather than the
            // order the calls were made.
            this.getSocietyBagsType_ROPAsync(PC_ID, ReceiveNo, null);
        }
        
        /// <remarks/>
        public void getSocietyBagsType_ROPAsync(string PC_ID, string ReceiveNo, object userState) {
            // Only the first async call on this proxy instance takes this branch; the field
            // belongs to the instance, so a new proxy starts with it empty again.
            if ((this.getSocietyBagsType_ROPOperationCompleted == null)) {
                this.getSocietyBagsType_ROPOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsType_ROPOperationCompleted);
            }
            // A non-null userState can also be passed to CancelAsync to abandon just this call,
            // which then completes with Cancelled set instead of a result.
            this.InvokeAsync("getSocietyBagsType_ROP", new object[] {
                        PC_ID,
                        ReceiveNo}, this.getSocietyBagsType_ROPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished getSocietyBagsType_ROP call, whether it succeeded, failed or was
        /// cancelled; all three outcomes arrive through the same path.
        /// </summary>
        private void OngetSocietyBagsType_ROPOperationCompleted(object arg) {
            if ((this.getSocietyBagsType_ROPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Any exception thrown by a subscriber propagates out of this handler into the
                // synchronization context that posted it, not back to the code that started the
                // call.
                this.getSocietyBagsType_ROPCompleted(this, new getSocietyBagsType_ROPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/getSelectedFarmerTokenWiseUpdate", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerTokenWiseUpdate(string TokenNo, string PC_ID) {
            // Same two-string shape as the receipt lookup, with TokenNo first. The thread waits
            // here for the whole round trip, up to the Timeout property, which defaults to 100
            // seconds.
            object[] results = this.Invoke("getSelectedFarmerTokenWiseUpdate", new object[] {
                        TokenNo,
                        PC_ID});
            // A successful call that returns a nil element would make this cast yield null instead
            // of throwing, so a null table here is not an error signalled by Invoke.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenWiseUpdateAsync(string TokenNo, string PC_ID) {
            // Forwards to the state-taking overload with null; behaviour is otherwise identical to
            // that overload.
            this.getSelectedFarmerTokenWiseUpdateAsync(TokenNo, PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenWiseUpdateAsync(string TokenNo, string PC_ID, object userState) {
            // Lazy creation keeps proxies that are only used synchronously from allocating any
            // completion delegates.
            if ((this.getSelectedFarmerTokenWiseUpdateOperationCompleted == null)) {
                this.getSelectedFarmerTokenWiseUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenWiseUpdateOperationCompleted);
            }
            // Arguments are captured in the array at this moment, so changing the strings the
            // caller holds afterwards has no effect on the request already started.
            this.InvokeAsync("getSelectedFarmerTokenWiseUpdate", new object[] {
                        TokenNo,
                        PC_ID}, this.getSelectedFarmerTokenWiseUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for getSelectedFarmerTokenWiseUpdate completions; the event it raises is the
        /// only way the async result reaches calling code.
        /// </summary>
        private void OngetSelectedFarmerTokenWiseUpdateOperationCompleted(object arg) {
            if ((this.getSelectedFarmerTokenWiseUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is whatever object was given to the Async call, returned by reference,
                // so a caller can use it to find the form or record the result belongs to.
                this.getSelectedFarmerTokenWiseUpdateCompleted(this, new getSelectedFarmerTokenWiseUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/setReceiptofPaddyUpdate22_Grid", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofPaddyUpdate22_Grid(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Both DataTables are serialized into the request body. Each needs a TableName,
            // otherwise the serializer throws InvalidOperationException before anything is sent.
            // Tables are written as schema plus a diffgram, which carries each row's state and
            // original values along with the current ones.
            object[] results = this.Invoke("setReceiptofPaddyUpdate22_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // No parsing happens here; the string comes back exactly as the server sent it, so any
            // status encoded in its text is for the caller to interpret.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setReceiptofPaddyUpdate22_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // The tables passed here are the same instances serialized later on the background
            // request, so the caller should leave them unchanged until the completion event fires.
            this.setReceiptofPaddyUpdate22_GridAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <remarks/>
        public void setReceiptofPaddyUpdate22_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            // As with every operation here, the cached callback is tied to this one operation name
            // and never shared between operations.
            if ((this.setReceiptofPaddyUpdate22_GridOperationCompleted == null)) {
                this.setReceiptofPaddyUpdate22_GridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofPaddyUpdate22_GridOperationCompleted);
            }
            // Argument order dt, PC_ID, dtBg must match the parameter list, because the wrapped
            // request names each element after its parameter position.
            this.InvokeAsync("setReceiptofPaddyUpdate22_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setReceiptofPaddyUpdate22_GridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setReceiptofPaddyUpdate22_GridCompleted; subscribers receive the server's string
        /// reply only when Error is null.
        /// </summary>
        private void OnsetReceiptofPaddyUpdate22_GridOperationCompleted(object arg) {
            if ((this.setReceiptofPaddyUpdate22_GridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args are created per completion, so a subscriber may keep a reference to
                // them after the handler returns.
                this.setReceiptofPaddyUpdate22_GridCompleted(this, new setReceiptofPaddyUpdate22_GridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/setReceiptofPaddyUpdate22_Grid_Village", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofPaddyUpdate22_Grid_Village(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage) {
            // Sends the same three values as setReceiptofPaddyUpdate22_Grid plus dtVillage
            // appended last, and that table likewise needs a TableName to serialize.
            object[] results = this.Invoke("setReceiptofPaddyUpdate22_Grid_Village", new object[] {
                        dt,
                        PC_ID,
                        dtBg,
                        dtVillage});
            // The string reply is returned unparsed, the same as in the three-table variant above.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setReceiptofPaddyUpdate22_Grid_VillageAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage) {
            // Convenience overload with null state for the four-table update.
            this.setReceiptofPaddyUpdate22_Grid_VillageAsync(dt, PC_ID, dtBg, dtVillage, null);
        }
        
        /// <remarks/>
        public void setReceiptofPaddyUpdate22_Grid_VillageAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage, object userState) {
            // First use builds the delegate; afterwards every call to this operation reuses it.
            if ((this.setReceiptofPaddyUpdate22_Grid_VillageOperationCompleted == null)) {
                this.setReceiptofPaddyUpdate22_Grid_VillageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofPaddyUpdate22_Grid_VillageOperationCompleted);
            }
            // Four values go into the array in declared order; leaving one out would misalign
            // every later parameter rather than fail at compile time, because the array is
            // untyped.
            this.InvokeAsync("setReceiptofPaddyUpdate22_Grid_Village", new object[] {
                        dt,
                        PC_ID,
                        dtBg,
                        dtVillage}, this.setReceiptofPaddyUpdate22_Grid_VillageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the four-table update; it mirrors the three-table handler but raises its own
        /// event, so subscribers of one never see the other's results.
        /// </summary>
        private void OnsetReceiptofPaddyUpdate22_Grid_VillageOperationCompleted(object arg) {
            if ((this.setReceiptofPaddyUpdate22_Grid_VillageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReceiptofPaddyUpdate22_Grid_VillageCompleted(this, new setReceiptofPaddyUpdate22_Grid_VillageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/setReceiptDeleted", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setReceiptDeleted(System.Data.DataTable dt, string PC_ID) {
            // The two-argument delete sends one DataTable and PC_ID; the table's rows and their
            // states travel in the diffgram.
            object[] results = this.Invoke("setReceiptDeleted", new object[] {
                        dt,
                        PC_ID});
            // Unboxing to int requires slot 0 to hold a boxed Int32, which the serializer yields
            // for an int response, so no further conversion is needed.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void setReceiptDeletedAsync(System.Data.DataTable dt, string PC_ID) {
            // Starts the delete in the background with no state object to identify it.
            this.setReceiptDeletedAsync(dt, PC_ID, null);
        }
        
        /// <remarks/>
        public void setReceiptDeletedAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            // Same lazy-creation pattern as the other operations; the field is separate per
            // operation.
            if ((this.setReceiptDeletedOperationCompleted == null)) {
                this.setReceiptDeletedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptDeletedOperationCompleted);
            }
            // The table's contents are serialized on the background request, so the caller should
            // not modify it until completion.
            this.InvokeAsync("setReceiptDeleted", new object[] {
                        dt,
                        PC_ID}, this.setReceiptDeletedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setReceiptDeletedCompleted with the server's int reply wrapped in the typed args.
        /// </summary>
        private void OnsetReceiptDeletedOperationCompleted(object arg) {
            if ((this.setReceiptDeletedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReceiptDeletedCompleted(this, new setReceiptDeletedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/setReceiptDeleted_VillageWise", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setReceiptDeleted_VillageWise(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage) {
            // Adds dtVillage as the third element after dt and PC_ID; the order matches the
            // parameter list, as the wrapped request requires.
            object[] results = this.Invoke("setReceiptDeleted_VillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtVillage});
            // The int is passed back unchanged; its meaning is set by the server, not checked
            // here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void setReceiptDeleted_VillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage) {
            // Null-state overload for the village-wise delete.
            this.setReceiptDeleted_VillageWiseAsync(dt, PC_ID, dtVillage, null);
        }
        
        /// <remarks/>
        public void setReceiptDeleted_VillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage, object userState) {
            // Created on first use and kept for later calls.
            if ((this.setReceiptDeleted_VillageWiseOperationCompleted == null)) {
                this.setReceiptDeleted_VillageWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptDeleted_VillageWiseOperationCompleted);
            }
            // Three values are sent in parameter order along with the cached callback and the
            // caller's state.
            this.InvokeAsync("setReceiptDeleted_VillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtVillage}, this.setReceiptDeleted_VillageWiseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setReceiptDeleted_VillageWiseCompleted; without a subscriber the returned int is
        /// dropped.
        /// </summary>
        private void OnsetReceiptDeleted_VillageWiseOperationCompleted(object arg) {
            if ((this.setReceiptDeleted_VillageWiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReceiptDeleted_VillageWiseCompleted(this, new setReceiptDeleted_VillageWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/getSelectedReceiptForPayment", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedReceiptForPayment(string PC_ID, string dateofReceipt) {
            // dateofReceipt is a plain string, so its format is whatever the server parses; the
            // proxy does no date conversion or culture handling.
            object[] results = this.Invoke("getSelectedReceiptForPayment", new object[] {
                        PC_ID,
                        dateofReceipt});
            // Returns the table rebuilt from the server's response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedReceiptForPaymentAsync(string PC_ID, string dateofReceipt) {
            // Forwards with a null state object.
            this.getSelectedReceiptForPaymentAsync(PC_ID, dateofReceipt, null);
        }
        
        /// <remarks/>
        public void getSelectedReceiptForPaymentAsync(string PC_ID, string dateofReceipt, object userState) {
            // Caches the delegate on first async use.
            if ((this.getSelectedReceiptForPaymentOperationCompleted == null)) {
                this.getSelectedReceiptForPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedReceiptForPaymentOperationCompleted);
            }
            // PC_ID comes first and the date string second, matching the parameter list.
            this.InvokeAsync("getSelectedReceiptForPayment", new object[] {
                        PC_ID,
                        dateofReceipt}, this.getSelectedReceiptForPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedReceiptForPaymentCompleted with the result, error, cancelled flag and
        /// state.
        /// </summary>
        private void OngetSelectedReceiptForPaymentOperationCompleted(object arg) {
            if ((this.getSelectedReceiptForPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedReceiptForPaymentCompleted(this, new getSelectedReceiptForPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/setReceiptPayment", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setReceiptPayment(System.Data.DataTable dt, string PC_ID) {
            // The payment update sends one DataTable and PC_ID, in that order.
            object[] results = this.Invoke("setReceiptPayment", new object[] {
                        dt,
                        PC_ID});
            // Unboxes the server's int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void setReceiptPaymentAsync(System.Data.DataTable dt, string PC_ID) {
            // Null-state convenience overload.
            this.setReceiptPaymentAsync(dt, PC_ID, null);
        }
        
        /// <remarks/>
        public void setReceiptPaymentAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            // Lazy delegate creation, as for the other operations.
            if ((this.setReceiptPaymentOperationCompleted == null)) {
                this.setReceiptPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptPaymentOperationCompleted);
            }
            // The call returns immediately; the int reply arrives later through
            // setReceiptPaymentCompleted.
            this.InvokeAsync("setReceiptPayment", new object[] {
                        dt,
                        PC_ID}, this.setReceiptPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the payment update completion.
        /// </summary>
        private void OnsetReceiptPaymentOperationCompleted(object arg) {
            if ((this.setReceiptPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReceiptPaymentCompleted(this, new setReceiptPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/getAntarYuktkarwaihStatus", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getAntarYuktkarwaihStatus(string PC_ID) {
            // A single-argument operation, so the array holds just PC_ID.
            object[] results = this.Invoke("getAntarYuktkarwaihStatus", new object[] {
                        PC_ID});
            // Returns the table rebuilt from the response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getAntarYuktkarwaihStatusAsync(string PC_ID) {
            // Forwards with a null state object.
            this.getAntarYuktkarwaihStatusAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getAntarYuktkarwaihStatusAsync(string PC_ID, object userState) {
            // Creates and caches the completion delegate on first use.
            if ((this.getAntarYuktkarwaihStatusOperationCompleted == null)) {
                this.getAntarYuktkarwaihStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAntarYuktkarwaihStatusOperationCompleted);
            }
            // Sends the single value with the cached callback.
            this.InvokeAsync("getAntarYuktkarwaihStatus", new object[] {
                        PC_ID}, this.getAntarYuktkarwaihStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAntarYuktkarwaihStatusCompleted on completion.
        /// </summary>
        private void OngetAntarYuktkarwaihStatusOperationCompleted(object arg) {
            if ((this.getAntarYuktkarwaihStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAntarYuktkarwaihStatusCompleted(this, new getAntarYuktkarwaihStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/getSelectedDeliveryOrderInsert", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedDeliveryOrderInsert(string DOID, string PC_ID) {
            // DOID comes first and PC_ID second here.
            object[] results = this.Invoke("getSelectedDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID});
            // Returns the table the server built for this DOID and PC_ID.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedDeliveryOrderInsertAsync(string DOID, string PC_ID) {
            // Null-state overload.
            this.getSelectedDeliveryOrderInsertAsync(DOID, PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedDeliveryOrderInsertAsync(string DOID, string PC_ID, object userState) {
            // Lazily creates the delegate.
            if ((this.getSelectedDeliveryOrderInsertOperationCompleted == null)) {
                this.getSelectedDeliveryOrderInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedDeliveryOrderInsertOperationCompleted);
            }
            // Starts the background request with the two strings in parameter order.
            this.InvokeAsync("getSelectedDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID}, this.getSelectedDeliveryOrderInsertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedDeliveryOrderInsertCompleted.
        /// </summary>
        private void OngetSelectedDeliveryOrderInsertOperationCompleted(object arg) {
            if ((this.getSelectedDeliveryOrderInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedDeliveryOrderInsertCompleted(this, new getSelectedDeliveryOrderInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/getMiller_Trans_karwaih_Status", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getMiller_Trans_karwaih_Status(string Mill_ID) {
            // Unlike every other operation in this file, this one is keyed by Mill_ID and takes no
            // PC_ID.
            object[] results = this.Invoke("getMiller_Trans_karwaih_Status", new object[] {
                        Mill_ID});
            // Returns the table from the response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getMiller_Trans_karwaih_StatusAsync(string Mill_ID) {
            // Forwards with null state.
            this.getMiller_Trans_karwaih_StatusAsync(Mill_ID, null);
        }
        
        /// <remarks/>
        public void getMiller_Trans_karwaih_StatusAsync(string Mill_ID, object userState) {
            // Creates the delegate on first async call.
            if ((this.getMiller_Trans_karwaih_StatusOperationCompleted == null)) {
                this.getMiller_Trans_karwaih_StatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMiller_Trans_karwaih_StatusOperationCompleted);
            }
            // Sends only Mill_ID.
            this.InvokeAsync("getMiller_Trans_karwaih_Status", new object[] {
                        Mill_ID}, this.getMiller_Trans_karwaih_StatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getMiller_Trans_karwaih_StatusCompleted.
        /// </summary>
        private void OngetMiller_Trans_karwaih_StatusOperationCompleted(object arg) {
            if ((this.getMiller_Trans_karwaih_StatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMiller_Trans_karwaih_StatusCompleted(this, new getMiller_Trans_karwaih_StatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/ChkPrevDOCompletedStatus", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ChkPrevDOCompletedStatus(string DOID, string PC_ID) {
            // DOID first, PC_ID second, the same order as getSelectedDeliveryOrderInsert.
            object[] results = this.Invoke("ChkPrevDOCompletedStatus", new object[] {
                        DOID,
                        PC_ID});
            // Any pass or fail outcome is carried in the returned table, not in an exception,
            // unless the call itself fails.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ChkPrevDOCompletedStatusAsync(string DOID, string PC_ID) {
            // Null-state overload.
            this.ChkPrevDOCompletedStatusAsync(DOID, PC_ID, null);
        }
        
        /// <remarks/>
        public void ChkPrevDOCompletedStatusAsync(string DOID, string PC_ID, object userState) {
            // Lazy delegate creation.
            if ((this.ChkPrevDOCompletedStatusOperationCompleted == null)) {
                this.ChkPrevDOCompletedStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChkPrevDOCompletedStatusOperationCompleted);
            }
            // Starts the request in the background.
            this.InvokeAsync("ChkPrevDOCompletedStatus", new object[] {
                        DOID,
                        PC_ID}, this.ChkPrevDOCompletedStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ChkPrevDOCompletedStatusCompleted.
        /// </summary>
        private void OnChkPrevDOCompletedStatusOperationCompleted(object arg) {
            if ((this.ChkPrevDOCompletedStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChkPrevDOCompletedStatusCompleted(this, new ChkPrevDOCompletedStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/getSelectedMill", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedMill(string PC_ID, string DONumber) {
            // PC_ID comes first and DONumber second; getSelectedMillerRepresentative below uses
            // the same order.
            object[] results = this.Invoke("getSelectedMill", new object[] {
                        PC_ID,
                        DONumber});
            // Returns the table from the response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedMillAsync(string PC_ID, string DONumber) {
            // Forwards with null state.
            this.getSelectedMillAsync(PC_ID, DONumber, null);
        }
        
        /// <remarks/>
        public void getSelectedMillAsync(string PC_ID, string DONumber, object userState) {
            // Creates the delegate once.
            if ((this.getSelectedMillOperationCompleted == null)) {
                this.getSelectedMillOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedMillOperationCompleted);
            }
            // Sends the two strings in parameter order.
            this.InvokeAsync("getSelectedMill", new object[] {
                        PC_ID,
                        DONumber}, this.getSelectedMillOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedMillCompleted.
        /// </summary>
        private void OngetSelectedMillOperationCompleted(object arg) {
            if ((this.getSelectedMillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedMillCompleted(this, new getSelectedMillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/getSelectedMillerRepresentative", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedMillerRepresentative(string PC_ID, string DONumber) {
            // Same argument order as getSelectedMill, so callers can pass the same pair of values
            // to both.
            object[] results = this.Invoke("getSelectedMillerRepresentative", new object[] {
                        PC_ID,
                        DONumber});
            // Returns the table from the response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedMillerRepresentativeAsync(string PC_ID, string DONumber) {
            // Forwards with null state.
            this.getSelectedMillerRepresentativeAsync(PC_ID, DONumber, null);
        }
        
        /// <remarks/>
        public void getSelectedMillerRepresentativeAsync(string PC_ID, string DONumber, object userState) {
            // Lazy delegate creation.
            if ((this.getSelectedMillerRepresentativeOperationCompleted == null)) {
                this.getSelectedMillerRepresentativeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedMillerRepresentativeOperationCompleted);
            }
            // Starts the background request.
            this.InvokeAsync("getSelectedMillerRepresentative", new object[] {
                        PC_ID,
                        DONumber}, this.getSelectedMillerRepresentativeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedMillerRepresentativeCompleted.
        /// </summary>
        private void OngetSelectedMillerRepresentativeOperationCompleted(object arg) {
            if ((this.getSelectedMillerRepresentativeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedMillerRepresentativeCompleted(this, new getSelectedMillerRepresentativeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2627/getSocietyBagsTypeUsed_PaddyVariety", RequestNamespace="https://paddyprocurement.example/societyws2627", ResponseNamespace="https://paddyprocurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeUsed_PaddyVariety(string PaddyVariety, string PC_ID) {
            // PaddyVariety comes first, ahead of PC_ID, unlike the bag lookup
            // getSocietyBagsType_ROP.
            object[] results = this.Invoke("getSocietyBagsTypeUsed_PaddyVariety", new object[] {
                        PaddyVariety,
                        PC_ID});
            // Returns the table from the response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSocietyBagsTypeUsed_PaddyVarietyAsync(string PaddyVariety, string PC_ID) {
            // Forwards to the state-taking overload with a null state object.
            this.getSocietyBagsTypeUsed_PaddyVarietyAsync(PaddyVariety, PC_ID, null);
        }
    }
}
