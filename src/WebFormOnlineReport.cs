/*
 * Shows society reports rendered by a remote web server inside an embedded WebBrowser, and lets
 * the user preview or print the loaded page. Callers construct the form, then call getReport with
 * a report name, or getPrint with a report name and a record ID. Each of these first asks
 * DOpration whether the internet is reachable and shows its connectivity message when it is not. A
 * matching name becomes a page address, which OpenURLInBrowser hands to the browser. The
 * constructor clears the Internet Explorer page-setup footer for the current user, so pages
 * printed through the two buttons use that setting.
 */
using System;
using System.Data;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class WebFormOnlineReport : Form
    {
        /// <summary>
        /// Created in the constructor with the OLE DB database type, and public so code holding the
        /// form can reach it.
        /// </summary>
        public DataAccess.Common cCommon = null;
        /// <summary>
        /// Created in the constructor and exposed publicly alongside cCommon.
        /// </summary>
        public Data.IniDistSociety iniSocObj = null;
        /// <summary>
        /// Supplies the internet check and the offline message used by getPrint and getReport. As a
        /// field initializer it is created before the constructor body runs.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        public WebFormOnlineReport()
        {
            // Must run first, because it creates webBrowser1 and the buttons and wires the Load,
            // Click, DocumentCompleted and PreviewKeyDown handlers that the rest of the form
            // relies on.
            InitializeComponent();
            this.cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            this.iniSocObj = new Data.IniDistSociety();
            // Runs once per form instance, before any report is requested, so the footer setting
            // is already cleared by the time the user prints.
            IESetupFooter();
        }
        
        private void OpenURLInBrowser(string url)
        {
            // Check if the URL has the HTTP/HTTPS scheme and prepend it if necessary
            if (!url.StartsWith("http://") && !url.StartsWith("https://"))
            {
                url = "http://" + url; // Default to HTTP if not specified
            }
            // new Uri throws UriFormatException for a string it cannot parse. That case is caught
            // and ignored, so the browser keeps whatever page it already shows and the caller
            // receives no error.
            try
            {
                webBrowser1.Navigate(new Uri(url));
            }
            catch (UriFormatException)
            {}
        }
        /// <summary>
        /// Opens one of two receipt pages for a single record, passing ID as the ID query value.
        /// For example, "TokenCurrent" with ID "15" opens PrintCurrentToken.aspx?ID=15. Names are
        /// compared with String.Equals, which is exact and case-sensitive, so reportName must not
        /// be null, and any other name opens nothing.
        /// </summary>
        public void getPrint(string reportName, string ID)
        {
            // Connectivity is checked before the name is inspected, so when offline even an
            // unknown name produces the message.
            if (chkCommon.fnChkInternetConn() == true)
            {
                if (reportName.Equals("TokenCurrent"))
                { string ReportURL = "https://procurement-portal.example/hq26/Societyreport/PrintCurrentToken.aspx?ID=" + ID ?? "";
                    // Names are not trimmed, so "TokenCurrent " with a trailing space misses both
                    // branches and nothing is opened.
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("ROPCurrent"))
                {
                    // ID is appended as given, without escaping, so the caller must pass text that
                    // is already valid in a query string.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_PurchasingReceiptCurrent.aspx?ID=" + ID ?? "";
                    OpenURLInBrowser(ReportURL);
                }
            }
            else
            {
                // On the offline path the user sees DOpration's connectivity message and no
                // navigation happens; the return only ends the method early.
                chkCommon.MsgInternetConnectivity();
                return;
            }
        }
        /// <summary>
        /// Maps a report name to one page on the report server and opens it, passing
        /// GlobalValue.getTokenKey as the PCID query value instead of a per-record ID. Matching is
        /// exact and case-sensitive, so "SKReport" matches nothing. A null name throws, and an
        /// unmatched name leaves the browser as it was without any message. Every page sits under
        /// the same server path, so changing the server address means editing each branch.
        /// </summary>
        public void getReport(string reportName)
        {
            if (chkCommon.fnChkInternetConn() == true)
            {
                // This first test stands on its own; the else-if chain begins at the next if.
                // BEEJNIGAMFARMER is therefore also compared against that chain, which has no
                // branch for it, so only one page opens.
                if (reportName.Equals("BEEJNIGAMFARMER"))
                {
                    // getTokenKey is evaluated on every call, so the URL reflects its current
                    // value. For example, if it holds "P01", this opens
                    // RptFarmerDetailForBeejNigam.aspx?PCID=P01.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptFarmerDetailForBeejNigam.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                // Start of the else-if chain: at most one branch below runs, and the first exact
                // match wins.
                if (reportName.Equals("FARMERADHYIARPT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/AdhiyaFarmersDetails.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("FARMERJOINTRPT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/JointKhasraFarmersDetail.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("BRANCHWISEFARMERREPORT"))
                {
                    // Like every branch in this chain, only PCID is sent; no date or other filter
                    // is passed from this form.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptBranchWiseFarmerDetails.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("BARDANASUMMARY"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptBardanaSummary.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("MILLERBAGSRPT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptMillerBagsReceivedIssued.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("PADDYWISEBARDANAREPORT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptBagsWisePaddyDetails.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("SKREPORT_MAIZE"))
                {
                    // Maize variants and their base reports are separate exact names.
                    // SKREPORT_MAIZE opens RptIssue2SK_Maize.aspx and SKREPORT opens
                    // RptIssue2SK.aspx, so their order in the chain does not affect which one is
                    // chosen.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptIssue2SK_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("SKREPORT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptIssue2SK.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("TOCANCELRPT"))
                {
                    // TOCANCELRPT opens the transport-order cancellation list, while
                    // TOCANCEL_PAWATI further down opens a separate receipt page.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/TOCancellationRpt.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("TOREPORTDETAILS"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/TransDOWiseDetails.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("BARDANARECVRPT"))
                {
                    // BARDANARECVRPT, BARDANAISSRPT and BARDANAISSUEDMO each open their own bags
                    // page; none of them shares a URL with another name.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptBagsReceived.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("BARDANAISSRPT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptBagsIssued.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("BARDANAISSUEDMO"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptBagsIssuedDMO.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("FARMERACK"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptFarmerAck.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("TOKENDELETED"))
                {
                    // TOKENDELETED and the later ROP_DELETED and IM_DELETED names each open a
                    // separate deleted-records page.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptDeletedToken.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("TOKENDETAILSRPT_MAIZE"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptTokenDetailsDateWise_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("TOKENDETAILSRPT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptTokenDetailsDateWise.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("DOCANCELRPT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/DOCancellationRpt.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("DONOTLIFTED"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/DONotLiftedRpt.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("FARMERPAYMENTISSUED_MAIZE"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptFarmerPaymentIssued_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("FARMERPAYMENTISSUED"))
                {
                    // FARMERPAYMENTISSUED and FARMERPAYMENTNOTISSUED differ only by "NOT", and
                    // because matching is exact they never select each other's page.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptFarmerPaymentIssued.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("FARMERPAYMENTNOTISSUED"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptFarmerPaymentNotIssued.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("BANKMILANREPORT_MAIZE"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptPaymentBankMilan_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("BANKMILANREPORT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptPaymentBankMilan.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("TODAYPURCHASINGSUMMARY_MAIZE"))
                {
                    // The maize and base summary pages are separate; a caller wanting the maize
                    // figures must pass the _MAIZE name.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/PaddyProcurmentSummary_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("TODAYPURCHASINGSUMMARY"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/PaddyProcurmentSummary.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("SKANTARYUKT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptAntarYuktKarwahiDetails.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("SKNOTRECEIVED_MAIZE"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptBralevelNotReceived_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("SKFULLRETURN"))
                {
                    // SKFULLRETURN, SKNOTRECEIVED and SKNOTRECEIVED_MAIZE open three different
                    // branch-level pages.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptBralevelfullreturn.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("SKNOTRECEIVED"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptBralevelNotReceived.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("AadharNotVerified"))
                {
                    // Names from here down mix upper and mixed case, so callers must use exactly
                    // the casing written in each test.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptAadharNotVerified.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("LoanDetails"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/LoanDetails.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("Rpt_DeletedFarmer"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptDeletedFarmer.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("SKMILANANTARYUKTREPORT_MAIZE"))
                {
                    // The four Milan names map one-to-one onto RptSocBralevel pages:
                    // AntaryuktMilan with and without _Maize, BagsMilan, and Milan with and
                    // without _Maize.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptSocBralevelAntaryuktMilan_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("SKMILANANTARYUKTREPORT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptSocBralevelAntaryuktMilan.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("SKMILANBAGSREPORT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptSocBralevelBagsMilan.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("SKMILANREPORT_MAIZE"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptSocBralevelMilan_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("SKMILANREPORT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptSocBralevelMilan.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("FARMERVILLAGERPT_MAIZE"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/FarmerReportVillageWise_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("FARMERVILLAGERPT"))
                {
                    // FARMERVILLAGERPT and FarmerReport further down both open
                    // FarmerReportVillageWise.aspx, so either name yields the same page.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/FarmerReportVillageWise.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("TODAYTOKENLIST_MAIZE"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptTokenDetailsNew_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("TODAYTOKENLIST"))
                {
                    // TODAYTOKENLIST opens RptTokenDetailsNew.aspx, which is not the page for
                    // TOKENDETAILSRPT (RptTokenDetailsDateWise.aspx).
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptTokenDetailsNew.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("FARMER_PAWATI"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/PrintPanjiyanCertificate.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("FarmerReport"))
                {
                    // Same target as FARMERVILLAGERPT above; the two branches differ only in the
                    // name they accept.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/FarmerReportVillageWise.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("TokenPawati_Maize"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/PrintToken_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("TokenPawati"))
                {
                    // TokenPawati opens PrintToken.aspx for the current PCID, unlike getPrint's
                    // TokenCurrent, which opens PrintCurrentToken.aspx for a given record ID.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/PrintToken.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("DOCANCEL_PAWATI"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_DeliveryOrderCancelReceipt.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("GB_ISSUEPAWATI"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_GunnyBagsIssueReceipt.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("GB_RECVPAWATI"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_GunnyBagsRecevingReceipt.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("GB_RECVPAWATI_SEEPAGE"))
                {
                    // The seepage receipt has its own name; GB_RECVPAWATI matches only its exact
                    // text, so it never opens this page.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_GunnyBagsRecevingReceipt_Seepage.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("IM_AFTERWTPAWATI"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_IssuetoMillerReceiptAfterWeight.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("IB_AFTERWTPAWATI"))
                {
                    // Miller and buyer receipts each come in after-weight and before-weight forms,
                    // giving four distinct names and pages.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_IssuetoBuyerReceiptAfterWeight.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("IM_BEFOREWTPAWATI"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_IssueToMillerReceiptBeforeWeight.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("IB_BEFOREWTPAWATI"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_IssueToBuyerReceiptBeforeWeight.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("ROP_PAWATI_MAIZE"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_PurchasingReceipt_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("ROP_PAWATI"))
                {
                    // ROP_PAWATI and its _MAIZE and _BEEJ variants each open a separate purchasing
                    // receipt. getPrint's ROPCurrent instead opens
                    // Print_PurchasingReceiptCurrent.aspx with a record ID.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_PurchasingReceipt.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("ROP_PAWATI_BEEJ"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_PurchasingReceipt_Beej.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("AMANAK_PAWATI"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_RejectedBagsIssueReceipt.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("SWC_PAWATI"))
                {
                    // SWC_PAWATI opens the _Maize form of the Sangrahan Kendra receipt, while
                    // SK_PAWATI below opens the base form.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_SangrahanKendraReceipt_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("SK_PAWATI"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_SangrahanKendraReceipt.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("TOCANCEL_PAWATI"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/Print_TransportOrderCancelReceiptt.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("AAJTAKDHANKHARIDIREPORT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RDLCPrint.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("DOREPORT_BUYER"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/DOWiseIssueDetail_Buyer.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("DOREPORT"))
                {
                    // DOREPORT and DOREPORT_BUYER open two different DO-wise issue detail pages.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/DOWiseIssueDetail.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("IB_REPORT_BUYER"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptIssue2Buyer.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);

                }
                else if (reportName.Equals("IM_REPORT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptIssue2Miller.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }

                else if (reportName.Equals("AAJTAK_REPORT_MAIZE"))
                {
                    // Among the procurement reports, AAJTAK_REPORT_MAIZE has its own page,
                    // distinct from PURCHASING_REPORT_MAIZE.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptPaddyProcurment_Maize_AAJTAK.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("PURCHASING_REPORT_MAIZE"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptPaddyProcurment_Maize.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("PURCHASING_REPORT"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptPaddyProcurment.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("PURCHASING_REPORT_BEEJ"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptPaddyProcurment_Beej.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("ROP_DELETED"))
                {
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptPaddyProcurmentDeleted.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
                else if (reportName.Equals("IM_DELETED"))
                {
                    // Final branch: when no name in the chain matches, the method ends without
                    // opening a page or informing the user.
                    string ReportURL = "https://procurement-portal.example/hq26/Societyreport/RptIssue2MillerDeleted.aspx?PCID=" + GlobalValue.getTokenKey ?? "";
                    OpenURLInBrowser(ReportURL);
                }
            }
            else
            {
                // On the offline path the message is shown and nothing is navigated, whatever name
                // was passed.
                chkCommon.MsgInternetConnectivity();
                return;
            }
        }
        /// <summary>
        /// Uses the WebBrowser's own print dialog for the page currently loaded, so page setup,
        /// including the footer cleared in IESetupFooter, comes from the Internet Explorer
        /// settings.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        /// <summary>
        /// Previews the page currently held by the browser. Because navigation is asynchronous, a
        /// report requested a moment earlier may not have finished loading yet.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void WebFormOnlineReport_Load(object sender, EventArgs e)
        {
            // With suppression off, script errors in a loaded report page are reported in dialog
            // boxes instead of being hidden.
            webBrowser1.ScriptErrorsSuppressed = false;
        }

        /// <summary>
        /// Writes an empty string to the footer value under HKCU\Software\Microsoft\Internet
        /// Explorer\PageSetup, which WebBrowser printing reads, so printed reports carry no footer.
        /// The change is per-user and persists after the form closes; the header and other
        /// page-setup values are left untouched.
        /// </summary>
        public void IESetupFooter()
        {
            string IESetupFooter = @"Software\Microsoft\Internet Explorer\PageSetup";
            bool mSubkeyWritable = true;
            string FooterKeyName = "footer";
            object KeyValue = "";
            // Opens the key for writing. OpenSubKey returns null when the key does not exist, and
            // the key is not created here.
            Microsoft.Win32.RegistryKey mKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(IESetupFooter, mSubkeyWritable);
            // Writes the key path to the console only; nothing appears in the form.
            Console.Write(IESetupFooter);
            // If the key is missing, the method returns and the footer setting stays as it is.
            if (mKey == null)
            {
                return;
            }
            // Overwrites an existing footer value or adds one if absent, stored as a string
            // because KeyValue holds a string.
            mKey.SetValue(FooterKeyName, KeyValue);
            // Releases the registry handle once the value is written.
            mKey.Close();
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The handler is wired only to webBrowser1, so sender is that same control and the
            // field keeps referring to it.
            webBrowser1 = sender as WebBrowser;  
        }

        /// <summary>
        /// Wired in the designer but empty, so key handling inside the browser is unchanged.
        /// </summary>
        private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
           
        }
    }
}
