/*
 * Runs the end-of-season finalize steps for a society's local procurement database. The finalize
 * button leads to getFinalizePC, which first compares local paddy totals with the NetStock figures
 * through CheckPaddyStatus. It then runs a long series of check methods; each queries one table,
 * shows its own warning and returns true when work is still open. Only when every check returns
 * false does getFinalize confirm twice, optionally send data over the internet, mark Initial and
 * STOCK as finalized, export, back up and exit the application. Two extra buttons delete earlier
 * verification rows, so those checks must be passed again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Data;
using DataAccess;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace SocietyModule
{
    public partial class FinalizeForm : Form
    {
        /// <summary>
        /// Shared data-access object. The constructor passes it to every Data.* table wrapper
        /// below, so all of them run their SQL through this one Common instance. checkDownloadDate
        /// also builds its own DateControl on it rather than reusing dtCrtlObj.
        /// </summary>
        public DataAccess.Common cCommon = null;
        /// <summary>
        /// Table wrappers created in the constructor. Each check method uses one of them to run SQL
        /// through selectAny or selectAll. The wrapper does not always match the table in the query
        /// text: for example, amtObj runs queries on GunnyBagsReceipt and ReceiptOfPaddy, and
        /// rcptPaddy runs the GunnyBagsReceipt and ReceiptOfMaize counts.
        /// </summary>
        public Data.STOCK stk = null;
        public Data.Initial iniObj = null;
        public Data.DeliveryOrder doObj = null;
        public Data.BonusCheques bCheqObj = null;
        public Data.ReceiptOfPaddy rcptPaddy = null;
        public Data.Parchee parcheeObj = null;
        public Data.IssueToMiller millerobj = null;
        public Data.IssueToSangrahanKendra issSK = null;
        public Data.IssueToFCI issFCI = null;
        public Data.Stg srtg = null;
        public Data.ReceivedBySK skobj = null;
        public Data.DateControl dtCrtlObj = null;
        public Data.GunnyBagsReceipt gbagobj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        public Data.GunnyBagsRemaining gbagRemainingObj = null;
        public Data.Districts distObj = null;
        public Data.ROPBagsReplacingHistory rpDamageObj = null;
        public Data.AmtVerifyStatus amtObj = null;
        public Data.ManualStock msObj = null;
        /// <summary>
        /// Filled by chkGunnyBagsRemaining from the GunnyBagsRemaining rows with Commodity_ID '10',
        /// '11', '12' and '16', in that order. OnceUsed, PDSBags and HDPEBags take part in its
        /// per-type balance tests and in the left-over sum compared with TotalBags.
        /// </summary>
        public long NewBags;
        public long OnceUsed;
        public long PDSBags;
        public long HDPEBags;
        /// <summary>
        /// Set in chkGunnyBagsRemaining as received bags minus empty issues, full-bag issues to
        /// miller and SK, and the deducted transport bags. getGunnyBags only reads it.
        /// getFinalizePC therefore calls chkGunnyBagsRemaining first; otherwise getGunnyBags would
        /// see the initial 0 or a value left from an earlier run.
        /// </summary>
        public long TotalBags = 0;
        /// <summary>
        /// Full-bag totals subtracted when TotalBags is built. The miller value sums IssueToMiller
        /// NewBags+OldBags over non-deleted rows. The SK value sums the three Bags columns of
        /// ReceivedBySK, not of IssueToSangrahanKendra, and has no deleted filter.
        /// </summary>
        public long IssueToBagFullMiller = 0;
        public long IssueToBagFullSK = 0;
        /// <summary>
        /// TotalBagReceived starts as the sum of non-deleted GunnyBagsReceipt bags, excluding
        /// SEEPAGEBAGS and PDSBAGS. It is then raised by the adjusted RecvPDS and lowered by
        /// MaizeHDPE. TotalEmptyBagIssued and TotalEmptyBagIssuedPDS are the NoOfBags sums from
        /// GunnyBagsIssueTable: one for all types, one for PDSBAGS only.
        /// </summary>
        public long TotalBagReceived;
        public long TotalEmptyBagIssued;
        public long TotalEmptyBagIssuedPDS;
        /// <summary>
        /// Total damaged bags read by chkGunnyBagsRemaining from ROPBagsReplacingHistory joined to
        /// non-deleted paddy receipts. An empty sum becomes 0.
        /// </summary>
        public long DamageBags = 0;
        public string startDate = "";
        /// <summary>
        /// One flag per finalize check, set by getFinalizePC; true means that check found open work
        /// and blocks finalizing. bPDSBagsrtn, bMaizeCheqIssued, bMaizePurchasing,
        /// bActiveMaizeParchi and MillerBagsUnUsed are assigned false there instead of from a
        /// check, so their guards always pass. bStkPaddy is set only after every other guard has
        /// passed.
        /// </summary>
        public bool bActiveDO = false;
        public bool bActiveTransDO = false;
        public bool bStkPaddy = false;
        public bool bStkBags = false;
        public bool bActiveParchi = false;
        public bool bActiveMaizeParchi = false;
        public bool bSK = false;
        public bool bFCI = false;
        public bool bNotIssueBonCert = false;
        public bool bCheqIssued = false;
        public bool bMaizeCheqIssued = false;
        public bool bFarCheqIssued = false;
        public bool bChkPushti = false;
        public bool bGunnyBagsRemaining = false;
        public bool bBonusCheq = false;
        public bool bPaddyVoucherEntry = false;
        public bool bTransportBill = false;
        public bool bMaizePurchasing = false;
        public bool bAmanakEntry = false;
        public bool bAccountVerfiy = false;
        public bool bActiveSKReturn = false;
        public Data.NetStock netStockObj = null;
        public bool bPDSBagsrtn = false;
        public bool MillerBagsUnUsed = false;
        public bool bardanaKarwaihstatus = false;
        /// <summary>
        /// Set by RTPaddyToSK as paddy issued to SK minus paddy received by SK. The three weights
        /// are rounded to two decimals. The bag fields hold per-type differences, and RTTotalBags
        /// is the sum of the four bag differences.
        /// </summary>
        public double RTMotaWt = 0;
        public double RTPatlawt = 0;
        public double RTSarnaWt = 0;
        public int RTJuteBags = 0;
        public int RTJuteoldBags = 0;
        public int RTPdsBags = 0;
        public int RTHDPEBags = 0;
        public int RTTotalBags = 0;
        /// <summary>
        /// Written into Initial.VersionNo and assigned to DOpration.VersionNo by getFinalize. The
        /// same text is used for both, so a finalized database carries this marker.
        /// </summary>
        public const string finalizeVersion = "1920.8F";
        /// <summary>
        /// A second Common instance, separate from cCommon. Only its Connection is used, to back
        /// cmd, so the parameterised STOCK updates in RTPaddyToSK go through this connection and
        /// not through the table wrappers.
        /// </summary>
        DataAccess.Common comnObj = new DataAccess.Common(DataAccess.DbType.Oledb);
        /// <summary>
        /// One OleDbCommand reused for every statement in RTPaddyToSK. OleDb binds '?' placeholders
        /// by position, so the parameters are cleared before each new CommandText; leftover
        /// parameters would otherwise be bound in front of the new value.
        /// </summary>
        System.Data.OleDb.OleDbCommand cmd = null;
        /// <summary>
        /// Per-type received-bag totals from GunnyBagsReceipt, filtered by BagsType and excluding
        /// rows whose opration is 'Deleted' or 'INSERT'. RecvOnceUsed also filters on Years '2018'.
        /// RecvPDS is later replaced by the adjustment logic in chkGunnyBagsRemaining.
        /// </summary>
        public long RecvNewBags = 0;
        public long RecvOnceUsed = 0;
        public long RecvPDS = 0;
        public long RecvHDPEBags = 0;
        /// <summary>
        /// Sums of PDSBags and HDPEBags over non-deleted ReceiptOfMaize rows. chkGunnyBagsRemaining
        /// takes them out of the PDS and HDPE figures before the bag balance is tested.
        /// </summary>
        public long MaizePDS = 0;
        public long MaizeHDPE = 0;
        /// <summary>
        /// Issued full-bag counts read from GunnyBagsRemaining rows '04', '05', '06' and '14'.
        /// IssPDS plus TotalEmptyBagIssuedPDS is the reference that RecvPDS is adjusted against.
        /// </summary>
        public long IssNewBags = 0;
        public long IssOnceUsed = 0;
        public long IssPDS = 0;
        public long IssHDPE = 0;
        /// <summary>
        /// Empty-bag issue counts read from GunnyBagsRemaining rows '07', '08', '09' and '15'. Each
        /// is subtracted in the per-type balance test for its bag type.
        /// </summary>
        public long EmptyNewBags = 0;
        public long EmptyOnceUsed = 0;
        public long EmptyPDS = 0;
        public long EmptyHDPE = 0;
        /// <summary>
        /// Damage counts read from GunnyBagsRemaining rows '17', '18', '19' and '20'. Note that
        /// DamageHDPE comes from '19' and DamagePDS from '20'.
        /// </summary>
        public long DamageNewBags = 0;
        public long DamageOnceUsed = 0;
        public long DamagePDS = 0;
        public long DamageHDPE = 0;

        /// <summary>
        /// Received totals per Years value from GunnyBagsReceipt. Recv1213, Recv1314, Recv1516 and
        /// Recv1617 filter JUTEBAGS on Years '2014', '2015', '2018' and '2019'. Recv1415 filters
        /// JUTEBAGSOLD on Years '2017'. RecvMill sums MILLERBAGS with no year filter.
        /// </summary>
        public long Recv1213 = 0;
        public long Recv1314 = 0;
        public long Recv1415 = 0;
        public long Recv1516 = 0;
        public long Recv1617 = 0;
        public long RecvMill = 0;

        /// <summary>
        /// Full-bag issue counts from GunnyBagsRemaining rows '27' to '32', in field order. An
        /// empty value becomes 0.
        /// </summary>
        public long Issue1213 = 0;
        public long Issue1314 = 0;
        public long Issue1415 = 0;
        public long Issue1516 = 0;
        public long Issue1617 = 0;
        public long IssueMill = 0;

        /// <summary>
        /// Empty-bag issue counts from GunnyBagsRemaining rows '33' to '38', in field order. An
        /// empty value becomes 0.
        /// </summary>
        public long EmptyIssue1213 = 0;
        public long EmptyIssue1314 = 0;
        public long EmptyIssue1415 = 0;
        public long EmptyIssue1516 = 0;
        public long EmptyIssue1617 = 0;
        public long EmptyIssueMill = 0;

        /// <summary>
        /// Left-over counts from GunnyBagsRemaining rows '39' to '44'. Each must equal its Recv
        /// value minus its Issue and EmptyIssue values, or chkGunnyBagsRemaining reports a
        /// mismatch.
        /// </summary>
        public long Left1213 = 0;
        public long Left1314 = 0;
        public long Left1415 = 0;
        public long Left1516 = 0;
        public long Left1617 = 0;
        public long LeftMill = 0;
        /// <summary>
        /// Sum of all R_* bag columns in IssuetoSKHistory rows locked 'Y' for this purchase centre.
        /// It is subtracted both from TotalBags and from the left-over sum, so it cancels out of
        /// that comparison.
        /// </summary>
        public long DeductTotParivahanBags = 0;
        /// <summary>
        /// PDS bags received with fromWhereType '7' (RecvReturnPDS) and with any other
        /// fromWhereType (ActualRecvPDS). Both feed the RecvPDS adjustment in
        /// chkGunnyBagsRemaining.
        /// </summary>
        public long RecvReturnPDS = 0;
        public long ActualRecvPDS = 0;
        /// <summary>
        /// btnFinalize_Click reads MaizePurchase from this instance, and chkGunnyBagsRemaining
        /// reads pur_centercode from it.
        /// </summary>
        public Data.IniDistSociety iniSocObj = null;
        public FinalizeForm()
        {
            // InitializeComponent runs first so the designer buttons and their Click handlers
            // exist before any data object is built. No query runs in the constructor; all checks
            // wait for a button click.
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            stk = new Data.STOCK(cCommon);
            iniObj = new Data.Initial(cCommon);
            doObj = new Data.DeliveryOrder(cCommon);
            bCheqObj = new Data.BonusCheques(cCommon);
            rcptPaddy = new Data.ReceiptOfPaddy(cCommon);
            parcheeObj = new Data.Parchee(cCommon);
            millerobj = new Data.IssueToMiller(cCommon);
            issSK = new Data.IssueToSangrahanKendra(cCommon);
            issFCI = new Data.IssueToFCI(cCommon);
            srtg = new Data.Stg(cCommon);
            skobj = new Data.ReceivedBySK(cCommon);
            dtCrtlObj = new Data.DateControl(cCommon);
            gbagobj = new Data.GunnyBagsReceipt(cCommon);
            gunnyissueobj = new Data.GunnyBagsIssueTable(cCommon);
            gbagRemainingObj = new Data.GunnyBagsRemaining(cCommon);
            distObj = new Data.Districts(cCommon);
            netStockObj = new Data.NetStock(cCommon);
            rpDamageObj = new Data.ROPBagsReplacingHistory(cCommon);
            amtObj = new Data.AmtVerifyStatus(cCommon);
            msObj = new Data.ManualStock(cCommon);
            // The command is bound to comnObj's connection, cast to OleDbConnection. The cast only
            // succeeds because comnObj was created with DbType.Oledb.
            cmd = new System.Data.OleDb.OleDbCommand("", (System.Data.OleDb.OleDbConnection)comnObj.Connection);
            iniSocObj = new Data.IniDistSociety();
        }

        /// <summary>
        /// Handler for the finalize button. Only the exact, case-sensitive text "YES" in
        /// MaizePurchase leads to the extra maize prompt. Answering No there shows the
        /// not-finalized message and disposes the form. Any other MaizePurchase value goes straight
        /// to getFinalizePC.
        /// </summary>
        private void btnFinalize_Click(object sender, EventArgs e)
        {
            if (iniSocObj.MaizePurchase.Equals("YES"))
            {
                // The prompt includes CommonTasks.MaizeEndDate formatted day/month/year. The
                // dialog result alone decides whether paddy finalizing goes on.
                if (MessageBox.Show("आपकी सोसाइटी मक्का खरीदी के लिए चयनित की गई है | मक्का खरीदी का कार्य दिनांक " + CommonTasks.MaizeEndDate.ToString("dd/MM/yyyy") + " तक ओपन रहेगा |क्या आप धान उपार्जन का कार्य फाइनलाइज़ करना चाहते है ?|अगर हां तो क्लिक YES अथवा NO पर क्लिक करे| ",
                    "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    getFinalizePC();
                }
                else
                {
                    MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                    // Dispose closes the form and releases its controls. Every refusal path in
                    // this class ends this way, so the user must reopen the form to try again.
                    Dispose();
                }
            }
            else { 
            getFinalizePC();
            }
            
        }

        /// <summary>
        /// Drives the whole finalize decision. It first gets a reconcile code from
        /// CheckPaddyStatus, then runs every blocking check, then walks a nested guard chain over
        /// their flags. getFinalize is reached only when all flags are false, getStockPaddy accepts
        /// or resolves the remaining paddy stock, and the download date is in range.
        /// </summary>
        public void getFinalizePC() 
        {
            int chkPaddyStatus = 0;
             // CheckPaddyStatus returns 0 when totals match. 1, 2 or 3 mean the receipt,
             // miller-issue or SK-issue pair differs. 4 means the NET totals are zero or negative,
             // or an exception occurred. Each non-zero code shows its own message below and
             // disposes the form.
             chkPaddyStatus = CheckPaddyStatus();
             if (chkPaddyStatus == 4)
             {
                 MessageBox.Show(" फाइनलाइज़ेशन के बाद डाटा प्राप्त नहीं हो पाएगा ।\n  अतः पहले इंटरनेट व रनर द्वारा से डाटा प्राप्त करें और फिर उपार्जन फाइनलाइज़ करें  |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                 Dispose();
             }
             else if (chkPaddyStatus == 1)
             {
                 MessageBox.Show(" उपार्जन केन्द्र में खरीदी गई धान की मात्रा व इंटरनेट में धान की मात्रा मे अंतर हैं अत : उपार्जन केन्द्र फाइनलाइज़ नहीं हो सकता है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                 Dispose();

             }
             else if (chkPaddyStatus == 2)
             {
                 MessageBox.Show(" उपार्जन केन्द्र में मिल को जारी धान की मात्रा व इंटरनेट में मिल को जारी धान की मात्रा मे अंतर हैं अत : उपार्जन केन्द्र फाइनलाइज़ नहीं हो सकता है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                 Dispose();

             }
             else if (chkPaddyStatus == 3)
             {
                 MessageBox.Show(" उपार्जन केन्द्र में संग्रहण केन्द्र को जारी धान की मात्रा व इंटरनेट में संग्रहण केन्द्र को जारी धान की मात्रा मे अंतर हैं अत : उपार्जन केन्द्र फाइनलाइज़ नहीं हो सकता है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                 Dispose();
             }
             else
             {
                 // Every check is called here, up front and in this order, and each shows its own
                 // message box when it fails. A user can therefore see several warnings in one run
                 // before the generic not-finalized message.
                 bPaddyVoucherEntry = chkPaddyVoucherEntry();
                 bPDSBagsrtn = false;
                 bardanaKarwaihstatus = chkBardanaRecvingActionCompleteorNot();
                 bActiveDO = getActiveDeliveryOrder();
                 bActiveTransDO = getActiveTransporterDeliveryOrder();
                 bActiveParchi = getActiveParchee();
                 // Must stay before getGunnyBags: chkGunnyBagsRemaining is what computes
                 // TotalBags, which getGunnyBags reads.
                 bGunnyBagsRemaining = chkGunnyBagsRemaining();
                 // Asks a Yes/No question when TotalBags is above 0. Answering Yes makes the flag
                 // true and blocks finalizing.
                 bStkBags = getGunnyBags();
                 bSK = getUnRecycledIssueToSK();
                 bTransportBill = getStatusTransportBillGenerate();
                 bCheqIssued = getChequeIssued();
                 bMaizeCheqIssued = false;
                 bFarCheqIssued = getFarChequeIssued();
                 bChkPushti = chkPushti();
                 bAccountVerfiy = chkAccountVerification();
                 bActiveSKReturn = getActiveRecvBySKReturn();
                 MillerBagsUnUsed = false;
                 bMaizePurchasing = false;
                 bActiveMaizeParchi = false;

                 // Nested guard chain over the flags computed above. The first true flag falls
                 // into its own else branch, which shows the generic not-finalized message and
                 // disposes the form. All checks have already run, so the nesting order only
                 // decides which else branch handles the failure.
                 if (!bPDSBagsrtn)
                     if (!bCheqIssued)
                         if (!bMaizeCheqIssued)
                             if (!bFarCheqIssued)
                                 if (!bardanaKarwaihstatus)
                                 {
                                     if (!bGunnyBagsRemaining)
                                         if (!bChkPushti)
                                             if (!bActiveDO)
                                                 if (!bActiveTransDO)
                                                     if (!bActiveParchi)
                                                         if (!bSK)
                                                             if (!bTransportBill)
                                                                 if (!bActiveSKReturn)
                                                                     if (!bAccountVerfiy)
                                                                         if (!bMaizePurchasing)
                                                                             if (!bPaddyVoucherEntry)
                                                                                 if (!MillerBagsUnUsed)
                                                                                     if (!bStkBags)
                                                                                         if (!bActiveMaizeParchi)
                                                                                         {
                                                                                             // getStockPaddy runs only here, after every other
                                                                                             // guard has passed. On the No answer it writes a
                                                                                             // shortage into Stg and zeroes STOCK rows, so moving
                                                                                             // it earlier would write off stock even when another
                                                                                             // check blocks finalizing.
                                                                                             bStkPaddy = getStockPaddy();
                                                                                             if (!bStkPaddy)
                                                                                             {
                                                                                                 // Final gate: the current time must lie within three
                                                                                                 // days after DownloadDate. Otherwise two messages
                                                                                                 // explain that the export file cannot be made, and
                                                                                                 // the form is disposed without finalizing.
                                                                                                 if (checkDownloadDate())
                                                                                                 { 
                                                                                                     getFinalize();
                                                                                                 }
                                                                                                 else
                                                                                                 {
                                                                                                     MessageBox.Show(" सही दिनाँक पर डाटा डाउनलोड नहीं करने के कारण EnU फाइल नहीं बनाया जा सकता |\n फाइनलाइज़ेशन के बाद डाटा प्राप्त नहीं हो पाएगा ।\n  अतः पहले इंटरनेट से डाटा डाउनलोड करें और फिर उपार्जन फाइनलाइज़ करें  | ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                                                                     MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                                                                     Dispose();
                                                                                                 }
                                                                                             }
                                                                                             else
                                                                                             {
                                                                                                 MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                                                                 Dispose();
                                                                                             }
                                                                                         }
                                                                                         else
                                                                                         {
                                                                                             MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                                                             Dispose();
                                                                                         }
                                                                                     else
                                                                                     {
                                                                                         MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                                                         Dispose();
                                                                                     }
                                                                                 else
                                                                                 {
                                                                                     MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                                                     Dispose();
                                                                                 }
                                                                             else
                                                                             {
                                                                                 MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                                                 Dispose();
                                                                             }
                                                                         else
                                                                         {
                                                                             MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                                             Dispose();
                                                                         }
                                                                     else
                                                                     {
                                                                         MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर ");
                                                                         Dispose();
                                                                     }
                                                                 else
                                                                 {
                                                                     MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर ");
                                                                     Dispose();
                                                                 }
                                                             else
                                                             {
                                                                 MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर ");
                                                                 Dispose();
                                                             }
                                                         else
                                                         {
                                                             MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                             Dispose();
                                                         }
                                                     else
                                                     {
                                                         MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                         Dispose();
                                                     }
                                                 else
                                                 {
                                                     MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                     Dispose();
                                                 }
                                             else
                                             {
                                                 MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                                 Dispose();
                                             }
                                         else
                                         {
                                             MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                             Dispose();
                                         }
                                 }
                                 else
                                 {
                                     MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                     Dispose();
                                 }
                             else
                             {
                                 MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                                 Dispose();
                             }
                         else
                         {
                             MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                             Dispose();
                         }
                     else
                     {
                         MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                         Dispose();
                     }
                 else
                 {
                     MessageBox.Show(" इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                     Dispose();
                 }
             }
        }
        /// <summary>
        /// Tests connectivity with one HTTP request. Only a response with status 200 returns true.
        /// Any exception, including the WebException thrown for error statuses, timeouts or name
        /// failures, returns false.
        /// </summary>
        public bool fnChkInternetConn()
        {
            Boolean isOnline = false;
            HttpWebRequest objRequest = null;
            HttpWebResponse objResponse = null;
            
            try
            {
                objRequest = (HttpWebRequest)WebRequest.Create("http://www.google.co.in");
                objResponse = (HttpWebResponse)objRequest.GetResponse();
                // Abort is called on the request after the response arrives; the status code is
                // read afterwards from the response object already obtained.
                objRequest.Abort();

                if (objResponse.StatusCode == HttpStatusCode.OK)
                {
                    isOnline = true;
                }
            }
            catch (WebException)
            {
             isOnline = false;

            }
            catch (Exception)
            {
                isOnline = false;
            }
            return isOnline;
            
        }
        /// <summary>
        /// The close button just disposes the form; no data is changed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Performs the finalize itself after all checks have passed. It needs two Yes answers,
        /// then reads StartDate, optionally sends data over the internet, writes the finalize
        /// markers, runs the local export and backup, and ends the application.
        /// </summary>
        private void getFinalize() 
        {
            if (MessageBox.Show("क्या आप उपार्जन को फाइनलाईज करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The same question is asked twice; both answers must be Yes before anything is
                // written.
                if (MessageBox.Show("क्या आप उपार्जन को फाइनलाईज करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string query = "";
                    string query1 = "";
                    System.Data.DataSet ds = null;
                    System.Data.DataSet ds1 = null;
                    // Takes the first DateControl row; an empty table makes Rows[0] throw before
                    // any update runs.
                    System.Data.DataSet ds3 = dtCrtlObj.selectAll();
                    DataRow row = ds3.Tables[0].Rows[0];
                    Data.DOpration doperation = new Data.DOpration();
                    doperation.VersionNo = finalizeVersion;

                    string fromdate, todate;
                    // fromdate is StartDate formatted month/day/year. todate is one day after the
                    // current date in the same format. Both strings are passed to webdbExport and
                    // dbExport as the export range.
                    DateTime dtt = Convert.ToDateTime(row["StartDate"]);
                    fromdate = dtt.ToString("MM/dd/yyyy");
                    dtt = DateTime.Now;
                    dtt = dtt.AddDays(1);
                    todate = dtt.ToString("MM/dd/yyyy");
                   
                    if (MessageBox.Show("क्या आप इंटरनेट द्वारा जानकारी भेजना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        // Only reached when the user chose to send over the internet. If no
                        // connection is found, the method returns before any update, so nothing is
                        // finalized.
                        if (fnChkInternetConn())
                        {

                            // Update statements are sent through selectAny. The returned DataSet
                            // is kept but not inspected; only the side effect on the table
                            // matters.
                            query = "update Initial set VersionNo='" + finalizeVersion + "'";
                            ds = iniObj.selectAny(query);

                            query1 = "update STOCK set Transferred='T'";
                            ds1 = stk.selectAny(query1);
                            // Sends the data over the web for the computed range after the version
                            // and transfer markers are set.
                            doperation.webdbExport(fromdate, todate);
                        }
                        else
                        {
                            MessageBox.Show("इंटरनेट संम्पर्क उपलब्ध नहीं हैं |", " सोसायटी साफ्टवेयर " + CommonTasks.versionNo);
                            return; 
                        }
                    }


                    // These two updates run whether or not the internet branch ran. After an
                    // internet send they run a second time with the same values, which leaves the
                    // tables as before.
                    query = "update Initial set VersionNo='" + finalizeVersion + "'";
                    ds = iniObj.selectAny(query);

                    // Marks every STOCK row Transferred='T'. RTPaddyToSK updates only rows with
                    // Transferred<>'T', so after this it no longer changes any STOCK row.
                    query1 = "update STOCK set Transferred='T'";
                    ds1 = stk.selectAny(query1);

                    MessageBox.Show("इस सोसायटी का उपार्जन फाइनलाईज हो गया है । ", "सोसायटी सॉफ्टवेयर ");
                    MessageBox.Show(" इस सोसायटी की इस खरीफ वर्ष की अंतिम .EnU फाइल बन रही है ।  ");
                    // Local export, then a backup, then Application.Exit ends the process. Nothing
                    // after this method runs in the current session.
                    doperation.dbExport(fromdate, todate);
                    MessageBox.Show(" डाटाबेस की अंतिम बैकअप फाइल भी सुरक्षित करें | ");
                    doperation.backup();
                    MessageBox.Show("यह आपकी अंतिम बैकअप फाईल है तथा इसे ही आप इंटरनेट के माध्यम से FTP करें । ", "सोसायटी सॉफ़्टवेयर ");

                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Bonus cheque check. It counts distinct non-deleted paddy farmers whose code does not
        /// start with 'MF'. If BonusCheques is empty it returns true. If BonusCheques has fewer
        /// rows than farmers it returns true. If any cheque is not locked '1' it returns true.
        /// Otherwise, or when there are no farmers, it returns false. Example: 40 farmers and 38
        /// cheque rows gives true.
        /// </summary>
        private bool chkBonusCheq()
        {
            long totalRecord = 0;
            string strsql = "SELECT  distinct ReceiptOfPaddy.FarmerCode"
                            + " FROM ReceiptOfPaddy where ReceiptOfPaddy.opration <> 'DELETED' and FarmerCode not like 'MF%' ";
            System.Data.DataSet ds = rcptPaddy.selectAny(strsql);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    totalRecord = ds.Tables[0].Rows.Count;
                    ds = bCheqObj.selectAll();
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        strsql = "SELECT count(*) as TotalBonusCheq FROM BonusCheques";
                        System.Data.DataSet ds2 = bCheqObj.selectAny(strsql);
                        DataRow row = ds2.Tables[0].Rows[0];

                        strsql = "SELECT count(*) as CountCheq FROM BonusCheques where BonusCheques.Locked <> '1'";
                        System.Data.DataSet ds1 = bCheqObj.selectAny(strsql);
                        DataRow row1 = ds1.Tables[0].Rows[0];

                        // Uses a total row count, not a per-farmer match. 40 cheque rows for 40
                        // farmers pass this test even if some farmers appear twice.
                        if (Convert.ToInt64(row["TotalBonusCheq"]) < totalRecord)
                        {
                            MessageBox.Show("आपके सोसायटी में सभी किसानो के बोनस चेक की गणना नहीं की गई है । सॉफ़्टवेयर को फाइनलाईज करने से पहले बचे किसानो के बोनस चेक की गणना करें । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                            return true;
                        }
                        else if (Convert.ToInt16(row1["CountCheq"].ToString()) > 0)
                        {
                            MessageBox.Show("आपके सोसायटी में " + row1["CountCheq"].ToString() + " किसानो का बोनस चेक नहीं बनाया गया है । सॉफ़्टवेयर को फाइनलाईज करने से पहले किसानो का बोनस चेक बनाए । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                            return true;
                        }
                        else { return false; }

                    }
                    else 
                    {
                        MessageBox.Show("आपके सोसायटी में किसानो का बोनस चेक की गणना नहीं किया गया है । सॉफ़्टवेयर को फाइनलाईज करने से पहले किसानो के बोनस चेक की गणना करें । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Counts GunnyBagsReceipt rows with fromWhereType '6' whose DMNumber is 'ChequeNotIssued'
        /// and that are not deleted. Any such row blocks finalizing and the count is shown in the
        /// message. Convert.ToInt16 limits the count to 32767.
        /// </summary>
        private bool getFarChequeIssued()
        {
            string strsql = "select count(*) as CountCheq from GunnyBagsReceipt where DMNumber = 'ChequeNotIssued' and fromWhereType = '6' and opration <> 'Deleted' ";
            System.Data.DataSet ds = rcptPaddy.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            if (Convert.ToInt16(row["CountCheq"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी में " + row["CountCheq"].ToString() + " किसानो से बारदाने प्राप्ति का चेक नहीं बनाया गया है । सॉफ़्टवेयर को फाइनलाईज करने से पहले किसानो से बारदाने प्राप्ति का चेक बनाए । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Outstanding PDS-bag check. It sums PDS bags issued per delivery order to millers and per
        /// kendra code to SK, left-joins returns (GunnyBagsReceipt with fromWhereType '7', matched
        /// by DMNumber), and adds up both parts. Example: 500 issued and 450 returned leaves 50,
        /// which shows a warning and returns true.
        /// </summary>
        private bool chkPDSBagsReturn()
        {
            string strsql = "Select sum(subfinal.totPDS) as totPDS,sum(subfinal.rempds) as rempds from("
                            + "\r\n                Select  sum(sub.totPDS) as totPDS,sum(sub1.BagNew) as rempds  from"
                            + "\r\n                (SELECT IssueToMiller.DONumber, Sum(IssueToMiller.PDSBags) AS totPDS, Mill.Mill_ID AS ID, Mill.Mill_Name AS Name, IssueToMiller.DONumber+'-'+Mill.Mill_ID+'( '+Mill.Mill_Name+')' AS Val"
                            + "\r\n                FROM (IssueToMiller INNER JOIN DeliveryOrder ON IssueToMiller.DONumber = DeliveryOrder.DONumber) INNER JOIN Mill ON DeliveryOrder.MillerCode = Mill.Mill_ID"
                            + "\r\n                WHERE (((IssueToMiller.opration)<>'Deleted'))"
                            + "\r\n                GROUP BY IssueToMiller.DONumber, Mill.Mill_ID, Mill.Mill_Name"
                            + "\r\n                HAVING (((Sum(IssueToMiller.PDSBags))>0))) as sub left join (SELECT GunnyBagsReceipt.DMNumber, GunnyBagsReceipt.BagNew"
                            + "\r\n                FROM GunnyBagsReceipt"
                            + "\r\n                WHERE (((GunnyBagsReceipt.fromWhereType)='7'))) as sub1 on sub.DONumber=sub1.DMNumber"
                            + "\r\n                union"
                            + "\r\n                Select  sum(sub.totPDS) as totPDS,sum(sub1.BagNew) as rempds  from("
                            + "\r\n                SELECT IssueToSangrahanKendra.KendraCode AS DONumber, Sum(IssueToSangrahanKendra.PDSBags) AS totPDS, IssueToSangrahanKendra.KendraCode AS ID, SangrahanKendra.SangraKndrName AS Name, IssueToSangrahanKendra.KendraCode+'-'+SangrahanKendra.SangraKndrName AS Val"
                            + "\r\n                FROM IssueToSangrahanKendra INNER JOIN SangrahanKendra ON IssueToSangrahanKendra.KendraCode = SangrahanKendra.SangraKndraCode"
                            + "\r\n                WHERE (((IssueToSangrahanKendra.opration)<>'Deleted'))"
                            + "\r\n                GROUP BY IssueToSangrahanKendra.KendraCode, SangrahanKendra.SangraKndrName"
                            + "\r\n                HAVING (((Sum(IssueToSangrahanKendra.PDSBags))>0))) as sub left join (SELECT GunnyBagsReceipt.DMNumber, GunnyBagsReceipt.BagNew"
                            + "\r\n                FROM GunnyBagsReceipt"
                            + "\r\n                WHERE (((GunnyBagsReceipt.fromWhereType)='7'))) as sub1 on sub.DONumber=sub1.DMNumber) as subfinal";
            System.Data.DataSet ds = rcptPaddy.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            // Empty sums, such as when there are no issues or no returns, are turned into 0 before
            // the Int16 conversion, so no returns means everything issued counts as outstanding.
            if (Convert.ToInt16(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(row["totPDS"].ToString())) - Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(row["rempds"].ToString()))) > 0)
            {
                MessageBox.Show("आपके सोसायटी में " + Convert.ToString(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(row["totPDS"].ToString()))  - Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(row["rempds"].ToString()))) + " पी.डी.एस बारदाना उपयोग किये गये  मिलर/संग्रहण केन्द्र द्वारा वापस नही किया गया हैं  । सॉफ़्टवेयर को फाइनलाईज करने से पहले उपयोग किये गये पी.डी.एस बारदाना मिलर/संग्रहण केन्द्र से वापस प्राप्त करें । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Counts non-deleted ReceiptOfMaize rows whose ChequeIssued is the empty string. Any such
        /// row shows the count and returns true.
        /// </summary>
        private bool getMaizeChequeIssued()
        {
            string strsql = "select count(*) as CountCheq from ReceiptOfMaize where ChequeIssued = '' and opration <> 'DELETED' ";
            System.Data.DataSet ds = rcptPaddy.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            if (Convert.ToInt16(row["CountCheq"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी में " + row["CountCheq"].ToString() + " किसानो से मक्का प्राप्ति का ऑनलाइन भुगतान नहीं बनाया गया है । सॉफ़्टवेयर को फाइनलाईज करने से पहले किसानो से मक्का प्राप्ति का ऑनलाइन भुगतान बनाए । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Counts non-deleted ReceiptOfPaddy rows whose ChequeIssued is the empty string, meaning
        /// no online payment was made for them. A count above 0 warns with the number and blocks
        /// finalizing.
        /// </summary>
        private bool getChequeIssued()
        {
            string strsql = "select count(*) as CountCheq from ReceiptOfPaddy where ChequeIssued = '' and opration <> 'DELETED' ";
            System.Data.DataSet ds = rcptPaddy.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            if (Convert.ToInt16(row["CountCheq"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी में " + row["CountCheq"].ToString() + " किसानो से धान प्राप्ति का ऑनलाइन भुगतान नहीं बनाया गया है । सॉफ़्टवेयर को फाइनलाईज करने से पहले किसानो से धान प्राप्ति का ऑनलाइन भुगतान बनाए । ","सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reconciles the left-over gunny bag figures entered in GunnyBagsRemaining against totals
        /// rebuilt from receipts, issues and transport history. It also fills most of the bag
        /// fields. It returns true (blocking) on any mismatch or when GunnyBagsRemaining is empty,
        /// and false only when every comparison holds.
        /// </summary>
        private bool chkGunnyBagsRemaining()
        {
            string query;
            bool flag = true;
            DataSet myDataSet2 = gbagRemainingObj.selectAll();
            // With no GunnyBagsRemaining rows at all, the else branch shows a message asking for
            // the remaining-bag entry and returns true.
            if (myDataSet2 != null && myDataSet2.Tables[0].Rows.Count > 0)
            {

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='10' ";
                    // Each of these lookups reads Rows[0], so every Commodity_ID queried here must
                    // have a row; an empty result throws IndexOutOfRangeException.
                    System.Data.DataSet myDataSet3 = gbagRemainingObj.selectAny(query);
                    DataRow myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    NewBags = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());
                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='11' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    OnceUsed = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='12' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    PDSBags = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='16' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    HDPEBags = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());


                    //one year value verification
                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '39' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    // DBNull prints as an empty string, so an empty CurrentStock here becomes 0
                    // instead of failing in Convert.ToInt64.
                    Left1213 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '40' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    Left1314 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '41' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    Left1415 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);
                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '42' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    Left1516 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '43' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    Left1617 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);
                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '44' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    LeftMill = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    //Issue Bags
                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='04' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    IssNewBags = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='05' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    IssOnceUsed = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='06' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    IssPDS = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='14' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    IssHDPE = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());
                    //one year- FULL BAGS ISSUE
                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '27' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    Issue1213 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '28' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    Issue1314 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '29' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    Issue1415 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '30' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    Issue1516 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '31' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    Issue1617 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '32' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    IssueMill = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    //Empty bags Validation
                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='07' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    EmptyNewBags = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='08' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    EmptyOnceUsed = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='09' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    EmptyPDS = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='15' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    EmptyHDPE = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());
                    //one year- Empty issue
                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '33' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    EmptyIssue1213 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '34' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    EmptyIssue1314 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '35' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    EmptyIssue1415 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '36' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    EmptyIssue1516 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '37' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    EmptyIssue1617 = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);

                    query = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '38' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    EmptyIssueMill = myDataRow3["Bags"].ToString() == "" || myDataRow3["Bags"].ToString() == null ? 0 : Convert.ToInt64(myDataRow3["Bags"]);
                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='17' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    DamageNewBags = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='18' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    DamageOnceUsed = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='19' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    DamageHDPE = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    query = "select CurrentStock from GunnyBagsRemaining where Commodity_ID='20' ";
                    myDataSet3 = gbagRemainingObj.selectAny(query);
                    myDataRow3 = myDataSet3.Tables[0].Rows[0];
                    DamagePDS = Convert.ToInt64(myDataRow3["CurrentStock"].ToString());

                    // DISTINCTROW with a single Sum returns one row. A null sum, when no rows
                    // match, prints as empty text and is turned into 0.
                    string strsql = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where opration <> 'Deleted' and BagsType<>'SEEPAGEBAGS' and  BagsType<>'PDSBAGS' ";
                    DataSet dsgbagR = gbagobj.selectAny(strsql);
                    DataRow rowr ;
                    if (dsgbagR.Tables[0].Rows.Count > 0)
                    {
                        rowr = dsgbagR.Tables[0].Rows[0];
                        TotalBagReceived = rowr["Sum Of NoOfBags"].ToString() == "" || rowr["Sum Of NoOfBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of NoOfBags"]);
                    }
                    else
                        TotalBagReceived = 0;

                    // Total empty bags issued of every type. The next query repeats this for
                    // PDSBAGS only, and that value joins IssPDS as the PDS issue reference.
                    strsql = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' ";
                    dsgbagR = gunnyissueobj.selectAny(strsql);
                    if (dsgbagR.Tables[0].Rows.Count > 0)
                    {
                        rowr = dsgbagR.Tables[0].Rows[0];
                        TotalEmptyBagIssued = rowr["TotalBags"].ToString() == "" || rowr["TotalBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["TotalBags"]);
                    }
                    else
                        TotalEmptyBagIssued = 0;

                    strsql = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='PDSBAGS'";
                    dsgbagR = gunnyissueobj.selectAny(strsql);
                    if (dsgbagR.Tables[0].Rows.Count > 0)
                    {
                        rowr = dsgbagR.Tables[0].Rows[0];
                        TotalEmptyBagIssuedPDS = rowr["TotalBags"].ToString() == "" || rowr["TotalBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["TotalBags"]);
                    }
                    else
                        TotalEmptyBagIssuedPDS = 0;

                    // Full bags counted as going to SK are taken from ReceivedBySK, that is bags
                    // the SK booked as received, with no deleted filter.
                    string strskF = "SELECT DISTINCTROW Sum([ReceivedBySK].[PaddyMotaW]) AS [Sum Of P_MotaWeight], Sum([ReceivedBySK].[PaddyPatlaW]) AS [Sum Of P_PatlaWeight], Sum([ReceivedBySK].[PaddySarnaW]) AS [Sum Of P_SarnaWeight],Sum([ReceivedBySK].[BagsMota]+[ReceivedBySK].[BagsPatla]+[ReceivedBySK].[BagsSarna]) AS [FullBagsToSk] FROM ReceivedBySK ";
                    dsgbagR = skobj.selectAny(strskF);
                    if (dsgbagR.Tables[0].Rows.Count > 0)
                    {
                        rowr = dsgbagR.Tables[0].Rows[0];
                        IssueToBagFullSK = rowr["FullBagsToSk"].ToString() == "" || rowr["FullBagsToSk"].ToString() == null ? 0 : Convert.ToInt64(rowr["FullBagsToSk"]);
                    }
                    else { IssueToBagFullSK = 0;}

                    string strskR = "SELECT DISTINCTROW Sum([IssueToMiller].[U_MotaWeight]) AS [Sum Of U_MotaWeight], Sum([IssueToMiller].[U_PatlaWeight]) AS [Sum Of U_PatlaWeight], Sum([IssueToMiller].[U_SarnaWeight]) AS [Sum Of U_SarnaWeight],Sum([IssueToMiller].[NewBags]+[IssueToMiller].[OldBags]) AS [BagsToMiller] FROM IssueToMiller where opration <> 'Deleted' ";
                    dsgbagR = millerobj.selectAny(strskR);
                    if (dsgbagR.Tables[0].Rows.Count > 0)
                    {
                        rowr = dsgbagR.Tables[0].Rows[0];
                        IssueToBagFullMiller = rowr["BagsToMiller"].ToString() == "" || rowr["BagsToMiller"].ToString() == null ? 0 : Convert.ToInt64(rowr["BagsToMiller"]);
                    }
                    else { IssueToBagFullMiller = 0; }

                    
                    // Damage total: the four D_* sums plus P_MillerOnceUsed minus
                    // U_MillerOnceUsed, floored at zero by iif. Example: 120 and 100 add 20; 90
                    // and 100 add 0.
                    string ropsdmg = "SELECT sum(ROPBagsReplacingHistory.D_HDPEBags) as D_HDPEBags, sum(ROPBagsReplacingHistory.D_JuteBags) as D_JuteBags, sum(ROPBagsReplacingHistory.D_JuteBagsOld) as D_JuteBagsOld , sum(ROPBagsReplacingHistory.D_PDSBags) as D_PDSBags, sum(ROPBagsReplacingHistory.D_HDPEBags) + sum(ROPBagsReplacingHistory.D_JuteBags) +sum(ROPBagsReplacingHistory.D_JuteBagsOld) + sum(ROPBagsReplacingHistory.D_PDSBags)+ iif((SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed)) < 0,0,(SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed))) as TotalDamageBags FROM ROPBagsReplacingHistory INNER JOIN ReceiptOfPaddy ON ROPBagsReplacingHistory.ReceiveNo = ReceiptOfPaddy.ReceiveNo WHERE ((ReceiptOfPaddy.opration)<>'Deleted')" ;
                    dsgbagR = rpDamageObj.selectAny(ropsdmg);
                    if (dsgbagR.Tables[0].Rows.Count > 0)
                    {
                        rowr = dsgbagR.Tables[0].Rows[0];
                        DamageBags = rowr["TotalDamageBags"].ToString() == "" || rowr["TotalDamageBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["TotalDamageBags"]);
                    }
                    else DamageBags = 0;
                    // All the following receipt sums run only when GunnyBagsReceipt has rows. If
                    // it is empty, the Recv*, Maize* and DeductTotParivahanBags fields keep their
                    // earlier values, initially 0.
                    System.Data.DataSet Gunnyvalidate = gbagobj.selectAll();
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        // Excludes rows whose opration is 'INSERT'.
                        // chkBardanaRecvingActionCompleteorNot reports those rows separately, so
                        // they never enter the bag balance.
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        RecvNewBags = Convert.ToInt64(rowr["Sum Of NewBags"].ToString() == "" || rowr["Sum Of NewBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of NewBags"]));
                        
                    }
                    //one year
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        // Years is compared as a string literal. The year text chosen in each
                        // query, not the field name, decides which receipts a Recv field holds.
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and GunnyBagsReceipt.Years='2014'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        Recv1213 = Convert.ToInt64(rowr["Sum Of NewBags"].ToString() == "" || rowr["Sum Of NewBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of NewBags"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and GunnyBagsReceipt.Years='2015'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        Recv1314 = Convert.ToInt64(rowr["Sum Of NewBags"].ToString() == "" || rowr["Sum Of NewBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of NewBags"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGSOLD' and GunnyBagsReceipt.Years='2017'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        Recv1415 = Convert.ToInt64(rowr["Sum Of NewBags"].ToString() == "" || rowr["Sum Of NewBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of NewBags"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and GunnyBagsReceipt.Years='2018'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        Recv1516 = Convert.ToInt64(rowr["Sum Of NewBags"].ToString() == "" || rowr["Sum Of NewBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of NewBags"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and GunnyBagsReceipt.Years='2019'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        Recv1617 = Convert.ToInt64(rowr["Sum Of NewBags"].ToString() == "" || rowr["Sum Of NewBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of NewBags"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of OnceUsed] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='MILLERBAGS'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        RecvMill = Convert.ToInt64(rowr["Sum Of OnceUsed"].ToString() == "" || rowr["Sum Of OnceUsed"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of OnceUsed"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of OnceUsed] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGSOLD' and GunnyBagsReceipt.Years='2018'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        RecvOnceUsed = Convert.ToInt64(rowr["Sum Of OnceUsed"].ToString() == "" || rowr["Sum Of OnceUsed"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of OnceUsed"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of HDPEBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='HDPEBAGS'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        RecvHDPEBags = Convert.ToInt64(rowr["Sum Of HDPEBags"].ToString() == "" || rowr["Sum Of HDPEBags"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of HDPEBags"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        // All PDS receipts. The two queries after this split the same set by
                        // fromWhereType '7' and everything else.
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of PDS]  FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='PDSBAGS' ";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        RecvPDS = Convert.ToInt64(rowr["Sum Of PDS"].ToString() == "" || rowr["Sum Of PDS"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of PDS"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of PDS]  FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='PDSBAGS' and fromWhereType='7' ";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        RecvReturnPDS = Convert.ToInt64(rowr["Sum Of PDS"].ToString() == "" || rowr["Sum Of PDS"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of PDS"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        query2 = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of PDS]  FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='PDSBAGS' and fromWhereType<>'7' ";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        ActualRecvPDS = Convert.ToInt64(rowr["Sum Of PDS"].ToString() == "" || rowr["Sum Of PDS"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of PDS"]));
                    }
                    //maize recv
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        // Maize sums are run through gbagobj even though they read ReceiptOfMaize;
                        // the wrapper only carries the SQL.
                        query2 = "SELECT sum(ReceiptOfMaize.PDSBags) As [Sum Of PDS]  FROM ReceiptOfMaize where ReceiptOfMaize.opration <>'Deleted'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        MaizePDS = Convert.ToInt64(rowr["Sum Of PDS"].ToString() == "" || rowr["Sum Of PDS"].ToString() == null ? 0 : Convert.ToInt64(rowr["Sum Of PDS"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        query2 = "SELECT sum(ReceiptOfMaize.HDPEBags) As [Sum Of HDPEBags]  FROM ReceiptOfMaize where ReceiptOfMaize.opration <>'Deleted'";
                        DataSet Maizeset = gbagobj.selectAny(query2);
                        DataRow Maizerow = Maizeset.Tables[0].Rows[0];
                        MaizeHDPE = Convert.ToInt64(Maizerow["Sum Of HDPEBags"].ToString() == "" || Maizerow["Sum Of HDPEBags"].ToString() == null ? 0 : Convert.ToInt64(Maizerow["Sum Of HDPEBags"]));
                    }
                    if (Gunnyvalidate.Tables[0].Rows.Count > 0)
                    {
                        string query2;
                        // Adds up every R_* bag column for this purchase centre's locked transport
                        // history. pur_centercode is embedded as a literal with single quotes
                        // doubled so it stays inside the quoted value.
                        query2 = "SELECT sum(IssuetoSKHistory.R_Year_1213) + sum(IssuetoSKHistory.R_Year_1314)+ sum(IssuetoSKHistory.R_Year_1415) + sum(IssuetoSKHistory.R_Year_1516) + sum(IssuetoSKHistory.R_Year_1617) + sum(IssuetoSKHistory.R_PDSBags)+ sum(IssuetoSKHistory.R_MillerOnceUsed) + sum(IssuetoSKHistory.R_HDPEBags) + sum(IssuetoSKHistory.R_JuteBagsOld) as R_Bags FROM IssuetoSKHistory where IssuetoSKHistory.Locked='Y' and PC_ID='" + iniSocObj.pur_centercode.ToString().Replace("'", "''") + "'";
                        dsgbagR = gbagobj.selectAny(query2);
                        rowr = dsgbagR.Tables[0].Rows[0];
                        DeductTotParivahanBags = Convert.ToInt64(rowr["R_Bags"].ToString() == "" || rowr["R_Bags"].ToString() == null ? 0 : Convert.ToInt64(rowr["R_Bags"]));

                    }

                    // Adjusts RecvPDS, but only when some PDS bags came back (RecvReturnPDS>0).
                    // Example: ActualRecvPDS 100 with IssPDS 60 and PDS empty issues 40 are equal,
                    // so RecvPDS becomes 100. Convert.ToInt32 throws OverflowException for values
                    // outside the Int32 range.
                    if (Convert.ToInt32(ActualRecvPDS) == Convert.ToInt32(IssPDS + TotalEmptyBagIssuedPDS))
                    {
                        if (Convert.ToInt32(RecvReturnPDS) > 0)
                        {
                            RecvPDS = ActualRecvPDS;
                        }
                    }
                    else if (Convert.ToInt32(ActualRecvPDS) < Convert.ToInt32(IssPDS + TotalEmptyBagIssuedPDS))
                    {
                        if (Convert.ToInt32(RecvReturnPDS) > 0)
                        {
                            int balPDS =Convert.ToInt32(IssPDS + TotalEmptyBagIssuedPDS + MaizePDS)-Convert.ToInt32(ActualRecvPDS);
                            if (balPDS == Convert.ToInt32(RecvReturnPDS))
                            {
                                RecvPDS = IssPDS + TotalEmptyBagIssuedPDS+  MaizePDS;
                            }
                            else { 
                                RecvPDS= Convert.ToInt32(ActualRecvPDS)+balPDS;
                            }
                        }

                    }
                    else if (Convert.ToInt32(ActualRecvPDS) > Convert.ToInt32(IssPDS + TotalEmptyBagIssuedPDS))
                    {
                        if (Convert.ToInt32(RecvReturnPDS) > 0)
                        {
                           int BagDif= Convert.ToInt32(ActualRecvPDS) - Convert.ToInt32(IssPDS + TotalEmptyBagIssuedPDS);
                            RecvPDS = Convert.ToInt32(IssPDS + TotalEmptyBagIssuedPDS) + BagDif;
                        }
                    }

                    // Floors RecvPDS at the PDS issued total. Example: RecvPDS 90 against 100
                    // issued becomes 100 with nothing removed. Otherwise MaizePDS is subtracted:
                    // 110 - 10 leaves 100.
                    if (Convert.ToInt32(RecvPDS) < Convert.ToInt32(IssPDS) + Convert.ToInt32(TotalEmptyBagIssuedPDS))
                    {
                        RecvPDS = Convert.ToInt32(IssPDS) + Convert.ToInt32(TotalEmptyBagIssuedPDS);
                    }
                    else
                    {
                        RecvPDS = Convert.ToInt64(RecvPDS) - MaizePDS;
                    }
                    // Example: 1000 non-PDS bags received, RecvPDS 200 and MaizeHDPE 50 give 1150.
                    // With 300 empty issued, 400 to the miller, 250 to SK and 100 deducted,
                    // TotalBags is 1150 - 950 - 100 = 100.
                    TotalBagReceived = Convert.ToInt32(TotalBagReceived) + Convert.ToInt32(RecvPDS) - Convert.ToInt64(MaizeHDPE);
                    TotalBags = TotalBagReceived - (TotalEmptyBagIssued + IssueToBagFullMiller + IssueToBagFullSK) - DeductTotParivahanBags;
                    // The left-over sum (all Left* fields plus OnceUsed, PDSBags and HDPEBags)
                    // minus the deduction must equal TotalBags. The deduction is on both sides, so
                    // this is really left-over equals received minus issued. NewBags is not part
                    // of the sum.
                    if ((Left1213 + Left1314 + Left1415 + Left1516 + Left1617 + LeftMill + OnceUsed + PDSBags + HDPEBags)- DeductTotParivahanBags == TotalBags)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                    //one year
                    if (Left1213 == (Recv1213 - (Issue1213 + EmptyIssue1213)) && !flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                    if (Left1314 == (Recv1314 - (Issue1314 + EmptyIssue1314)) && !flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                    if (Left1415 == (Recv1415 - (Issue1415 + EmptyIssue1415)) && !flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                    if (Left1516 == (Recv1516 - (Issue1516 + EmptyIssue1516)) && !flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                    if (Left1617 == (Recv1617 - (Issue1617 + EmptyIssue1617)) && !flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                    if (LeftMill == (RecvMill - (IssueMill + EmptyIssueMill)) && !flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                    if (OnceUsed == (RecvOnceUsed - (IssOnceUsed + EmptyOnceUsed)) && !flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                    // The HDPE balance also subtracts MaizeHDPE, so HDPE bags received with maize
                    // must not appear in the HDPE left-over.
                    if (HDPEBags == (RecvHDPEBags - (IssHDPE + EmptyHDPE + MaizeHDPE)) && !flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                    // The PDS balance uses the RecvPDS produced by the adjustment above, not the
                    // raw receipt sum.
                    if (PDSBags == (RecvPDS - (IssPDS + EmptyPDS)) && !flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                    // A single generic message is shown for any mismatch; it does not say which
                    // bag type failed.
                    if (flag)
                    {
                        MessageBox.Show("आपके सोसायटी में बचे हुए बारदानो का विवरण सही नहीं दिया गया हैं । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                    }
            }
            else {
                MessageBox.Show("आपके सोसायटी में बारदानो का विवरण नहीं दिया गया है । सॉफ़्टवेयर को फाइनलाईज करने से पहले डेटा कार्य मेनु में बचे हुए बारदानो का विवरण का चयन कर विवरण दे । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Counts IssueToMiller and IssueToSangrahanKendra rows that are not deleted and not locked
        /// '1'. Any such row in either table means confirmation is still pending; one message is
        /// shown and true is returned.
        /// </summary>
        private bool chkPushti()
        {
            string strsql = "select count(*) as CountIssueMill from IssueToMiller where Locked <> '1' and opration <> 'Deleted'";
            string strsql1 = "select count(*) as CountIssueSK from IssueToSangrahanKendra where Locked <> '1' and opration <> 'Deleted'";
            System.Data.DataSet ds = distObj.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            System.Data.DataSet ds1 = distObj.selectAny(strsql1);
            DataRow row1 = ds1.Tables[0].Rows[0];
            if (Convert.ToInt16(row["CountIssueMill"].ToString()) > 0  || Convert.ToInt16(row1["CountIssueSK"].ToString()) > 0 )
            {
                MessageBox.Show("आपके सोसायटी में जानकारी की पुष्टि नहीं की गई है । सॉफ़्टवेयर को फाइनलाईज करने से पहले जानकारी की पुष्टि करें  । ","सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true and shows a message whenever any non-deleted ReceiptOfMaize row exists. An
        /// empty result or a null DataSet returns false.
        /// </summary>
        private bool getMaizePurchasing()
        {
            string strskF = "SELECT count(*) as tot FROM ReceiptOfMaize where opration <>'Deleted'";
            DataSet myDataSet = amtObj.selectAny(strskF);
            if (myDataSet != null && myDataSet.Tables[0].Rows.Count > 0)
            {
                DataRow row = myDataSet.Tables[0].Rows[0];
                if (Convert.ToInt16(row["tot"].ToString()) > 0)
                {
                    MessageBox.Show("आपके सोसाइटी में मक्का खरीदी हुई है | चयनित सोसाइटी को फाइनलाईज के लिए नई EXE का प्रतीक्षा करे । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Passes only when AmtVerifyStatus has at least one row with Verify 'YES'. Otherwise it
        /// asks for account confirmation and blocks. btnAcc_Click deletes those rows, which makes
        /// this check fail again.
        /// </summary>
        private bool chkAccountVerification()
        {
            string strsql = "SELECT * FROM AmtVerifyStatus where Verify ='YES'";
            DataSet myDataSet = amtObj.selectAny(strsql);
            if (myDataSet != null && myDataSet.Tables[0].Rows.Count > 0)
            {
                return false; 
            }
            else
            {
                MessageBox.Show("आपके सोसायटी में धान उपार्जन हेतु प्राप्त एवं भुगतान राशि की पुष्टि नहीं की गई है । सॉफ़्टवेयर को फाइनलाईज करने से पहले अकाउंट -> धान उपार्जन हेतु प्राप्त एवं भुगतान राशि की पुष्टि करें  । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
        }

        /// <summary>
        /// Counts GunnyBagsReceipt rows still marked 'INSERT'. Any such row shows a message asking
        /// to finish the gunny-bag receipt step and returns true. A null DataSet or no rows returns
        /// false.
        /// </summary>
        private bool chkBardanaRecvingActionCompleteorNot()
        {
            string strsql = "SELECT count(*) as tot FROM GunnyBagsReceipt where opration ='INSERT'";
            DataSet myDataSet = amtObj.selectAny(strsql);
            if (myDataSet != null)
            {
                if (myDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow row = myDataSet.Tables[0].Rows[0];
                    
                    if (Convert.ToInt16(row["tot"].ToString()) > 0)
                    {
                     MessageBox.Show("आपके सोसायटी में बारदाना प्राप्ति की कार्यवाही शेष है । सॉफ़्टवेयर को फाइनलाईज करने से पहले प्राप्ति -> बारदाने की प्राप्ति -> नया में सभी बारदाना प्राप्ति की कार्यवाही सुनिश्चित करें  । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                     return true; 
                    }
                    return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Lists non-deleted paddy receipts whose ReceiveNo has no matching ReceiptNo in
        /// PaddyVoucherEntry. Any such receipt means a voucher entry is missing and blocks
        /// finalizing.
        /// </summary>
        private bool chkPaddyVoucherEntry()
        {
            string strsql = "SELECT ReceiveNo FROM ReceiptOfPaddy where opration<> 'Deleted' and ReceiveNo not in(Select ReceiptNo from PaddyVoucherEntry)";
            DataSet myDataSet = amtObj.selectAny(strsql);
            if (myDataSet != null)
            {
                if (myDataSet.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("आपके सोसायटी में दिनांकवार प्राप्त धान की वाउचर जानकारी की प्रविष्टि शेष है । सॉफ़्टवेयर को फाइनलाईज करने से पहले अकाउंट -> दिनांकवार प्राप्त धान की वाउचर जानकारी प्रविष्टि करें । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
                return false;
        }

        /// <summary>
        /// Passes when ManualStock has at least one row locked 'AMANAK'; otherwise it asks for the
        /// nodal officer's physical stock entry. btnAmanak_Click deletes those rows.
        /// </summary>
        private bool chkAmanakEntry()
        {
            string strsql = "SELECT * FROM ManualStock where Locked ='AMANAK'";
            DataSet myDataSet = msObj.selectAny(strsql);
            if (myDataSet != null && myDataSet.Tables[0].Rows.Count > 0)
            {
                return false;
            }
            else
            {
                MessageBox.Show("आपके सोसायटी में नोडल अधिकारी द्वारा अमानक धान एवं बारदाना की भौतिक स्कंध की प्रविष्टि नहीं की गई है । सॉफ़्टवेयर को फाइनलाईज करने से पहले डाटा कार्य -> नोडल अधिकारी द्वारा अमानक धान एवं बारदाना की भौतिक स्कंध की प्रविष्टि करें  । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
        }

        /// <summary>
        /// Counts FarmerToken rows that are not locked '1' and not deleted, that is tokens with no
        /// paddy taken against them. Any such row blocks finalizing and the count appears in the
        /// message.
        /// </summary>
        private bool getActiveParchee()
        {
            string strsql = "select count(*) as CountRecpt from FarmerToken where Locked <> '1' and Operation <> 'Deleted'";
            System.Data.DataSet ds = parcheeObj.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            if (Convert.ToInt16(row["CountRecpt"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी में " +row["CountRecpt"].ToString() + " आवक टोकन से धान नहीं लिया गया है । सॉफ़्टवेयर को फाइनलाईज करने से पहले धान आवक टोकन को निरस्त करें  । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same test as getActiveParchee, but on MaizeToken.
        /// </summary>
        private bool getActiveMaizeTokenParchee()
        {
            string strsql = "select count(*) as CountRecpt from MaizeToken where Locked <> '1' and Operation <> 'Deleted'";
            System.Data.DataSet ds = parcheeObj.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            if (Convert.ToInt16(row["CountRecpt"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी में " + row["CountRecpt"].ToString() + " आवक टोकन से मक्का नहीं लिया गया है । सॉफ़्टवेयर को फाइनलाईज करने से पहले मक्का आवक टोकन को निरस्त करें  । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Counts DeliveryOrder rows with Completed '0'. Any open order is reported with its count
        /// and blocks finalizing.
        /// </summary>
        private bool getActiveDeliveryOrder()
        {
            string strsql = "select count(*) as CountDO from DeliveryOrder where Completed='0'";
            System.Data.DataSet ds = doObj.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            if (Convert.ToInt16(row["CountDO"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी में " + row["CountDO"].ToString() + " डिलीवरी आर्डर उपयोगहीन हैं । सॉफ़्टवेयर को फाइनलाईज करने से पहले सभी डिलीवरी आर्डर पर आवश्यक कार्यवाही करें । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same open-order test as getActiveDeliveryOrder, on DeliveryOrderTransporter.
        /// </summary>
        private bool getActiveTransporterDeliveryOrder()
        {
            string strsql = "select count(*) as CountDO from DeliveryOrderTransporter where Completed='0'";
            System.Data.DataSet ds = doObj.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            if (Convert.ToInt16(row["CountDO"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी में " + row["CountDO"].ToString() + " ट्रांसपोर्टर डिलीवरी आर्डर उपयोगहीन हैं । सॉफ़्टवेयर को फाइनलाईज करने से पहले सभी ट्रांसपोर्टर डिलीवरी आर्डर पर आवश्यक कार्यवाही करें । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Counts SK issues joined to ReceivedBySKReturn rows. By SQL precedence the WHERE clause
        /// is (issue not deleted AND Locked empty) OR Locked null, so a null Locked counts even for
        /// a deleted issue. A null DataSet returns false.
        /// </summary>
        private bool getActiveRecvBySKReturn()
        {
            string strsql = "SELECT count(IssueToSangrahanKendra.IssueNo) as IssueNo FROM IssueToSangrahanKendra INNER JOIN ReceivedBySKReturn ON (IssueToSangrahanKendra.DONumber = ReceivedBySKReturn.DONumber) AND (IssueToSangrahanKendra.IssueNo = ReceivedBySKReturn.DM_ID) WHERE (((IssueToSangrahanKendra.opration)<>'Deleted') AND ((ReceivedBySKReturn.Locked)='')) OR (((ReceivedBySKReturn.Locked) Is Null))";
            System.Data.DataSet ds = doObj.selectAny(strsql);
    
            if (ds != null)
            {
                DataRow row = ds.Tables[0].Rows[0];
                // An empty count text is turned into 0 before conversion.
                if (Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(row["IssueNo"].ToString())) > 0)
                {
                    MessageBox.Show("आपके सोसायटी में " + row["IssueNo"].ToString() + " जारी क्रंमाक संग्रहण केन्द्र द्रारा वापस धान पर कार्यवाही शेष हैं । सॉफ़्टवेयर को फाइनलाईज करने से पहले सभी जारी क्रंमाक संग्रहण केन्द्र द्रारा वापस धान पर आवश्यक कार्यवाही करें । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Deals with paddy still in stock. It only acts when the Stg quantity sum prints as
        /// exactly "0". Then, if any of STOCK '01', '02' or '03' is positive, the user either must
        /// issue it (returns true) or accepts it as shortage, which writes Stg rows and zeroes
        /// stock (returns false).
        /// </summary>
        private bool getStockPaddy()
        {
            string strsql = "select sum(SQty) as SrtgQty from Stg";
            System.Data.DataSet ds = srtg.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];
            // A null sum, when Stg has no rows, prints as empty text rather than "0", so this path
            // returns false without touching stock.
            if (row["SrtgQty"].ToString() == "0")
            {
                string strsql1 = "select count(*) as CountStk,sum(currentStock) as CrntStk from STOCK where CurrentStock > 0 and Commodity_ID in('01','02','03')";
                System.Data.DataSet ds1 = stk.selectAny(strsql1);
                DataRow row1 = ds1.Tables[0].Rows[0];
                if (Convert.ToInt16(row1["CountStk"].ToString()) > 0)
                {
                    
                    // Answering Yes means the paddy physically exists, so finalizing is blocked
                    // until it is issued.
                    if (MessageBox.Show("आपके सोसायटी के STOCK Data में अभी भी " + row1["CrntStk"].ToString() + " Qtl. धान उपलब्ध है । क्या भौतिक रुप में " + row1["CrntStk"].ToString() + " Qtl. धान उपलब्ध है ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        MessageBox.Show("सॉफ़्टवेयर को फाइनलाईज करने से पहले धान जारी कर बचत मात्रा शून्य करें । ");
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("धान प्राप्त एवं जारी में " + row1["CrntStk"].ToString() + " Qtl. कमी को शॉर्टेज के रुप में स्वीकार कर ली जा रही है । ","सोसायटी सॉफ्टवेयर ");
                        string strsql2 = "select Commodity_ID,Commodity_Name,CurrentStock from STOCK order by Commodity_ID";
                        System.Data.DataSet ds2 = stk.selectAny(strsql2);
                        // Takes rows 0 to 2 of the STOCK result ordered by Commodity_ID and copies
                        // each CurrentStock into Stg through srtg.update. STOCK must have at least
                        // three rows or Rows[i] throws.
                        for (int i = 0; i < 3; i++)
                        {
                            DataRow row2 = ds2.Tables[0].Rows[i];
                            srtg.Commodity_ID = row2["Commodity_ID"].ToString();
                            srtg.SQty = row2["CurrentStock"].ToString();
                            // The timestamp is stored as DateTime.Now.ToString(), so its format
                            // follows the current culture.
                            srtg.DateTimeStamp = System.DateTime.Now.ToString();
                            srtg.update();
                        }

                        
                        // Zeroes CurrentStock for the listed Commodity_ID values after the
                        // shortage is recorded. The update again goes through selectAny.
                        string strsql3 = "update stock set currentstock=0 where commodity_id in ('01','02','03','30','31','32','33','34','35')";
                        System.Data.DataSet ds3 = stk.selectAny(strsql3);

                        MessageBox.Show("आपके सोसायटी के STOCK Data " + row1["CrntStk"].ToString() + " Qtl. धान को शॉर्टेज में स्वीकार कर लिया गया ।  ", "सोसायटी सॉफ्टवेयर ");
                        // Returning false here lets getFinalizePC go on to the download-date test
                        // and then finalize.
                        return false; 
                    }
                }
                else 
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Uses TotalBags from chkGunnyBagsRemaining. A positive count asks whether to issue the
        /// bags; Yes returns true and blocks, No returns false. Zero or negative returns false
        /// without asking.
        /// </summary>
        private bool getGunnyBags()
        {
            if (TotalBags > 0)
            {
                if (MessageBox.Show("आपके सोसायटी के STOCK में " + TotalBags + " बारदाना उपलब्ध है । क्या आप बारदाना जारी करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Sums STOCK CurrentStock for '08' and '20'. A positive sum shows the count and returns
        /// true.
        /// </summary>
        private bool getMillerGunnyBags()
        {
            string strsql = "select sum(CurrentStock) as sumStk from STOCK where Commodity_ID in('08','20')";
            System.Data.DataSet ds = stk.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            if (Convert.ToInt16(row["sumStk"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी के STOCK में " + Convert.ToInt64(row["sumStk"]).ToString() + " मिलर के खाली बारदाना उपलब्ध है । उपयोग नही हुए मिलर के बारदाने को वापस करे |", "सोसायटी सॉफ्टवेयर ");
                return true;
            }
            else
            {
                return false;
            }
            
        }
        /// <summary>
        /// Compares all non-deleted SK issues with those locked or transferred 'Y'. Example: 12
        /// issues and 10 matched leave 2, so a message appears and true is returned.
        /// </summary>
        private bool getUnRecycledIssueToSK()
        {
            string strsql = "select count(*) as CountSK from IssueToSangrahanKendra where (Locked = 'Y' OR Transferred = 'Y') and opration <> 'Deleted' ";
            System.Data.DataSet ds = issSK.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            string strsql1 = "select count(*) as CountSK from IssueToSangrahanKendra where opration <> 'Deleted' ";
            System.Data.DataSet ds1 = issSK.selectAny(strsql1);
            DataRow row1 = ds1.Tables[0].Rows[0];

            if (Convert.ToInt16(row1["CountSK"].ToString()) - Convert.ToInt16(row["CountSK"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी से संग्रहण केन्द्र को जारी धान का सभी जारी क्रमांक का मिलान नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर ");
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads NetStock row '07'. Its Transferred text, parsed as a number with empty meaning 0,
        /// must equal the count of non-deleted SK issues. Example: 5 issues and "5" passes; "4"
        /// blocks. NetStock must have that row.
        /// </summary>
        private bool getStatusTransportBillGenerate()
        {
            string strsql = "SELECT NetStock.Commodity_Name, NetStock.Transferred FROM NetStock WHERE NetStock.Commodity_ID ='07' ";
            System.Data.DataSet ds = issSK.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];
            string strsql1 = "select count(*) as CountSK from IssueToSangrahanKendra where opration <> 'Deleted' ";
            
            System.Data.DataSet ds1 = issSK.selectAny(strsql1);
            DataRow row1 = ds1.Tables[0].Rows[0];
            if (Convert.ToInt16(row1["CountSK"].ToString()) != Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Transferred"].ToString())))
            {
                MessageBox.Show("आपके सोसायटी से संग्रहण केन्द्र को जारी धान का सभी जारी क्रमांक का परिवहनकर्ता बिल नहीं बना है । अत: सोसायटी को फाइनलाइज़ करने से पहले सभी जारी क्रमांक का परिवहनकर्ता बिल बनाये | ", "सोसायटी सॉफ्टवेयर ");
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same matched-versus-total test as getUnRecycledIssueToSK, on IssueToFCI, with no deleted
        /// filter.
        /// </summary>
        private bool getUnRecycledIssueToFCI()
        {
            string strsql = "select count(*) as CountFCI from IssueToFCI where Locked = 'Y' OR Transferred = 'Y'";
            System.Data.DataSet ds = issFCI.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            string strsql1 = "select count(*) as CountFCI from IssueToFCI ";
            System.Data.DataSet ds1 = issFCI.selectAny(strsql1);
            DataRow row1 = ds1.Tables[0].Rows[0];

            if (Convert.ToInt16(row1["CountFCI"].ToString()) - Convert.ToInt16(row["CountFCI"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी से एफ सी आई को जारी धान का सभी जारी क्रमांक का मिलान नहीं हुआ है । ", "सोसायटी सॉफ्टवेयर ");
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Counts BonusPayment rows whose BonusCertificateIssued is not 'Y'. A positive count asks
        /// whether to issue them; Yes returns true.
        /// </summary>
        private bool getNotIssuedBonusCertificates()
        {
            string strsql = "select count(*) as CountNotIssuedBonCert from BonusPayment where BonusCertificateIssued <> 'Y' ";
            System.Data.DataSet ds = issFCI.selectAny(strsql);
            DataRow row = ds.Tables[0].Rows[0];

            int cnt = Convert.ToInt32(row["CountNotIssuedBonCert"]);

            if (cnt > 0)
            {
                if (MessageBox.Show("आपके सोसायटी में " + cnt.ToString() + " किसानों को बोनस प्रमाण पत्र जारी किया जाना बाकी है । क्या आप किसानों को बोनस प्रमाण पत्र जारी करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    return true;
                }
                else return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True only when the current time lies between DownloadDate and three days after it, both
        /// ends included. Example: a download at 10:00 passes until 10:00 three days later. Before
        /// that download time, or afterwards, it is false.
        /// </summary>
        public bool checkDownloadDate()
        {
            // This local DateControl hides the dtCrtlObj field and reads only the first row's
            // DownloadDate.
            Data.DateControl dtCrtlObj = new Data.DateControl(cCommon);
            System.Data.DataSet myDataSet = dtCrtlObj.selectAll();
            System.Data.DataRow myDataRow = myDataSet.Tables[0].Rows[0];
            DateTime myDate = Convert.ToDateTime(myDataRow["DownloadDate"].ToString());
            DateTime localDate = DateTime.Now;
            bool flag = false;

            if (localDate >= myDate && localDate <= myDate.AddDays(3))
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Compares paddy quantities in local tables with NetStock rows '01', '02' and '03', which
        /// stand for receipts, issues to miller and issues to SK. It returns 0 to 4 as described in
        /// getFinalizePC. Each local sum is rounded to two decimals in SQL.
        /// </summary>
        public int CheckPaddyStatus()
        {
            int flag = 0;
            try
            {
                double TotalMillWT = 0, TotalSKWT = 0, TotalPaddyWt = 0, TotalPaddyNET = 0, TotalMillerQTYinNET = 0, TotalSKQTYinNET = 0;

                // Each sum is queried only when its gate table has rows; otherwise that total
                // stays 0.
                DataSet ds = millerobj.selectAll();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string strskF = "SELECT DISTINCTROW Round(Sum([IssueToMiller].[U_MotaWeight]+ [IssueToMiller].[U_PatlaWeight] + [IssueToMiller].[U_SarnaWeight]),2) AS [TotalMillWT]  FROM IssueToMiller where opration <> 'Deleted'";
                    DataSet ds1 = millerobj.selectAny(strskF);
                    DataRow row = ds1.Tables[0].Rows[0];

                    TotalMillWT = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["TotalMillWT"].ToString()));
                }
                else
                {
                    TotalMillWT = 0;
                }
                // The SK total is gated on ReceivedBySK having rows, but the sum itself is taken
                // from IssueToSangrahanKendra.
                ds = skobj.selectAll();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string strskF = "SELECT DISTINCTROW Round(Sum([IssueToSangrahanKendra].[P_MotaWeight]+[IssueToSangrahanKendra].[P_PatlaWeight] + [IssueToSangrahanKendra].[P_SarnaWeight]),2) AS [TotalSKWT] FROM IssueToSangrahanKendra  where opration <> 'Deleted'";
                    DataSet ds1 = skobj.selectAny(strskF);
                    DataRow row = ds1.Tables[0].Rows[0];
                    TotalSKWT = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["TotalSKWT"].ToString()));

                }
                else
                {
                    TotalSKWT = 0;
                }
                ds = rcptPaddy.selectAll();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string strskF = "SELECT DISTINCTROW round(Sum([ReceiptOfPaddy].[PaddyMotaW] +[ReceiptOfPaddy].[PaddyPatlaW] +[ReceiptOfPaddy].[PaddySarnaW]),2) AS [TotalPaddyWt] FROM ReceiptOfPaddy  where opration <> 'Deleted'";
                    DataSet ds1 = rcptPaddy.selectAny(strskF);
                    DataRow row = ds1.Tables[0].Rows[0];
                    TotalPaddyWt = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["TotalPaddyWt"].ToString()));

                }
                else
                {
                    TotalPaddyWt = 0;
                }
                ds = netStockObj.selectAll();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each NetStock query reads Rows[0], so rows '01', '02' and '03' must exist; a
                    // missing row throws and is turned into code 4 by the catch below.
                    string strskF = "SELECT NetStock.PaddyMotaW+ NetStock.PaddyPatlaW+ NetStock.PaddySarnaW as TotalPaddyNET FROM NetStock where NetStock.Commodity_ID='01'";
                    DataSet ds1 = netStockObj.selectAny(strskF);
                    DataRow row = ds1.Tables[0].Rows[0];
                    TotalPaddyNET = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["TotalPaddyNET"].ToString()));

                }
                else
                {
                    TotalPaddyNET = 0;
                }
                ds = netStockObj.selectAll();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string strskF = "SELECT NetStock.PaddyMotaW+ NetStock.PaddyPatlaW+ NetStock.PaddySarnaW as TotalMillerQTYinNET FROM NetStock where NetStock.Commodity_ID='02'";
                    DataSet ds1 = netStockObj.selectAny(strskF);
                    DataRow row = ds1.Tables[0].Rows[0];
                    TotalMillerQTYinNET = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["TotalMillerQTYinNET"].ToString()));

                }
                else
                {
                    TotalMillerQTYinNET = 0;
                }
                ds = netStockObj.selectAll();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string strskF = "SELECT NetStock.PaddyMotaW+ NetStock.PaddyPatlaW+ NetStock.PaddySarnaW as TotalSKQTYinNET FROM NetStock where NetStock.Commodity_ID='03'";
                    DataSet ds1 = netStockObj.selectAny(strskF);
                    DataRow row = ds1.Tables[0].Rows[0];
                    TotalSKQTYinNET = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["TotalSKQTYinNET"].ToString()));
                }
                else
                {
                    TotalSKQTYinNET = 0;
                }

                // Only the grand totals are compared, with exact double equality. Example: NET 100
                // and 50 against local 101 and 49 give equal totals and code 0, even though the
                // individual pairs differ.
                if (TotalPaddyNET + TotalMillerQTYinNET + TotalSKQTYinNET == TotalPaddyWt + TotalMillWT + TotalSKWT)
                {
                }
                else
                {
                    // Zero or negative NET totals mean no NET data, which gives code 4.
                    if ((TotalPaddyNET + TotalMillerQTYinNET + TotalSKQTYinNET) <= 0)
                    {
                        flag = 4;
                    }
                    else
                    {
                        // The first differing pair decides the code: receipts give 1, miller gives
                        // 2, SK gives 3. If all three pairs compare equal but the totals did not,
                        // the code stays 0.
                        if (!(TotalPaddyWt == TotalPaddyNET))
                        {
                            flag = 1;
                        }
                        else
                        {
                            if (!(TotalMillWT == TotalMillerQTYinNET))
                            {
                                flag = 2;
                            }
                            else
                            {
                                if (!(TotalSKWT == TotalSKQTYinNET))
                                {
                                    flag = 3;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception )
            {
                // Any failure while querying also yields 4, so the user gets the same message as
                // when NET data is missing.
                flag = 4;
            }
            return flag;
        }

        /// <summary>
        /// Computes what SK still owes: paddy and bags issued to SK minus what ReceivedBySK
        /// records. It stores the results in the RT* fields and writes them into STOCK rows '15' to
        /// '22'. If ReceivedBySK is empty, all RT* fields are 0.
        /// </summary>
        public void RTPaddyToSK()
        {
            DataSet myDataSet1 = skobj.selectAll();
            if (myDataSet1.Tables[0].Rows.Count > 0)
            {
                string strskF = "SELECT DISTINCTROW Sum([IssueToSangrahanKendra].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToSangrahanKendra].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToSangrahanKendra].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight], Sum([IssueToSangrahanKendra].[NewBags]+[IssueToSangrahanKendra].[OldBags]) AS FullBagsToSk, Round(Sum(IssueToSangrahanKendra.P_MotaWeight+IssueToSangrahanKendra.P_PatlaWeight+IssueToSangrahanKendra.P_SarnaWeight),2) AS TotalSK, sum(IssueToSangrahanKendra.JuteBags) as JuteBags, sum(IssueToSangrahanKendra.HDPEBags) as HDPEBags, sum(IssueToSangrahanKendra.JuteBagsOld) as JuteBagsOld, sum(IssueToSangrahanKendra.PDSBags) as PDSBags FROM IssueToSangrahanKendra WHERE (((IssueToSangrahanKendra.opration)<>'Deleted'))";
                DataSet myDataSet = skobj.selectAny(strskF);
                DataRow myDataRow = myDataSet.Tables[0].Rows[0];
                string strskR = "SELECT DISTINCTROW Sum([ReceivedBySK].[PaddyMotaW]) AS [Sum Of P_MotaWeight], Sum([ReceivedBySK].[PaddyPatlaW]) AS [Sum Of P_PatlaWeight], Sum([ReceivedBySK].[PaddySarnaW]) AS [Sum Of P_SarnaWeight], Sum([ReceivedBySK].[BagsMota]+[ReceivedBySK].[BagsPatla]+[ReceivedBySK].[BagsSarna]) AS FullBagsToSk, Round(Sum(ReceivedBySK.PaddyMotaW+ReceivedBySK.PaddyPatlaW+ReceivedBySK.PaddySarnaW),2) AS TotalSKWT, sum(ReceivedBySK.JuteBags) as JuteBags, sum(ReceivedBySK.HDPEBags) as HDPEBags, sum(ReceivedBySK.JuteBagsOld) as JuteBagsOld, sum(ReceivedBySK.PDSBags) as PDSBags FROM ReceivedBySK";
                DataSet myDataSet2 = skobj.selectAny(strskR);
                DataRow myDataRow1 = myDataSet2.Tables[0].Rows[0];

                // Example: 120.456 issued and 100.2 received gives 20.256, rounded to 20.26.
                RTMotaWt = Math.Round(Convert.ToDouble(myDataRow["Sum Of P_MotaWeight"]) - Convert.ToDouble(myDataRow1["Sum Of P_MotaWeight"]), 2);
                RTPatlawt = Math.Round(Convert.ToDouble(myDataRow["Sum Of P_PatlaWeight"]) - Convert.ToDouble(myDataRow1["Sum Of P_PatlaWeight"]), 2);
                RTSarnaWt = Math.Round(Convert.ToDouble(myDataRow["Sum Of P_SarnaWeight"]) - Convert.ToDouble(myDataRow1["Sum Of P_SarnaWeight"]), 2);
                RTJuteBags = Convert.ToInt32(myDataRow["JuteBags"]) - Convert.ToInt32(myDataRow1["JuteBags"]);
                RTJuteoldBags = Convert.ToInt32(myDataRow["JuteBagsOld"]) - Convert.ToInt32(myDataRow1["JuteBagsOld"]);
                RTHDPEBags = Convert.ToInt32(myDataRow["HDPEBags"]) - Convert.ToInt32(myDataRow1["HDPEBags"]);
                RTPdsBags = Convert.ToInt32(myDataRow["PDSBags"]) - Convert.ToInt32(myDataRow1["PDSBags"]);
                // The total is the sum of the four bag-type differences, not the difference of the
                // FullBagsToSk columns.
                RTTotalBags = RTJuteBags + RTJuteoldBags + RTHDPEBags + RTPdsBags;
            }
            else
            {
                RTMotaWt = 0;
                RTPatlawt = 0;
                RTSarnaWt = 0;
                RTJuteBags = 0;
                RTJuteoldBags = 0;
                RTHDPEBags = 0;
                RTPdsBags = 0;
                RTTotalBags = 0;
            }

            // Each update touches only its STOCK row when Transferred is not 'T', so after
            // getFinalize marks all rows 'T' nothing changes. Any exception is swallowed, which
            // can leave some rows written and others not.
            try
            {
                cmd.Parameters.Clear();
                cmd.CommandText = "update stock set CurrentStock = ? where Commodity_ID = '15' and Transferred<>'T'";
                cmd.Parameters.AddWithValue("?", RTMotaWt);
                int rslt = cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.CommandText = "update stock set CurrentStock = ? where Commodity_ID = '16' and Transferred<>'T'";
                cmd.Parameters.AddWithValue("?", RTPatlawt);
                rslt = cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.CommandText = "update stock set CurrentStock = ? where Commodity_ID = '17' and Transferred<>'T'";
                cmd.Parameters.AddWithValue("?", RTSarnaWt);
                rslt = cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.CommandText = "update stock set CurrentStock = ? where Commodity_ID = '18' and Transferred<>'T'";
                cmd.Parameters.AddWithValue("?", RTTotalBags);
                rslt = cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.CommandText = "update stock set CurrentStock = ? where Commodity_ID = '19' and Transferred<>'T'";
                cmd.Parameters.AddWithValue("?", RTJuteBags);
                rslt = cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.CommandText = "update stock set CurrentStock = ? where Commodity_ID = '20' and Transferred<>'T'";
                cmd.Parameters.AddWithValue("?", RTJuteoldBags);
                rslt = cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.CommandText = "update stock set CurrentStock = ? where Commodity_ID = '21' and Transferred<>'T'";
                cmd.Parameters.AddWithValue("?", RTHDPEBags);
                rslt = cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.CommandText = "update stock set CurrentStock = ? where Commodity_ID = '22' and Transferred<>'T'";
                cmd.Parameters.AddWithValue("?", RTPdsBags);
                rslt = cmd.ExecuteNonQuery();
            }
            catch (Exception )
            {

            }
        }

        #region verification clear option
        /// <summary>
        /// Asks for confirmation, then deletes every AmtVerifyStatus row. chkAccountVerification
        /// then blocks until a new row with Verify 'YES' is added. Errors from the delete are
        /// ignored.
        /// </summary>
        private void btnAcc_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("पुर्व मे पुष्टि धान उपार्जन हेतु प्राप्त एवं भुगतान राशि में संसोधन करना चाहते हैं | सही के लिये Yes और गलत के लिये No पर क्लिक करें ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    string strsql = "Delete FROM AmtVerifyStatus";
                    DataSet myDataSet = amtObj.selectAny(strsql);
                }
                catch (Exception )
                {
                }
            }
        }

        #endregion

        #region nodal certification clear option
        /// <summary>
        /// Asks for confirmation, then deletes the ManualStock rows locked 'AMANAK' through amtObj.
        /// chkAmanakEntry would then report the entry as missing. The designer sets this button's
        /// Visible to false. Errors are ignored.
        /// </summary>
        private void btnAmanak_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("पुर्व मे पुष्टि नोडल अधिकारी द्वारा अमानक धान एवं बारदाना की भौतिक स्कंध की प्रविष्टि में संसोधन करना चाहते हैं | सही के लिये Yes और गलत के लिये No पर क्लिक करें ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    string strsql = "Delete FROM ManualStock where Locked ='AMANAK'";
                    DataSet myDataSet = amtObj.selectAny(strsql);
                }
                catch (Exception )
                {
                }
            }
        }
        #endregion
    }
}
