namespace SocietyModule.SocietyWebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getChkSubvarietystockEntryCompletedEventHandler(object sender, getChkSubvarietystockEntryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getDMOGodownMasterCompletedEventHandler(object sender, getDMOGodownMasterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getDateControlCompletedEventHandler(object sender, getDateControlCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getDateTimeCompletedEventHandler(object sender, getDateTimeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getGovtHolidayDateCompletedEventHandler(object sender, getGovtHolidayDateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getGunnyBagsIssueCompletedEventHandler(object sender, getGunnyBagsIssueCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getGunnyBagsRecvCompletedEventHandler(object sender, getGunnyBagsRecvCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getInitialCompletedEventHandler(object sender, getInitialCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getInternetStatusCompletedEventHandler(object sender, getInternetStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getMaizeSWCGodownCompletedEventHandler(object sender, getMaizeSWCGodownCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getMiller_Trans_karwaih_StatusCompletedEventHandler(object sender, getMiller_Trans_karwaih_StatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getOldTokenDeletedCompletedEventHandler(object sender, getOldTokenDeletedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getOldTokenDeletedMaizeCompletedEventHandler(object sender, getOldTokenDeletedMaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getPCLoginCompletedEventHandler(object sender, getPCLoginCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getPCLoginNewCompletedEventHandler(object sender, getPCLoginNewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getPCLogoutCompletedEventHandler(object sender, getPCLogoutCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getPCMasterCompletedEventHandler(object sender, getPCMasterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getPCShopMappingDetailsCompletedEventHandler(object sender, getPCShopMappingDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getPCWiseLockOpenCompletedEventHandler(object sender, getPCWiseLockOpenCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getPCWiseLockOpen_FarmerCompletedEventHandler(object sender, getPCWiseLockOpen_FarmerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getPaddySubMasterCompletedEventHandler(object sender, getPaddySubMasterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSeepageBagsEntryAlreadyEnteredCompletedEventHandler(object sender, getSeepageBagsEntryAlreadyEnteredCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelecteBuyerdDeliveryOrderInsertCompletedEventHandler(object sender, getSelecteBuyerdDeliveryOrderInsertCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedBuyerDOSummaryCompletedEventHandler(object sender, getSelectedBuyerDOSummaryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedBuyerIssueNoCompletedEventHandler(object sender, getSelectedBuyerIssueNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedDOSummaryCompletedEventHandler(object sender, getSelectedDOSummaryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedDeliveryOrderInsertCompletedEventHandler(object sender, getSelectedDeliveryOrderInsertCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerReceiptForUpdationCompletedEventHandler(object sender, getSelectedFarmerReceiptForUpdationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerReceiptInsertCompletedEventHandler(object sender, getSelectedFarmerReceiptInsertCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerReceiptInsert_MaizeCompletedEventHandler(object sender, getSelectedFarmerReceiptInsert_MaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerRegInsertBeejNigamCompletedEventHandler(object sender, getSelectedFarmerRegInsertBeejNigamCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerRegInsertCompletedEventHandler(object sender, getSelectedFarmerRegInsertCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerRegInsertMaizeCompletedEventHandler(object sender, getSelectedFarmerRegInsertMaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerRegInsert_ROPCompletedEventHandler(object sender, getSelectedFarmerRegInsert_ROPCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerRegInsertforACKCompletedEventHandler(object sender, getSelectedFarmerRegInsertforACKCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerRegLoanAccountValidationCompletedEventHandler(object sender, getSelectedFarmerRegLoanAccountValidationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerTokenInsertCompletedEventHandler(object sender, getSelectedFarmerTokenInsertCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerTokenInsert_MaizeCompletedEventHandler(object sender, getSelectedFarmerTokenInsert_MaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerTokenVillageWiseCompletedEventHandler(object sender, getSelectedFarmerTokenVillageWiseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerTokenVillageWiseReceiptCompletedEventHandler(object sender, getSelectedFarmerTokenVillageWiseReceiptCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerTokenVillageWiseReceipt_EditCompletedEventHandler(object sender, getSelectedFarmerTokenVillageWiseReceipt_EditCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerTokenWiseInsertCompletedEventHandler(object sender, getSelectedFarmerTokenWiseInsertCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerTokenWiseInsert_MaizeCompletedEventHandler(object sender, getSelectedFarmerTokenWiseInsert_MaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmerTokenWiseUpdateCompletedEventHandler(object sender, getSelectedFarmerTokenWiseUpdateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmer_NewLogicTokenQtyCompletedEventHandler(object sender, getSelectedFarmer_NewLogicTokenQtyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedFarmer_popupmsgCompletedEventHandler(object sender, getSelectedFarmer_popupmsgCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedGatePassForMillerCompletedEventHandler(object sender, getSelectedGatePassForMillerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedGatePassForSKCompletedEventHandler(object sender, getSelectedGatePassForSKCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedIssueBySWCReturnCompletedEventHandler(object sender, getSelectedIssueBySWCReturnCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedIssueNoBagsCalculationCompletedEventHandler(object sender, getSelectedIssueNoBagsCalculationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedMillCompletedEventHandler(object sender, getSelectedMillCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedMillForPCCompletedEventHandler(object sender, getSelectedMillForPCCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedMillForPCIssueBagsCompletedEventHandler(object sender, getSelectedMillForPCIssueBagsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedMillerIssueNoCompletedEventHandler(object sender, getSelectedMillerIssueNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedMillerRepresentativeCompletedEventHandler(object sender, getSelectedMillerRepresentativeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedPCTokenDateCompletedEventHandler(object sender, getSelectedPCTokenDateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedReceiptForPaymentCompletedEventHandler(object sender, getSelectedReceiptForPaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedTokenForEditCompletedEventHandler(object sender, getSelectedTokenForEditCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedTokenForEdit_MaizeCompletedEventHandler(object sender, getSelectedTokenForEdit_MaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSelectedTransportDeliveryOrderInsertCompletedEventHandler(object sender, getSelectedTransportDeliveryOrderInsertCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsTypeEmptyCompletedEventHandler(object sender, getSocietyBagsTypeEmptyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsTypeEmpty_MaizeCompletedEventHandler(object sender, getSocietyBagsTypeEmpty_MaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsTypeEmpty_ToIssuedCompletedEventHandler(object sender, getSocietyBagsTypeEmpty_ToIssuedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsTypeUsedCompletedEventHandler(object sender, getSocietyBagsTypeUsedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsTypeUsed_MaizeCompletedEventHandler(object sender, getSocietyBagsTypeUsed_MaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsTypeUsed_PaddyVarietyCompletedEventHandler(object sender, getSocietyBagsTypeUsed_PaddyVarietyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsTypeUsed_PaddyVariety_BuyerCompletedEventHandler(object sender, getSocietyBagsTypeUsed_PaddyVariety_BuyerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsTypeUsed_PaddyVariety_SKCompletedEventHandler(object sender, getSocietyBagsTypeUsed_PaddyVariety_SKCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsType_IBCompletedEventHandler(object sender, getSocietyBagsType_IBCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsType_IMCompletedEventHandler(object sender, getSocietyBagsType_IMCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyBagsType_ROPCompletedEventHandler(object sender, getSocietyBagsType_ROPCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSocietyDetailsCompletedEventHandler(object sender, getSocietyDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getSpecialDOBardanaRecvCompletedEventHandler(object sender, getSpecialDOBardanaRecvCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getStatusofPrevROPPustiCompletedEventHandler(object sender, getStatusofPrevROPPustiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getStatusofPrevROPPusti_MaizeCompletedEventHandler(object sender, getStatusofPrevROPPusti_MaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getStockPCWsieCompletedEventHandler(object sender, getStockPCWsieCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getTokenDetailsDateWiseCompletedEventHandler(object sender, getTokenDetailsDateWiseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void getTokenDetailsDateWise_MaizeCompletedEventHandler(object sender, getTokenDetailsDateWise_MaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setFarmerAcknowledgementCompletedEventHandler(object sender, setFarmerAcknowledgementCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setFarmerTokenCompletedEventHandler(object sender, setFarmerTokenCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setFarmerTokenMaizeCompletedEventHandler(object sender, setFarmerTokenMaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setFarmerTokenUpdateCompletedEventHandler(object sender, setFarmerTokenUpdateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setFarmerTokenUpdate_MaizeCompletedEventHandler(object sender, setFarmerTokenUpdate_MaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setFarmerTokenVillageWiseCompletedEventHandler(object sender, setFarmerTokenVillageWiseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setFarmerTokenVillageWise_newlogicCompletedEventHandler(object sender, setFarmerTokenVillageWise_newlogicCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setGunnyBagsIssueTable_Soc_DynamicCompletedEventHandler(object sender, setGunnyBagsIssueTable_Soc_DynamicCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setGunnyBagsReceipt_SocietyCompletedEventHandler(object sender, setGunnyBagsReceipt_SocietyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setInitialUpdateCompletedEventHandler(object sender, setInitialUpdateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoBuyer_Soc_DeletedCompletedEventHandler(object sender, setIssuetoBuyer_Soc_DeletedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoBuyer_Soc_Update_AfterWeightCompletedEventHandler(object sender, setIssuetoBuyer_Soc_Update_AfterWeightCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoBuyer_Soc_new_GridCompletedEventHandler(object sender, setIssuetoBuyer_Soc_new_GridCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoMiller_Soc_DeletedCompletedEventHandler(object sender, setIssuetoMiller_Soc_DeletedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoMiller_Soc_Update_AfterWeight22CompletedEventHandler(object sender, setIssuetoMiller_Soc_Update_AfterWeight22CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoMiller_Soc_new_GridCompletedEventHandler(object sender, setIssuetoMiller_Soc_new_GridCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoMiller_Soc_new_Grid_GatePassCompletedEventHandler(object sender, setIssuetoMiller_Soc_new_Grid_GatePassCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyCompletedEventHandler(object sender, setIssuetoMiller_Soc_new_Grid_GatePass_SubVarietyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoMiller_Soc_new_Grid_SubVarietyCompletedEventHandler(object sender, setIssuetoMiller_Soc_new_Grid_SubVarietyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoSWCGodownsCompletedEventHandler(object sender, setIssuetoSWCGodownsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoSangrahanKendra_soc_GridCompletedEventHandler(object sender, setIssuetoSangrahanKendra_soc_GridCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoSangrahanKendra_soc_Grid_GatePassCompletedEventHandler(object sender, setIssuetoSangrahanKendra_soc_Grid_GatePassCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyCompletedEventHandler(object sender, setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVarietyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setIssuetoSangrahanKendra_soc_Grid_SubVarietyCompletedEventHandler(object sender, setIssuetoSangrahanKendra_soc_Grid_SubVarietyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setPCWisePaddyLockCompletedEventHandler(object sender, setPCWisePaddyLockCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setReceiptDeletedCompletedEventHandler(object sender, setReceiptDeletedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setReceiptDeleted_VillageWiseCompletedEventHandler(object sender, setReceiptDeleted_VillageWiseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setReceiptPaymentCompletedEventHandler(object sender, setReceiptPaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setReceiptofMaizeCompletedEventHandler(object sender, setReceiptofMaizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setReceiptofPaddyBeejNigamCompletedEventHandler(object sender, setReceiptofPaddyBeejNigamCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setReceiptofPaddyUpdate22_GridCompletedEventHandler(object sender, setReceiptofPaddyUpdate22_GridCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setReceiptofPaddyUpdate22_Grid_VillageCompletedEventHandler(object sender, setReceiptofPaddyUpdate22_Grid_VillageCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setReceiptofPaddy_gridCompletedEventHandler(object sender, setReceiptofPaddy_gridCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setReceiptofPaddy_grid_VillageWiseCompletedEventHandler(object sender, setReceiptofPaddy_grid_VillageWiseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void setReturnIssuetoSWCGodownsCompletedEventHandler(object sender, setReturnIssuetoSWCGodownsCompletedEventArgs e);
}
