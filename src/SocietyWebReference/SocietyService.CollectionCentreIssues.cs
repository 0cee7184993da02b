/*
 * Calls remote SOAP operations that take text identifiers, and in some cases DataTables, and
 * return either a DataTable or a string. Each operation is offered in two styles. The blocking
 * style packs the arguments into an object array in parameter order, hands it with the operation
 * name to the base class Invoke, waits for the reply, and casts the first element of the returned
 * array. The non-blocking style creates one SendOrPostCallback per operation on first use, passes
 * it to InvokeAsync, and, when the reply arrives, raises that operation's Completed event from a
 * private handler. Callers must subscribe to that event before starting the call to see the
 * outcome.
 */
namespace SocietyModule.SocietyWebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Shorthand overload that forwards a null user state. The Completed event's UserState will
        /// then be null, so overlapping calls of this operation cannot be told apart through it.
        /// </summary>
        public void getSelectedIssueNoBagsCalculationAsync(string PC_ID, string DONumber) {
            // Delegates to the full overload so the callback setup and the InvokeAsync call live
            // in one place.
            this.getSelectedIssueNoBagsCalculationAsync(PC_ID, DONumber, null);
        }

        /// <summary>
        /// Starts the request and returns without waiting. The reply, and any server or transport
        /// error, is delivered only through getSelectedIssueNoBagsCalculationCompleted, never as a
        /// return value here.
        /// </summary>
        public void getSelectedIssueNoBagsCalculationAsync(string PC_ID, string DONumber, object userState) {
            // The callback delegate is created only on the first async call and kept in the field.
            // Every later call of this operation reuses that same instance instead of allocating a
            // new one.
            if ((this.getSelectedIssueNoBagsCalculationOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the base class
                // completion data into this operation's typed event.
                this.getSelectedIssueNoBagsCalculationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedIssueNoBagsCalculationOperationCompleted);
            }
            // The operation name must match a method on this class that carries
            // SoapDocumentMethodAttribute, because the base class reads the action, namespaces and
            // parameter layout from that method. The array must follow that method's parameter
            // order, here PC_ID then DONumber.
            this.InvokeAsync("getSelectedIssueNoBagsCalculation", new object[] {
                        PC_ID,
                        DONumber}, this.getSelectedIssueNoBagsCalculationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished call. It is posted through the synchronization context that was
        /// current when InvokeAsync was called, so in a UI application it runs on the thread that
        /// started the call.
        /// </summary>
        private void OngetSelectedIssueNoBagsCalculationOperationCompleted(object arg) {
            // With no subscriber the reply, including any error or cancellation, is dropped
            // without notice.
            if ((this.getSelectedIssueNoBagsCalculationCompleted != null)) {
                // InvokeAsync completes its callback with an InvokeCompletedEventArgs, so the cast
                // from object matches what the base class supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific args, which is the only path by which a subscriber reaches
                // the reply.
                this.getSelectedIssueNoBagsCalculationCompleted(this, new getSelectedIssueNoBagsCalculationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the request body is one element named after the operation in
        /// the request namespace, with one child element per argument. The reply is unwrapped the
        /// same way. The first string is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSocietyBagsTypeUsed_PaddyVariety_SK", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeUsed_PaddyVariety_SK(string PaddyVariety, string PC_ID) {
            // Invoke blocks the calling thread until the reply arrives or the proxy Timeout
            // elapses. A SOAP fault is thrown here as a SoapException and an HTTP or network
            // failure as a WebException.
            object[] results = this.Invoke("getSocietyBagsTypeUsed_PaddyVariety_SK", new object[] {
                        PaddyVariety,
                        PC_ID});
            // results[0] holds the deserialized return element. A null passes through the cast
            // unchanged, while an object of another type makes the cast throw
            // InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state, so the completion args carry no caller tag.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVariety_SKAsync(string PaddyVariety, string PC_ID) {
            this.getSocietyBagsTypeUsed_PaddyVariety_SKAsync(PaddyVariety, PC_ID, null);
        }

        /// <summary>
        /// Same pattern as the other async starters. The PaddyVariety and PC_ID values are sent in
        /// that order and the result comes back through
        /// getSocietyBagsTypeUsed_PaddyVariety_SKCompleted.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVariety_SKAsync(string PaddyVariety, string PC_ID, object userState) {
            // Each operation keeps its own callback field. Sharing one field between operations
            // would send a reply to the wrong handler and event type.
            if ((this.getSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted == null)) {
                this.getSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted);
            }
            // The operation name here and in the blocking method above must stay identical, since
            // both resolve the same attribute-bearing method.
            this.InvokeAsync("getSocietyBagsTypeUsed_PaddyVariety_SK", new object[] {
                        PaddyVariety,
                        PC_ID}, this.getSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back on the starting context once the SK variant's request ends, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OngetSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted(object arg) {
            // No subscriber means the DataTable in the reply is discarded.
            if ((this.getSocietyBagsTypeUsed_PaddyVariety_SKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber reads the table from the typed args; the raw object array is not
                // exposed here.
                this.getSocietyBagsTypeUsed_PaddyVariety_SKCompleted(this, new getSocietyBagsTypeUsed_PaddyVariety_SKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as the SK operation, PaddyVariety then PC_ID, but a distinct action
        /// and wrapper element, which is all that tells the two requests apart on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSocietyBagsTypeUsed_PaddyVariety_Buyer", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeUsed_PaddyVariety_Buyer(string PaddyVariety, string PC_ID) {
            // Argument order must match the parameter list. Both parameters are strings, so a swap
            // would compile but send each value under the other's element name.
            object[] results = this.Invoke("getSocietyBagsTypeUsed_PaddyVariety_Buyer", new object[] {
                        PaddyVariety,
                        PC_ID});
            // First element of the reply, cast to DataTable; null stays null.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// Null user state overload for the Buyer variant.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVariety_BuyerAsync(string PaddyVariety, string PC_ID) {
            this.getSocietyBagsTypeUsed_PaddyVariety_BuyerAsync(PaddyVariety, PC_ID, null);
        }

        /// <summary>
        /// Non-blocking form of the Buyer query. Any error surfaces as Error in the Completed event
        /// args instead of being thrown.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVariety_BuyerAsync(string PaddyVariety, string PC_ID, object userState) {
            // Lazily created on the first async call and reused afterwards.
            if ((this.getSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted == null)) {
                this.getSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted);
            }
            // Queues the request with the shared callback and the caller's userState, which comes
            // back unchanged as UserState.
            this.InvokeAsync("getSocietyBagsTypeUsed_PaddyVariety_Buyer", new object[] {
                        PaddyVariety,
                        PC_ID}, this.getSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base class completion into
        /// getSocietyBagsTypeUsed_PaddyVariety_BuyerCompleted.
        /// </summary>
        private void OngetSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted(object arg) {
            // Skips the work entirely when nobody has subscribed.
            if ((this.getSocietyBagsTypeUsed_PaddyVariety_BuyerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSocietyBagsTypeUsed_PaddyVariety_BuyerCompleted(this, new getSocietyBagsTypeUsed_PaddyVariety_BuyerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two DataTables and an identifier, and returns one string. DataTables are written
        /// to XML together with their schema, so the server receives column names and types as well
        /// as the rows.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoSangrahanKendra_soc_Grid", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoSangrahanKendra_soc_Grid(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // The order dt, PC_ID, dtBg must match the parameters. Swapping dt and dtBg would
            // still compile, because both are DataTables, but each table would travel under the
            // other's element name.
            object[] results = this.Invoke("setIssuetoSangrahanKendra_soc_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // The reply is a single string taken from results[0]; a null reply stays null.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void setIssuetoSangrahanKendra_soc_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoSangrahanKendra_soc_GridAsync(dt, PC_ID, dtBg, null);
        }

        /// <summary>
        /// Non-blocking form of the same three-argument call. The tables are serialized when the
        /// request is written, so changing them before the call completes may affect what is sent.
        /// </summary>
        public void setIssuetoSangrahanKendra_soc_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setIssuetoSangrahanKendra_soc_GridOperationCompleted == null)) {
                this.setIssuetoSangrahanKendra_soc_GridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoSangrahanKendra_soc_GridOperationCompleted);
            }
            // The array order dt, PC_ID, dtBg mirrors the blocking method, as the base class maps
            // by position.
            this.InvokeAsync("setIssuetoSangrahanKendra_soc_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoSangrahanKendra_soc_GridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion of the grid submit. The string result is reachable only through the typed
        /// args handed to the Completed event.
        /// </summary>
        private void OnsetIssuetoSangrahanKendra_soc_GridOperationCompleted(object arg) {
            if ((this.setIssuetoSangrahanKendra_soc_GridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoSangrahanKendra_soc_GridCompleted(this, new setIssuetoSangrahanKendra_soc_GridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three-argument shape as setIssuetoSangrahanKendra_soc_Grid, distinguished only by
        /// the action and wrapper element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoSangrahanKendra_soc_Grid_SubVariety", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoSangrahanKendra_soc_Grid_SubVariety(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Positional arguments: dt first, PC_ID second, dtBg third.
            object[] results = this.Invoke("setIssuetoSangrahanKendra_soc_Grid_SubVariety", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // Returns the first reply element as a string.
            return ((string)(results[0]));
        }

        public void setIssuetoSangrahanKendra_soc_Grid_SubVarietyAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoSangrahanKendra_soc_Grid_SubVarietyAsync(dt, PC_ID, dtBg, null);
        }

        /// <summary>
        /// The callback field, the handler and the event are all specific to the SubVariety
        /// operation, so its replies never reach the plain grid handler.
        /// </summary>
        public void setIssuetoSangrahanKendra_soc_Grid_SubVarietyAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            // Created once on first use, then reused.
            if ((this.setIssuetoSangrahanKendra_soc_Grid_SubVarietyOperationCompleted == null)) {
                this.setIssuetoSangrahanKendra_soc_Grid_SubVarietyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoSangrahanKendra_soc_Grid_SubVarietyOperationCompleted);
            }
            this.InvokeAsync("setIssuetoSangrahanKendra_soc_Grid_SubVariety", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoSangrahanKendra_soc_Grid_SubVarietyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the SubVariety Completed event, if anyone subscribed, on the context that started
        /// the call.
        /// </summary>
        private void OnsetIssuetoSangrahanKendra_soc_Grid_SubVarietyOperationCompleted(object arg) {
            if ((this.setIssuetoSangrahanKendra_soc_Grid_SubVarietyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoSangrahanKendra_soc_Grid_SubVarietyCompleted(this, new setIssuetoSangrahanKendra_soc_Grid_SubVarietyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another three-argument submit with its own action. The request body layout is the same
        /// as the other grid operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoSangrahanKendra_soc_Grid_GatePass", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoSangrahanKendra_soc_Grid_GatePass(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Order must stay dt, PC_ID, dtBg to line up with the parameter list read from this
            // method.
            object[] results = this.Invoke("setIssuetoSangrahanKendra_soc_Grid_GatePass", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // A single string comes back as the first and only result element.
            return ((string)(results[0]));
        }

        public void setIssuetoSangrahanKendra_soc_Grid_GatePassAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoSangrahanKendra_soc_Grid_GatePassAsync(dt, PC_ID, dtBg, null);
        }

        /// <summary>
        /// Async start for the GatePass submit. The result and any fault arrive through
        /// setIssuetoSangrahanKendra_soc_Grid_GatePassCompleted.
        /// </summary>
        public void setIssuetoSangrahanKendra_soc_Grid_GatePassAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            // One delegate per operation, allocated on the first call.
            if ((this.setIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted == null)) {
                this.setIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted);
            }
            this.InvokeAsync("setIssuetoSangrahanKendra_soc_Grid_GatePass", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion data to the GatePass event only when it has a subscriber.
        /// </summary>
        private void OnsetIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted(object arg) {
            if ((this.setIssuetoSangrahanKendra_soc_Grid_GatePassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoSangrahanKendra_soc_Grid_GatePassCompleted(this, new setIssuetoSangrahanKendra_soc_Grid_GatePassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action text is split across two literals. Attribute arguments must be constants, and
        /// the + of two string literals is folded at compile time, so the header value is the same
        /// as one unbroken string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setIssuetoSangrahanKendra_soc_Grid_GatePa" +
            "ss_SubVariety", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVariety(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // The operation name here is written in one piece and must equal this method's name
            // exactly, even though the action above is split.
            object[] results = this.Invoke("setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVariety", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // Cast of the first reply element to string.
            return ((string)(results[0]));
        }

        public void setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyAsync(dt, PC_ID, dtBg, null);
        }

        /// <summary>
        /// Non-blocking form of the GatePass SubVariety submit, following the same lazy callback
        /// and InvokeAsync steps as the others.
        /// </summary>
        public void setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyOperationCompleted == null)) {
                this.setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyOperationCompleted);
            }
            // Argument order dt, PC_ID, dtBg, identical to the blocking method above.
            this.InvokeAsync("setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVariety", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the GatePass SubVariety call; it is silent when nothing is
        /// subscribed.
        /// </summary>
        private void OnsetIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyOperationCompleted(object arg) {
            if ((this.setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyCompleted(this, new setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two string arguments, FarmerCode then PC_ID, returning a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedFarmerRegInsertBeejNigam", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerRegInsertBeejNigam(string FarmerCode, string PC_ID) {
            // Both arguments are strings, so their order is the only thing keeping FarmerCode and
            // PC_ID in the right elements.
            object[] results = this.Invoke("getSelectedFarmerRegInsertBeejNigam", new object[] {
                        FarmerCode,
                        PC_ID});
            // A missing or empty reply element gives whatever the serializer produced at index 0;
            // the cast adds no check of its own beyond the type.
            return ((System.Data.DataTable)(results[0]));
        }

        public void getSelectedFarmerRegInsertBeejNigamAsync(string FarmerCode, string PC_ID) {
            this.getSelectedFarmerRegInsertBeejNigamAsync(FarmerCode, PC_ID, null);
        }

        /// <summary>
        /// Async form of the FarmerCode lookup. The userState is handed back unchanged in the
        /// Completed event.
        /// </summary>
        public void getSelectedFarmerRegInsertBeejNigamAsync(string FarmerCode, string PC_ID, object userState) {
            // Initialized on the first async call only.
            if ((this.getSelectedFarmerRegInsertBeejNigamOperationCompleted == null)) {
                this.getSelectedFarmerRegInsertBeejNigamOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerRegInsertBeejNigamOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerRegInsertBeejNigam", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerRegInsertBeejNigamOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the finished call onto getSelectedFarmerRegInsertBeejNigamCompleted.
        /// </summary>
        private void OngetSelectedFarmerRegInsertBeejNigamOperationCompleted(object arg) {
            if ((this.getSelectedFarmerRegInsertBeejNigamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerRegInsertBeejNigamCompleted(this, new getSelectedFarmerRegInsertBeejNigamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-argument submit returning a string, with the same dt, PC_ID, dtBg layout as the
        /// grid operations but its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setReceiptofPaddyBeejNigam", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofPaddyBeejNigam(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Position matters: the base class pairs each array slot with the parameter at the
            // same index.
            object[] results = this.Invoke("setReceiptofPaddyBeejNigam", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // The reply string is the first result element.
            return ((string)(results[0]));
        }

        public void setReceiptofPaddyBeejNigamAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setReceiptofPaddyBeejNigamAsync(dt, PC_ID, dtBg, null);
        }

        /// <summary>
        /// Async form of the receipt submit. Faults show up as Error in the event args, not as an
        /// exception from this call.
        /// </summary>
        public void setReceiptofPaddyBeejNigamAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            // Lazy, one-time delegate creation for this operation.
            if ((this.setReceiptofPaddyBeejNigamOperationCompleted == null)) {
                this.setReceiptofPaddyBeejNigamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofPaddyBeejNigamOperationCompleted);
            }
            this.InvokeAsync("setReceiptofPaddyBeejNigam", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setReceiptofPaddyBeejNigamOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setReceiptofPaddyBeejNigamCompleted when it has a subscriber; otherwise the reply
        /// is lost.
        /// </summary>
        private void OnsetReceiptofPaddyBeejNigamOperationCompleted(object arg) {
            if ((this.setReceiptofPaddyBeejNigamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReceiptofPaddyBeejNigamCompleted(this, new setReceiptofPaddyBeejNigamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only PC_ID, so the wrapper element carries a single child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getGunnyBagsIssue", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getGunnyBagsIssue(string PC_ID) {
            // A one-element argument array matches the single parameter.
            object[] results = this.Invoke("getGunnyBagsIssue", new object[] {
                        PC_ID});
            // The DataTable reply is results[0].
            return ((System.Data.DataTable)(results[0]));
        }

        public void getGunnyBagsIssueAsync(string PC_ID) {
            this.getGunnyBagsIssueAsync(PC_ID, null);
        }

        /// <summary>
        /// Async form of the single-argument query.
        /// </summary>
        public void getGunnyBagsIssueAsync(string PC_ID, object userState) {
            // Reused delegate, built on the first call.
            if ((this.getGunnyBagsIssueOperationCompleted == null)) {
                this.getGunnyBagsIssueOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGunnyBagsIssueOperationCompleted);
            }
            // Queues the request with PC_ID alone, the shared callback and the caller's state.
            this.InvokeAsync("getGunnyBagsIssue", new object[] {
                        PC_ID}, this.getGunnyBagsIssueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the single-argument query, raised on the starting context.
        /// </summary>
        private void OngetGunnyBagsIssueOperationCompleted(object arg) {
            if ((this.getGunnyBagsIssueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGunnyBagsIssueCompleted(this, new getGunnyBagsIssueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single PC_ID argument returning a DataTable; same wrapped literal layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getOldTokenDeletedMaize", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getOldTokenDeletedMaize(string PC_ID) {
            // One argument, one array slot.
            object[] results = this.Invoke("getOldTokenDeletedMaize", new object[] {
                        PC_ID});
            // First reply element, cast to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }

        public void getOldTokenDeletedMaizeAsync(string PC_ID) {
            this.getOldTokenDeletedMaizeAsync(PC_ID, null);
        }

        /// <summary>
        /// Non-blocking form; the result is delivered through getOldTokenDeletedMaizeCompleted.
        /// </summary>
        public void getOldTokenDeletedMaizeAsync(string PC_ID, object userState) {
            // Created once and kept for later calls.
            if ((this.getOldTokenDeletedMaizeOperationCompleted == null)) {
                this.getOldTokenDeletedMaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOldTokenDeletedMaizeOperationCompleted);
            }
            this.InvokeAsync("getOldTokenDeletedMaize", new object[] {
                        PC_ID}, this.getOldTokenDeletedMaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished call to the typed event if it has a subscriber.
        /// </summary>
        private void OngetOldTokenDeletedMaizeOperationCompleted(object arg) {
            if ((this.getOldTokenDeletedMaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOldTokenDeletedMaizeCompleted(this, new getOldTokenDeletedMaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FarmerCode then PC_ID, returning a DataTable, like the other FarmerCode lookups but with
        /// its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedFarmerRegInsertMaize", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerRegInsertMaize(string FarmerCode, string PC_ID) {
            // Array order must match the parameters; both are strings, so a swap would compile
            // unnoticed.
            object[] results = this.Invoke("getSelectedFarmerRegInsertMaize", new object[] {
                        FarmerCode,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }

        public void getSelectedFarmerRegInsertMaizeAsync(string FarmerCode, string PC_ID) {
            this.getSelectedFarmerRegInsertMaizeAsync(FarmerCode, PC_ID, null);
        }

        /// <summary>
        /// Async form of the Maize registration lookup.
        /// </summary>
        public void getSelectedFarmerRegInsertMaizeAsync(string FarmerCode, string PC_ID, object userState) {
            // One-time creation of this operation's callback.
            if ((this.getSelectedFarmerRegInsertMaizeOperationCompleted == null)) {
                this.getSelectedFarmerRegInsertMaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerRegInsertMaizeOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerRegInsertMaize", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerRegInsertMaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the base class results to getSelectedFarmerRegInsertMaizeCompleted.
        /// </summary>
        private void OngetSelectedFarmerRegInsertMaizeOperationCompleted(object arg) {
            if ((this.getSelectedFarmerRegInsertMaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerRegInsertMaizeCompleted(this, new getSelectedFarmerRegInsertMaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another FarmerCode and PC_ID lookup with a distinct action and wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedFarmerReceiptInsert_Maize", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerReceiptInsert_Maize(string FarmerCode, string PC_ID) {
            // Arguments are sent positionally: FarmerCode first, PC_ID second.
            object[] results = this.Invoke("getSelectedFarmerReceiptInsert_Maize", new object[] {
                        FarmerCode,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }

        public void getSelectedFarmerReceiptInsert_MaizeAsync(string FarmerCode, string PC_ID) {
            this.getSelectedFarmerReceiptInsert_MaizeAsync(FarmerCode, PC_ID, null);
        }

        /// <summary>
        /// Non-blocking form; any fault arrives as Error in the event args.
        /// </summary>
        public void getSelectedFarmerReceiptInsert_MaizeAsync(string FarmerCode, string PC_ID, object userState) {
            if ((this.getSelectedFarmerReceiptInsert_MaizeOperationCompleted == null)) {
                this.getSelectedFarmerReceiptInsert_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerReceiptInsert_MaizeOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerReceiptInsert_Maize", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerReceiptInsert_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Silent when nothing is subscribed to the receipt lookup event.
        /// </summary>
        private void OngetSelectedFarmerReceiptInsert_MaizeOperationCompleted(object arg) {
            if ((this.getSelectedFarmerReceiptInsert_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerReceiptInsert_MaizeCompleted(this, new getSelectedFarmerReceiptInsert_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FarmerCode and PC_ID lookup for the token variant, returning a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/getSelectedFarmerTokenInsert_Maize", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerTokenInsert_Maize(string FarmerCode, string PC_ID) {
            // Same positional two-string layout as the other FarmerCode calls.
            object[] results = this.Invoke("getSelectedFarmerTokenInsert_Maize", new object[] {
                        FarmerCode,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }

        public void getSelectedFarmerTokenInsert_MaizeAsync(string FarmerCode, string PC_ID) {
            this.getSelectedFarmerTokenInsert_MaizeAsync(FarmerCode, PC_ID, null);
        }

        /// <summary>
        /// Async form of the token lookup; userState comes back untouched as UserState.
        /// </summary>
        public void getSelectedFarmerTokenInsert_MaizeAsync(string FarmerCode, string PC_ID, object userState) {
            if ((this.getSelectedFarmerTokenInsert_MaizeOperationCompleted == null)) {
                this.getSelectedFarmerTokenInsert_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenInsert_MaizeOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerTokenInsert_Maize", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerTokenInsert_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedFarmerTokenInsert_MaizeCompleted on the context that started the call.
        /// </summary>
        private void OngetSelectedFarmerTokenInsert_MaizeOperationCompleted(object arg) {
            if ((this.getSelectedFarmerTokenInsert_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerTokenInsert_MaizeCompleted(this, new getSelectedFarmerTokenInsert_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one DataTable and PC_ID, with no second table, and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2627/setFarmerTokenMaize", RequestNamespace="https://procurement.example/societyws2627", ResponseNamespace="https://procurement.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerTokenMaize(System.Data.DataTable dt, string PC_ID) {
            // Two-slot array: dt then PC_ID, matching the parameter order.
            object[] results = this.Invoke("setFarmerTokenMaize", new object[] {
                        dt,
                        PC_ID});
            // The string reply is the first result element.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void setFarmerTokenMaizeAsync(System.Data.DataTable dt, string PC_ID) {
            this.setFarmerTokenMaizeAsync(dt, PC_ID, null);
        }

        /// <summary>
        /// Non-blocking form of the token submit. Its reply is reported through the callback wired
        /// below, not returned here.
        /// </summary>
        public void setFarmerTokenMaizeAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            // The delegate is created on the first async call and reused for later ones.
            if ((this.setFarmerTokenMaizeOperationCompleted == null)) {
                this.setFarmerTokenMaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFarmerTokenMaizeOperationCompleted);
            }
            // Queues the request with dt and PC_ID in parameter order and hands userState through
            // to the completion args.
            this.InvokeAsync("setFarmerTokenMaize", new object[] {
                        dt,
                        PC_ID}, this.setFarmerTokenMaizeOperationCompleted, userState);
        }
    }
}
