#pragma warning disable 1591

namespace SocietyModule.SocietyWebReference {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SocietyServiceSoap", Namespace="https://procurement-portal.example/societyws2627")]
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getInternetStatusOperationCompleted;
        private System.Threading.SendOrPostCallback getPCLoginOperationCompleted;
        private System.Threading.SendOrPostCallback getPCLoginNewOperationCompleted;
        private System.Threading.SendOrPostCallback getDateControlOperationCompleted;
        private System.Threading.SendOrPostCallback setInitialUpdateOperationCompleted;
        private System.Threading.SendOrPostCallback getStockPCWsieOperationCompleted;
        private System.Threading.SendOrPostCallback getPCLogoutOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsTypeEmptyOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsTypeUsedOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsTypeUsed_MaizeOperationCompleted;
        private System.Threading.SendOrPostCallback getDateTimeOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerRegInsertforACKOperationCompleted;
        private System.Threading.SendOrPostCallback setFarmerAcknowledgementOperationCompleted;
        private System.Threading.SendOrPostCallback getGunnyBagsRecvOperationCompleted;
        private System.Threading.SendOrPostCallback getPCWiseLockOpenOperationCompleted;
        private System.Threading.SendOrPostCallback getPCWiseLockOpen_FarmerOperationCompleted;
        private System.Threading.SendOrPostCallback setGunnyBagsReceipt_SocietyOperationCompleted;
        private System.Threading.SendOrPostCallback getPCShopMappingDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback getDMOGodownMasterOperationCompleted;
        private System.Threading.SendOrPostCallback getPCMasterOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedMillForPCOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedMillForPCIssueBagsOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsTypeEmpty_ToIssuedOperationCompleted;
        private System.Threading.SendOrPostCallback setGunnyBagsIssueTable_Soc_DynamicOperationCompleted;
        private System.Threading.SendOrPostCallback setPCWisePaddyLockOperationCompleted;
        private System.Threading.SendOrPostCallback getOldTokenDeletedOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerRegInsertOperationCompleted;
        private System.Threading.SendOrPostCallback getInitialOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerRegInsert_ROPOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerRegLoanAccountValidationOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerReceiptInsertOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenInsertOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedPCTokenDateOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenVillageWiseOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmer_popupmsgOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmer_NewLogicTokenQtyOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenVillageWiseReceiptOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback getGovtHolidayDateOperationCompleted;
        private System.Threading.SendOrPostCallback setFarmerTokenOperationCompleted;
        private System.Threading.SendOrPostCallback setFarmerTokenVillageWiseOperationCompleted;
        private System.Threading.SendOrPostCallback setFarmerTokenVillageWise_newlogicOperationCompleted;
        private System.Threading.SendOrPostCallback getTokenDetailsDateWiseOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedGatePassForMillerOperationCompleted;
        private System.Threading.SendOrPostCallback getChkSubvarietystockEntryOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedGatePassForSKOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedTokenForEditOperationCompleted;
        private System.Threading.SendOrPostCallback setFarmerTokenUpdateOperationCompleted;
        private System.Threading.SendOrPostCallback getStatusofPrevROPPustiOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenWiseInsertOperationCompleted;
        private System.Threading.SendOrPostCallback getPaddySubMasterOperationCompleted;
        private System.Threading.SendOrPostCallback setReceiptofPaddy_gridOperationCompleted;
        private System.Threading.SendOrPostCallback setReceiptofPaddy_grid_VillageWiseOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerReceiptForUpdationOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsType_ROPOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenWiseUpdateOperationCompleted;
        private System.Threading.SendOrPostCallback setReceiptofPaddyUpdate22_GridOperationCompleted;
        private System.Threading.SendOrPostCallback setReceiptofPaddyUpdate22_Grid_VillageOperationCompleted;
        private System.Threading.SendOrPostCallback setReceiptDeletedOperationCompleted;
        private System.Threading.SendOrPostCallback setReceiptDeleted_VillageWiseOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedReceiptForPaymentOperationCompleted;
        private System.Threading.SendOrPostCallback setReceiptPaymentOperationCompleted;
        private System.Threading.SendOrPostCallback getAntarYuktkarwaihStatusOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedDeliveryOrderInsertOperationCompleted;
        private System.Threading.SendOrPostCallback getMiller_Trans_karwaih_StatusOperationCompleted;
        private System.Threading.SendOrPostCallback ChkPrevDOCompletedStatusOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedMillOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedMillerRepresentativeOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsTypeUsed_PaddyVarietyOperationCompleted;
        private System.Threading.SendOrPostCallback getSpecialDOBardanaRecvOperationCompleted;
        private System.Threading.SendOrPostCallback getSeepageBagsEntryAlreadyEnteredOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoMiller_Soc_new_GridOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoMiller_Soc_new_Grid_SubVarietyOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoBuyer_Soc_new_GridOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedMillerIssueNoOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedDOSummaryOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsType_IMOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoMiller_Soc_DeletedOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedTransportDeliveryOrderInsertOperationCompleted;
        private System.Threading.SendOrPostCallback ChkPrevTOCompletedStatusOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedIssueNoBagsCalculationOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoSangrahanKendra_soc_GridOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoSangrahanKendra_soc_Grid_SubVarietyOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerRegInsertBeejNigamOperationCompleted;
        private System.Threading.SendOrPostCallback setReceiptofPaddyBeejNigamOperationCompleted;
        private System.Threading.SendOrPostCallback getGunnyBagsIssueOperationCompleted;
        private System.Threading.SendOrPostCallback getOldTokenDeletedMaizeOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerRegInsertMaizeOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerReceiptInsert_MaizeOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenInsert_MaizeOperationCompleted;
        private System.Threading.SendOrPostCallback setFarmerTokenMaizeOperationCompleted;
        private System.Threading.SendOrPostCallback getTokenDetailsDateWise_MaizeOperationCompleted;
        private System.Threading.SendOrPostCallback getStatusofPrevROPPusti_MaizeOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenWiseInsert_MaizeOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsTypeEmpty_MaizeOperationCompleted;
        private System.Threading.SendOrPostCallback setReceiptofMaizeOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedTokenForEdit_MaizeOperationCompleted;
        private System.Threading.SendOrPostCallback setFarmerTokenUpdate_MaizeOperationCompleted;
        private System.Threading.SendOrPostCallback getMaizeSWCGodownOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoSWCGodownsOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedIssueBySWCReturnOperationCompleted;
        private System.Threading.SendOrPostCallback setReturnIssuetoSWCGodownsOperationCompleted;
        private System.Threading.SendOrPostCallback getSelecteBuyerdDeliveryOrderInsertOperationCompleted;
        private System.Threading.SendOrPostCallback ChkBuyerPrevDOCompletedStatusOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedBuyerIssueNoOperationCompleted;
        private System.Threading.SendOrPostCallback getSelectedBuyerDOSummaryOperationCompleted;
        private System.Threading.SendOrPostCallback GetPriorityPaddyWSOperationCompleted;
        private System.Threading.SendOrPostCallback getSocietyBagsType_IBOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoBuyer_Soc_Update_AfterWeightOperationCompleted;
        private System.Threading.SendOrPostCallback setIssuetoBuyer_Soc_DeletedOperationCompleted;
		
        private bool useDefaultCredentialsSetExplicitly;
        
        public SocietyService() {
            this.Url = global::SocietyModule.Properties.Settings.Default.SOCIETY_KMS2627_PROC_SocietyWebReference_SocietyService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event getInternetStatusCompletedEventHandler getInternetStatusCompleted;
        
        public event getPCLoginCompletedEventHandler getPCLoginCompleted;
        
        public event getPCLoginNewCompletedEventHandler getPCLoginNewCompleted;
        
        public event getDateControlCompletedEventHandler getDateControlCompleted;
        
        public event setInitialUpdateCompletedEventHandler setInitialUpdateCompleted;
        
        public event getStockPCWsieCompletedEventHandler getStockPCWsieCompleted;
        
        public event getPCLogoutCompletedEventHandler getPCLogoutCompleted;
        
        public event getSocietyBagsTypeEmptyCompletedEventHandler getSocietyBagsTypeEmptyCompleted;
        
        public event getSocietyBagsTypeUsedCompletedEventHandler getSocietyBagsTypeUsedCompleted;
        
        public event getSocietyBagsTypeUsed_MaizeCompletedEventHandler getSocietyBagsTypeUsed_MaizeCompleted;
        
        public event getDateTimeCompletedEventHandler getDateTimeCompleted;
        
        public event getSelectedFarmerRegInsertforACKCompletedEventHandler getSelectedFarmerRegInsertforACKCompleted;
        
        public event setFarmerAcknowledgementCompletedEventHandler setFarmerAcknowledgementCompleted;
        
        public event getGunnyBagsRecvCompletedEventHandler getGunnyBagsRecvCompleted;
        
        public event getPCWiseLockOpenCompletedEventHandler getPCWiseLockOpenCompleted;
        
        public event getPCWiseLockOpen_FarmerCompletedEventHandler getPCWiseLockOpen_FarmerCompleted;
        
        public event setGunnyBagsReceipt_SocietyCompletedEventHandler setGunnyBagsReceipt_SocietyCompleted;
        
        public event getPCShopMappingDetailsCompletedEventHandler getPCShopMappingDetailsCompleted;
        
        public event getDMOGodownMasterCompletedEventHandler getDMOGodownMasterCompleted;
        
        public event getPCMasterCompletedEventHandler getPCMasterCompleted;
        
        public event getSelectedMillForPCCompletedEventHandler getSelectedMillForPCCompleted;
		
        public event getSelectedMillForPCIssueBagsCompletedEventHandler getSelectedMillForPCIssueBagsCompleted;
        
        public event getSocietyBagsTypeEmpty_ToIssuedCompletedEventHandler getSocietyBagsTypeEmpty_ToIssuedCompleted;
        
        public event setGunnyBagsIssueTable_Soc_DynamicCompletedEventHandler setGunnyBagsIssueTable_Soc_DynamicCompleted;
        
        public event setPCWisePaddyLockCompletedEventHandler setPCWisePaddyLockCompleted;
        
        public event getOldTokenDeletedCompletedEventHandler getOldTokenDeletedCompleted;
        
        public event getSelectedFarmerRegInsertCompletedEventHandler getSelectedFarmerRegInsertCompleted;
        
        public event getInitialCompletedEventHandler getInitialCompleted;
        
        public event getSelectedFarmerRegInsert_ROPCompletedEventHandler getSelectedFarmerRegInsert_ROPCompleted;
        
        public event getSelectedFarmerRegLoanAccountValidationCompletedEventHandler getSelectedFarmerRegLoanAccountValidationCompleted;
        
        public event getSelectedFarmerReceiptInsertCompletedEventHandler getSelectedFarmerReceiptInsertCompleted;
        
        public event getSelectedFarmerTokenInsertCompletedEventHandler getSelectedFarmerTokenInsertCompleted;
        
        public event getSelectedPCTokenDateCompletedEventHandler getSelectedPCTokenDateCompleted;
        
        public event getSelectedFarmerTokenVillageWiseCompletedEventHandler getSelectedFarmerTokenVillageWiseCompleted;
        
        public event getSelectedFarmer_popupmsgCompletedEventHandler getSelectedFarmer_popupmsgCompleted;
        
        public event getSelectedFarmer_NewLogicTokenQtyCompletedEventHandler getSelectedFarmer_NewLogicTokenQtyCompleted;
        
        public event getSelectedFarmerTokenVillageWiseReceiptCompletedEventHandler getSelectedFarmerTokenVillageWiseReceiptCompleted;
        
        public event getSelectedFarmerTokenVillageWiseReceipt_EditCompletedEventHandler getSelectedFarmerTokenVillageWiseReceipt_EditCompleted;
        
        public event getSocietyDetailsCompletedEventHandler getSocietyDetailsCompleted;
        
        public event getGovtHolidayDateCompletedEventHandler getGovtHolidayDateCompleted;
        
        public event setFarmerTokenCompletedEventHandler setFarmerTokenCompleted;
        
        public event setFarmerTokenVillageWiseCompletedEventHandler setFarmerTokenVillageWiseCompleted;
        
        public event setFarmerTokenVillageWise_newlogicCompletedEventHandler setFarmerTokenVillageWise_newlogicCompleted;
        
        public event getTokenDetailsDateWiseCompletedEventHandler getTokenDetailsDateWiseCompleted;
        
        public event getSelectedGatePassForMillerCompletedEventHandler getSelectedGatePassForMillerCompleted;
        
        public event getChkSubvarietystockEntryCompletedEventHandler getChkSubvarietystockEntryCompleted;
        
        public event getSelectedGatePassForSKCompletedEventHandler getSelectedGatePassForSKCompleted;
        
        public event getSelectedTokenForEditCompletedEventHandler getSelectedTokenForEditCompleted;
        
        public event setFarmerTokenUpdateCompletedEventHandler setFarmerTokenUpdateCompleted;
        
        public event getStatusofPrevROPPustiCompletedEventHandler getStatusofPrevROPPustiCompleted;
        
        public event getSelectedFarmerTokenWiseInsertCompletedEventHandler getSelectedFarmerTokenWiseInsertCompleted;
        
        public event getPaddySubMasterCompletedEventHandler getPaddySubMasterCompleted;
        
        public event setReceiptofPaddy_gridCompletedEventHandler setReceiptofPaddy_gridCompleted;
        
        public event setReceiptofPaddy_grid_VillageWiseCompletedEventHandler setReceiptofPaddy_grid_VillageWiseCompleted;
        
        public event getSelectedFarmerReceiptForUpdationCompletedEventHandler getSelectedFarmerReceiptForUpdationCompleted;
        
        public event getSocietyBagsType_ROPCompletedEventHandler getSocietyBagsType_ROPCompleted;
        
        public event getSelectedFarmerTokenWiseUpdateCompletedEventHandler getSelectedFarmerTokenWiseUpdateCompleted;
        
        public event setReceiptofPaddyUpdate22_GridCompletedEventHandler setReceiptofPaddyUpdate22_GridCompleted;
        
        public event setReceiptofPaddyUpdate22_Grid_VillageCompletedEventHandler setReceiptofPaddyUpdate22_Grid_VillageCompleted;
        
        public event setReceiptDeletedCompletedEventHandler setReceiptDeletedCompleted;
        
        public event setReceiptDeleted_VillageWiseCompletedEventHandler setReceiptDeleted_VillageWiseCompleted;
        
        public event getSelectedReceiptForPaymentCompletedEventHandler getSelectedReceiptForPaymentCompleted;
        
        public event setReceiptPaymentCompletedEventHandler setReceiptPaymentCompleted;
        
        public event getAntarYuktkarwaihStatusCompletedEventHandler getAntarYuktkarwaihStatusCompleted;
        
        public event getSelectedDeliveryOrderInsertCompletedEventHandler getSelectedDeliveryOrderInsertCompleted;
        
        public event getMiller_Trans_karwaih_StatusCompletedEventHandler getMiller_Trans_karwaih_StatusCompleted;
        
        public event ChkPrevDOCompletedStatusCompletedEventHandler ChkPrevDOCompletedStatusCompleted;
        
        public event getSelectedMillCompletedEventHandler getSelectedMillCompleted;
        
        public event getSelectedMillerRepresentativeCompletedEventHandler getSelectedMillerRepresentativeCompleted;
        
        public event getSocietyBagsTypeUsed_PaddyVarietyCompletedEventHandler getSocietyBagsTypeUsed_PaddyVarietyCompleted;
        
        public event getSpecialDOBardanaRecvCompletedEventHandler getSpecialDOBardanaRecvCompleted;
        
        public event getSeepageBagsEntryAlreadyEnteredCompletedEventHandler getSeepageBagsEntryAlreadyEnteredCompleted;
        
        public event setIssuetoMiller_Soc_new_GridCompletedEventHandler setIssuetoMiller_Soc_new_GridCompleted;
        
        public event setIssuetoMiller_Soc_new_Grid_SubVarietyCompletedEventHandler setIssuetoMiller_Soc_new_Grid_SubVarietyCompleted;
        
        public event setIssuetoMiller_Soc_new_Grid_GatePassCompletedEventHandler setIssuetoMiller_Soc_new_Grid_GatePassCompleted;
        
        public event setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyCompletedEventHandler setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyCompleted;
        
        public event setIssuetoBuyer_Soc_new_GridCompletedEventHandler setIssuetoBuyer_Soc_new_GridCompleted;
        
        public event getSelectedMillerIssueNoCompletedEventHandler getSelectedMillerIssueNoCompleted;
        
        public event getSelectedDOSummaryCompletedEventHandler getSelectedDOSummaryCompleted;
        
        public event getSocietyBagsType_IMCompletedEventHandler getSocietyBagsType_IMCompleted;
        
        public event setIssuetoMiller_Soc_Update_AfterWeight22CompletedEventHandler setIssuetoMiller_Soc_Update_AfterWeight22Completed;
        
        public event setIssuetoMiller_Soc_DeletedCompletedEventHandler setIssuetoMiller_Soc_DeletedCompleted;
        
        public event getSelectedTransportDeliveryOrderInsertCompletedEventHandler getSelectedTransportDeliveryOrderInsertCompleted;
        
        public event ChkPrevTOCompletedStatusCompletedEventHandler ChkPrevTOCompletedStatusCompleted;
        
        public event getSelectedIssueNoBagsCalculationCompletedEventHandler getSelectedIssueNoBagsCalculationCompleted;
        
        public event getSocietyBagsTypeUsed_PaddyVariety_SKCompletedEventHandler getSocietyBagsTypeUsed_PaddyVariety_SKCompleted;
        
        public event getSocietyBagsTypeUsed_PaddyVariety_BuyerCompletedEventHandler getSocietyBagsTypeUsed_PaddyVariety_BuyerCompleted;
        
        public event setIssuetoSangrahanKendra_soc_GridCompletedEventHandler setIssuetoSangrahanKendra_soc_GridCompleted;
        
        public event setIssuetoSangrahanKendra_soc_Grid_SubVarietyCompletedEventHandler setIssuetoSangrahanKendra_soc_Grid_SubVarietyCompleted;
        
        public event setIssuetoSangrahanKendra_soc_Grid_GatePassCompletedEventHandler setIssuetoSangrahanKendra_soc_Grid_GatePassCompleted;
        
        public event setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyCompletedEventHandler setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyCompleted;
        
        public event getSelectedFarmerRegInsertBeejNigamCompletedEventHandler getSelectedFarmerRegInsertBeejNigamCompleted;
        
        public event setReceiptofPaddyBeejNigamCompletedEventHandler setReceiptofPaddyBeejNigamCompleted;
        
        public event getGunnyBagsIssueCompletedEventHandler getGunnyBagsIssueCompleted;
        
        public event getOldTokenDeletedMaizeCompletedEventHandler getOldTokenDeletedMaizeCompleted;
        
        public event getSelectedFarmerRegInsertMaizeCompletedEventHandler getSelectedFarmerRegInsertMaizeCompleted;
        
        public event getSelectedFarmerReceiptInsert_MaizeCompletedEventHandler getSelectedFarmerReceiptInsert_MaizeCompleted;
        
        public event getSelectedFarmerTokenInsert_MaizeCompletedEventHandler getSelectedFarmerTokenInsert_MaizeCompleted;
        
        public event setFarmerTokenMaizeCompletedEventHandler setFarmerTokenMaizeCompleted;
        
        public event getTokenDetailsDateWise_MaizeCompletedEventHandler getTokenDetailsDateWise_MaizeCompleted;
        
        public event getStatusofPrevROPPusti_MaizeCompletedEventHandler getStatusofPrevROPPusti_MaizeCompleted;
        
        public event getSelectedFarmerTokenWiseInsert_MaizeCompletedEventHandler getSelectedFarmerTokenWiseInsert_MaizeCompleted;
        
        public event getSocietyBagsTypeEmpty_MaizeCompletedEventHandler getSocietyBagsTypeEmpty_MaizeCompleted;
        
        public event setReceiptofMaizeCompletedEventHandler setReceiptofMaizeCompleted;
        
        public event getSelectedTokenForEdit_MaizeCompletedEventHandler getSelectedTokenForEdit_MaizeCompleted;
        
        public event setFarmerTokenUpdate_MaizeCompletedEventHandler setFarmerTokenUpdate_MaizeCompleted;
        
        public event getMaizeSWCGodownCompletedEventHandler getMaizeSWCGodownCompleted;
        
        public event setIssuetoSWCGodownsCompletedEventHandler setIssuetoSWCGodownsCompleted;
        
        public event getSelectedIssueBySWCReturnCompletedEventHandler getSelectedIssueBySWCReturnCompleted;
        
        public event setReturnIssuetoSWCGodownsCompletedEventHandler setReturnIssuetoSWCGodownsCompleted;
        
        public event getSelecteBuyerdDeliveryOrderInsertCompletedEventHandler getSelecteBuyerdDeliveryOrderInsertCompleted;
        
        public event ChkBuyerPrevDOCompletedStatusCompletedEventHandler ChkBuyerPrevDOCompletedStatusCompleted;
        
        public event getSelectedBuyerIssueNoCompletedEventHandler getSelectedBuyerIssueNoCompleted;
        
        public event getSelectedBuyerDOSummaryCompletedEventHandler getSelectedBuyerDOSummaryCompleted;
        
        public event GetPriorityPaddyWSCompletedEventHandler GetPriorityPaddyWSCompleted;
        
        public event getSocietyBagsType_IBCompletedEventHandler getSocietyBagsType_IBCompleted;
        
        public event setIssuetoBuyer_Soc_Update_AfterWeightCompletedEventHandler setIssuetoBuyer_Soc_Update_AfterWeightCompleted;
        
        public event setIssuetoBuyer_Soc_DeletedCompletedEventHandler setIssuetoBuyer_Soc_DeletedCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/getInternetStatus", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool getInternetStatus() {
            object[] results = this.Invoke("getInternetStatus", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void getInternetStatusAsync() {
            this.getInternetStatusAsync(null);
        }
        
        public void getInternetStatusAsync(object userState) {
            if ((this.getInternetStatusOperationCompleted == null)) {
                this.getInternetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInternetStatusOperationCompleted);
            }
            this.InvokeAsync("getInternetStatus", new object[0], this.getInternetStatusOperationCompleted, userState);
        }
        
        private void OngetInternetStatusOperationCompleted(object arg) {
            if ((this.getInternetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInternetStatusCompleted(this, new getInternetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/getPCLogin", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPCLogin(string PC_ID, string pwd, string MacAddress, string IPAddress) {
            object[] results = this.Invoke("getPCLogin", new object[] {
                        PC_ID,
                        pwd,
                        MacAddress,
                        IPAddress});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getPCLoginAsync(string PC_ID, string pwd, string MacAddress, string IPAddress) {
            this.getPCLoginAsync(PC_ID, pwd, MacAddress, IPAddress, null);
        }
        
        public void getPCLoginAsync(string PC_ID, string pwd, string MacAddress, string IPAddress, object userState) {
            if ((this.getPCLoginOperationCompleted == null)) {
                this.getPCLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPCLoginOperationCompleted);
            }
            this.InvokeAsync("getPCLogin", new object[] {
                        PC_ID,
                        pwd,
                        MacAddress,
                        IPAddress}, this.getPCLoginOperationCompleted, userState);
        }
        
        private void OngetPCLoginOperationCompleted(object arg) {
            if ((this.getPCLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPCLoginCompleted(this, new getPCLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/getPCLoginNew", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPCLoginNew(string PC_ID, string pwd, string MacAddress, string IPAddress, string TokenKey) {
            object[] results = this.Invoke("getPCLoginNew", new object[] {
                        PC_ID,
                        pwd,
                        MacAddress,
                        IPAddress,
                        TokenKey});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getPCLoginNewAsync(string PC_ID, string pwd, string MacAddress, string IPAddress, string TokenKey) {
            this.getPCLoginNewAsync(PC_ID, pwd, MacAddress, IPAddress, TokenKey, null);
        }
        
        public void getPCLoginNewAsync(string PC_ID, string pwd, string MacAddress, string IPAddress, string TokenKey, object userState) {
            if ((this.getPCLoginNewOperationCompleted == null)) {
                this.getPCLoginNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPCLoginNewOperationCompleted);
            }
            this.InvokeAsync("getPCLoginNew", new object[] {
                        PC_ID,
                        pwd,
                        MacAddress,
                        IPAddress,
                        TokenKey}, this.getPCLoginNewOperationCompleted, userState);
        }
        
        private void OngetPCLoginNewOperationCompleted(object arg) {
            if ((this.getPCLoginNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPCLoginNewCompleted(this, new getPCLoginNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/getStockPCWsie", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getStockPCWsie(string PC_ID) {
            object[] results = this.Invoke("getStockPCWsie", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getStockPCWsieAsync(string PC_ID) {
            this.getStockPCWsieAsync(PC_ID, null);
        }
        
        public void getStockPCWsieAsync(string PC_ID, object userState) {
            if ((this.getStockPCWsieOperationCompleted == null)) {
                this.getStockPCWsieOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockPCWsieOperationCompleted);
            }
            this.InvokeAsync("getStockPCWsie", new object[] {
                        PC_ID}, this.getStockPCWsieOperationCompleted, userState);
        }
        
        private void OngetStockPCWsieOperationCompleted(object arg) {
            if ((this.getStockPCWsieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockPCWsieCompleted(this, new getStockPCWsieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/getDMOGodownMaster", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getDMOGodownMaster(string DistID) {
            object[] results = this.Invoke("getDMOGodownMaster", new object[] {
                        DistID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getDMOGodownMasterAsync(string DistID) {
            this.getDMOGodownMasterAsync(DistID, null);
        }
        
        public void getDMOGodownMasterAsync(string DistID, object userState) {
            if ((this.getDMOGodownMasterOperationCompleted == null)) {
                this.getDMOGodownMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDMOGodownMasterOperationCompleted);
            }
            this.InvokeAsync("getDMOGodownMaster", new object[] {
                        DistID}, this.getDMOGodownMasterOperationCompleted, userState);
        }
        
        private void OngetDMOGodownMasterOperationCompleted(object arg) {
            if ((this.getDMOGodownMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDMOGodownMasterCompleted(this, new getDMOGodownMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/getPCMaster", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPCMaster(string DistID, string PC_ID) {
            object[] results = this.Invoke("getPCMaster", new object[] {
                        DistID,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getPCMasterAsync(string DistID, string PC_ID) {
            this.getPCMasterAsync(DistID, PC_ID, null);
        }
        
        public void getPCMasterAsync(string DistID, string PC_ID, object userState) {
            if ((this.getPCMasterOperationCompleted == null)) {
                this.getPCMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPCMasterOperationCompleted);
            }
            this.InvokeAsync("getPCMaster", new object[] {
                        DistID,
                        PC_ID}, this.getPCMasterOperationCompleted, userState);
        }
        
        private void OngetPCMasterOperationCompleted(object arg) {
            if ((this.getPCMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPCMasterCompleted(this, new getPCMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/getSelectedMillForPC", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedMillForPC(string PC_ID) {
            object[] results = this.Invoke("getSelectedMillForPC", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedMillForPCAsync(string PC_ID) {
            this.getSelectedMillForPCAsync(PC_ID, null);
        }
        
        public void getSelectedMillForPCAsync(string PC_ID, object userState) {
            if ((this.getSelectedMillForPCOperationCompleted == null)) {
                this.getSelectedMillForPCOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedMillForPCOperationCompleted);
            }
            this.InvokeAsync("getSelectedMillForPC", new object[] {
                        PC_ID}, this.getSelectedMillForPCOperationCompleted, userState);
        }
        
        private void OngetSelectedMillForPCOperationCompleted(object arg) {
            if ((this.getSelectedMillForPCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedMillForPCCompleted(this, new getSelectedMillForPCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/getSelectedMillForPCIssueBags", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedMillForPCIssueBags(string PC_ID) {
            object[] results = this.Invoke("getSelectedMillForPCIssueBags", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedMillForPCIssueBagsAsync(string PC_ID) {
            this.getSelectedMillForPCIssueBagsAsync(PC_ID, null);
        }
        
        public void getSelectedMillForPCIssueBagsAsync(string PC_ID, object userState) {
            if ((this.getSelectedMillForPCIssueBagsOperationCompleted == null)) {
                this.getSelectedMillForPCIssueBagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedMillForPCIssueBagsOperationCompleted);
            }
            this.InvokeAsync("getSelectedMillForPCIssueBags", new object[] {
                        PC_ID}, this.getSelectedMillForPCIssueBagsOperationCompleted, userState);
        }
        
        private void OngetSelectedMillForPCIssueBagsOperationCompleted(object arg) {
            if ((this.getSelectedMillForPCIssueBagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedMillForPCIssueBagsCompleted(this, new getSelectedMillForPCIssueBagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/getPCWiseLockOpen", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPCWiseLockOpen(string PC_ID) {
            object[] results = this.Invoke("getPCWiseLockOpen", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getPCWiseLockOpenAsync(string PC_ID) {
            this.getPCWiseLockOpenAsync(PC_ID, null);
        }
        
        public void getPCWiseLockOpenAsync(string PC_ID, object userState) {
            if ((this.getPCWiseLockOpenOperationCompleted == null)) {
                this.getPCWiseLockOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPCWiseLockOpenOperationCompleted);
            }
            this.InvokeAsync("getPCWiseLockOpen", new object[] {
                        PC_ID}, this.getPCWiseLockOpenOperationCompleted, userState);
        }
        
        private void OngetPCWiseLockOpenOperationCompleted(object arg) {
            if ((this.getPCWiseLockOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPCWiseLockOpenCompleted(this, new getPCWiseLockOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/getSocietyBagsTypeEmpty_ToIssued", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeEmpty_ToIssued(string PC_ID) {
            object[] results = this.Invoke("getSocietyBagsTypeEmpty_ToIssued", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSocietyBagsTypeEmpty_ToIssuedAsync(string PC_ID) {
            this.getSocietyBagsTypeEmpty_ToIssuedAsync(PC_ID, null);
        }
        
        public void getSocietyBagsTypeEmpty_ToIssuedAsync(string PC_ID, object userState) {
            if ((this.getSocietyBagsTypeEmpty_ToIssuedOperationCompleted == null)) {
                this.getSocietyBagsTypeEmpty_ToIssuedOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsTypeEmpty_ToIssuedOperationCompleted);
            }
            this.InvokeAsync("getSocietyBagsTypeEmpty_ToIssued", new object[] {
                        PC_ID}, this.getSocietyBagsTypeEmpty_ToIssuedOperationCompleted, userState);
        }
        
        private void OngetSocietyBagsTypeEmpty_ToIssuedOperationCompleted(object arg) {
            if ((this.getSocietyBagsTypeEmpty_ToIssuedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSocietyBagsTypeEmpty_ToIssuedCompleted(this, new getSocietyBagsTypeEmpty_ToIssuedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement-portal.example/societyws2627/setGunnyBagsIssueTable_Soc_Dynamic", RequestNamespace="https://procurement-portal.example/societyws2627", ResponseNamespace="https://procurement-portal.example/societyws2627", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setGunnyBagsIssueTable_Soc_Dynamic(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            object[] results = this.Invoke("setGunnyBagsIssueTable_Soc_Dynamic", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            return ((string)(results[0]));
        }
        
        public void setGunnyBagsIssueTable_Soc_DynamicAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setGunnyBagsIssueTable_Soc_DynamicAsync(dt, PC_ID, dtBg, null);
        }
        
        public void setGunnyBagsIssueTable_Soc_DynamicAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setGunnyBagsIssueTable_Soc_DynamicOperationCompleted == null)) {
                this.setGunnyBagsIssueTable_Soc_DynamicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGunnyBagsIssueTable_Soc_DynamicOperationCompleted);
            }
            this.InvokeAsync("setGunnyBagsIssueTable_Soc_Dynamic", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setGunnyBagsIssueTable_Soc_DynamicOperationCompleted, userState);
        }
        
        private void OnsetGunnyBagsIssueTable_Soc_DynamicOperationCompleted(object arg) {
            if ((this.setGunnyBagsIssueTable_Soc_DynamicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setGunnyBagsIssueTable_Soc_DynamicCompleted(this, new setGunnyBagsIssueTable_Soc_DynamicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
