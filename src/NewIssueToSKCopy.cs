/*
 * Records paddy sent by truck from the purchase centre to a collection centre against a
 * transporter delivery order, and sends each issue to the web service. New unlocks entry. The
 * search fills dtStockAvbl, dtPCStatus and dtTransportDeliveryOrder and lists the order. Choosing
 * the order fills its quantities and earlier totals, and fetches dtIssueBags and dtBagsStockAvbl.
 * While the user types, the weight Leave handlers turn weights into bag counts and check them
 * against stock and the order, and the bag boxes split that total by kind. Save repeats the
 * checks, adds the bag share limits, computes the order's new totals into doObj, builds one row
 * with getValuesForIssueToSKOnline and exports it through chkCommon; the checks read row 0 of
 * those tables, so New, search, choice and save must come in that order.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Timers;
using Microsoft.Win32; 
namespace SocietyModule
{
    public partial class NewIssueToSKCopy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Connection helper created in the constructor on OLEDB. doObj is built on it, and the
        /// FormClosing handler closes its connection.
        /// </summary>
        DataAccess.Common cCommon;
        /// <summary>
        /// Holds the delivery order's running totals and completion flag. The save fills its fields
        /// before anything is sent, getValuesForIssueToSKOnline copies them into the outgoing row,
        /// and update is called on it after the server returns an issue number.
        /// </summary>
        Data.DeliveryOrder doObj;
        /// <summary>
        /// chkCommon does the internet check and the export on save; socService supplies the
        /// tables below, fetched by btnDOSearch_Click and cmbDONumber_SelectionChangeCommitted
        /// (dtBagsStockAvbl: the filled bags of the order's paddy, one row per bag type).
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();
        /// <summary>
        /// Row 0 holds the centre's paddy stock per type (Paddy_* columns) and its stock of filled
        /// bags per kind (the *_USED columns). It is replaced on each search and read by the weight
        /// Leave handlers, the save and the stock checks, all of which index row 0 directly.
        /// </summary>
        DataTable dtStockAvbl = new DataTable();
        /// <summary>
        /// Row 0 carries the centre's permissions and bag shares that the save reads:
        /// ISSUETOSKFIFTYBAGSLESS, ISSUEHDPEINSK with the Mota, Patla and Sarna flags, ISSUETOSK,
        /// SKRNEW and SKROLD. An FStatus of Finalize stops the search.
        /// </summary>
        DataTable dtPCStatus = new DataTable();
        /// <summary>
        /// Row 0 is the searched order itself. The selection handler, the weight Leave handlers and
        /// both outgoing rows all read their order fields from that row.
        /// </summary>
        DataTable dtTransportDeliveryOrder = new DataTable();
        /// <summary>
        /// Bags already issued against the chosen order. Its NewBags and oldBags columns count
        /// towards the share limits at save only when its FStatus is SUCCESS.
        /// </summary>
        DataTable dtIssueBags = new DataTable();
        DataTable dtBagsStockAvbl = new DataTable();
        /// <summary>
        /// When set, the save moves any mota weight beyond the order's mota quantity onto sarna.
        /// After a saved issue it is set back to false.
        /// </summary>
        bool issuedMotaAgainstSarna = false;
        /// <summary>
        /// Becomes true once an order has been chosen. The save tests the order's validity only
        /// then, because validityOfDO is read from the chosen order.
        /// </summary>
        bool toCheckDOValidity = false;
        /// <summary>
        /// Whole days between the order's date and its validity date, taken when the order is
        /// chosen.
        /// </summary>
        int validityOfDO = 0;

        public NewIssueToSKCopy()
        {
            InitializeComponent();
            // The connection helper must exist before doObj is created, because the delivery order
            // object is built on it as its data access.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            doObj = new Data.DeliveryOrderTransporter(cCommon);
        }

        /// <summary>
        /// Locks the whole entry area. It runs on load and after a saved issue, so nothing can be
        /// typed until New is clicked again.
        /// </summary>
        private void ControlEnableFalse()
        {
            cmbDONumber.Enabled = false;
            DateOfIssue.Enabled = false;
            txtMotaBags.Enabled = false;
            txtPatlaBags.Enabled = false;
            txtSarnaBags.Enabled = false;
            txtMotaWt.Enabled = false;
            txtPatlaWt.Enabled = false;
            txtSarnaWt.Enabled = false;
            // txtNewBags is switched off here and ControlEnableTrue does not switch it back on.
            // Its value therefore comes only from the Leave handlers that total the paddy bags and
            // subtract old bags.
            txtNewBags.Enabled = false;
            txtOldBags.Enabled = false;
            txtDriverName.Enabled = false;
            txtTransporterName.Enabled = false;
            txtTruckNo.Enabled = false;
            txtTruck1.Enabled = false;
            txtTruck2.Enabled = false;
            txtTruck3.Enabled = false;
            txtTruck4.Enabled = false;
            txtTruckOwnerName.Enabled = false;
            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = false;
            txtJUTEOLDBags.Enabled = false;
            txtPDSBags.Enabled = false;
            txtHDPENew.Enabled = false;
            txtJute1213.Enabled = false;
            txtJute1314.Enabled = false;
            txtJute1415.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;
            txtJutePrev2.Enabled = false;
            txtjutePrev3.Enabled = false;
        }

        /// <summary>
        /// Unlocks entry for a new issue. txtNewBags stays disabled (see ControlEnableFalse), so
        /// the total bag count cannot be typed directly.
        /// </summary>
        private void ControlEnableTrue()
        {
            cmbDONumber.Enabled = true;
            DateOfIssue.Enabled = true;
            txtMotaBags.Enabled = true;
            txtPatlaBags.Enabled = true;
            txtSarnaBags.Enabled = true;
            txtMotaWt.Enabled = true;
            txtPatlaWt.Enabled = true;
            txtSarnaWt.Enabled = true;
            txtOldBags.Enabled = true;
            txtDriverName.Enabled = true;
            txtTransporterName.Enabled = true;
            txtTruckNo.Enabled = true;
            txtTruck1.Enabled = true;
            txtTruck2.Enabled = true;
            txtTruck3.Enabled = true;
            txtTruck4.Enabled = true;
            txtTruckOwnerName.Enabled = true;
            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtHDPENew.Enabled = true;
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;
            txtJutePrev2.Enabled = true;
            txtjutePrev3.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Runs a chain of checks in a fixed order, and each one shows a message and stops at the
        /// first failure. The order is: dates and choices, weights against bags, the 50-bag minimum
        /// and HDPE permission, each bag box against stock, the bag breakdown against the total,
        /// the share limits, truck and driver details, order validity and quantities, truck weight
        /// range and variety-wise bag stock. After two confirmations the totals are computed and
        /// the issue is sent.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Only the date part is compared, so an issue dated today passes at any time of day
            // and one dated tomorrow is refused.
            if (DateOfIssue.Value.Date > System.DateTime.Today)
            {
                System.Windows.Forms.MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                // Focus goes back to the date picker so the user can correct it straight away.
                DateOfIssue.Focus();
            }
            else if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                // Reached when the hamali item is empty or still shows the placeholder that Load
                // and New put there. The choice is later sent as HamalType.
                System.Windows.Forms.MessageBox.Show("ट्रक मे धान लोडिंग की हमली व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
            }
            else if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
            {
                // The combo shows the placeholder text until an order from the search is picked,
                // and clearText puts it back after an issue.
                System.Windows.Forms.MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (System.Convert.ToSingle(txtMotaWt.Text) > 0 && System.Convert.ToInt16(txtMotaBags.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (System.Convert.ToSingle(txtPatlaWt.Text) > 0 && System.Convert.ToInt16(txtPatlaBags.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (System.Convert.ToSingle(txtSarnaWt.Text) > 0 && System.Convert.ToInt16(txtSarnaBags.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (System.Convert.ToSingle(txtMotaWt.Text) + System.Convert.ToSingle(txtPatlaWt.Text) + System.Convert.ToSingle(txtSarnaWt.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
            }
            else
            {
                // Total paddy stock of the centre over the three main columns. A total this small
                // lets the 50-bag minimum below be skipped.
                double currentStockDP = System.Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + System.Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + System.Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());
                // The minimum is waived when the status row says YES or the stock is 250 or less.
                // For example, a stock of 200 skips it, while a stock of 300 with the flag unset
                // needs at least 50 bags.
                if (dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || currentStockDP <= 250)
                { 
                }
                else
                {
                    // The count compared is txtNewBags, the paddy bag total after any old bags
                    // were subtracted by txtBagOld_Leave.
                    if (System.Convert.ToInt32(txtNewBags.Text) < 50)
                    {
                        System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                // New HDPE bags may go with mota paddy only when the centre allows HDPE for the
                // collection centre and its Mota flag is YES too. The patla and sarna blocks below
                // apply the same rule with their own flags.
                if (System.Convert.ToSingle(txtMotaWt.Text) > 0 && System.Convert.ToInt32(txtHDPENew.Text)>0)
                {
                    if (dtPCStatus.Rows[0]["ISSUEHDPEINSK"].ToString().Equals("YES") && dtPCStatus.Rows[0]["Mota"].ToString().Equals("YES"))
                    {
                        //allow
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मोटा धान मे नया एच.डी.पी.ई. 2223 बारदाने संग्रहण केन्द्र को जारी नहीं किये जा सकते । कृपया अन्य बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                    
                }

                if (System.Convert.ToSingle(txtPatlaWt.Text) > 0 && System.Convert.ToInt32(txtHDPENew.Text) > 0)
                {
                    if (dtPCStatus.Rows[0]["ISSUEHDPEINSK"].ToString().Equals("YES") && dtPCStatus.Rows[0]["Patla"].ToString().Equals("YES"))
                    {
                        //allow
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे पतला धान मे नया एच.डी.पी.ई. 2223 बारदाने संग्रहण केन्द्र को जारी नहीं किये जा सकते । कृपया अन्य बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return ;
                    }
                    
                }


                if (System.Convert.ToSingle(txtSarnaWt.Text) > 0 && System.Convert.ToInt32(txtHDPENew.Text) > 0)
                {
                    if (dtPCStatus.Rows[0]["ISSUEHDPEINSK"].ToString().Equals("YES") && dtPCStatus.Rows[0]["Sarna"].ToString().Equals("YES"))
                    {
                        //allow
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे सरना धान मे नया एच.डी.पी.ई. 2223 बारदाने संग्रहण केन्द्र को जारी नहीं किये जा सकते । कृपया अन्य बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return ;
                    }
                    
                }

                // Each bag box is checked in turn against the centre's stock of filled bags of
                // that kind. The total is checked first against dtBagsStockAvbl, and the others
                // against the *_USED columns of dtStockAvbl. Only the first failure is reported.
                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfHDPEBags(Convert.ToDecimal(txtHDPEBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags(Convert.ToDecimal(txtJUTEBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे नये जूट बारदानों की संख्या खरीदी में उपयोग हुए नये जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1213(Convert.ToDecimal(txtJute1213.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती  बारदाने  की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती  बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1314(Convert.ToDecimal(txtJute1314.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या खरीदी में उपयोग हुए सोसाइटी के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1415(Convert.ToDecimal(txtJute1415.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई.  बारदाने  की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBagsPrevLast3yr(Convert.ToDecimal(txtjutePrev3.Text)))
                {
                    // The kharif year shown comes from CommonTasks, so the message names the same
                    // year as the bag box it refers to.
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBagsPrevLast2Yr(Convert.ToDecimal(txtJutePrev2.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1516(Convert.ToDecimal(txtJute1516.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1617(Convert.ToDecimal(txtJute1617.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBagsMill(Convert.ToDecimal(txtJuteMillBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे  मिलर का पुराना बारदाना की संख्या खरीदी में उपयोग हुए मिलर का पुराना बारदाने की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEOLDBags(Convert.ToDecimal(txtJUTEOLDBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर एक भर्ती जूट बारदाने  की संख्या खरीदी में उपयोग हुए मिलर एक भर्ती जूट बारदाने 2122 बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfPDSBags(Convert.ToDecimal(txtPDSBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे पी.डी.एस जूट बारदानों की संख्या खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfHDPENEW(Convert.ToDecimal(txtHDPENew.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223  बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई. 2223 की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else
                {
                    // Empty bag boxes become 0 first, so the Int16 sums below can parse every box
                    // without throwing.
                    validateGunnyBagsCount();
                    // The breakdown of twelve boxes must equal txtNewBags exactly: more is refused
                    // here, and less in the next branch. For example, a total of 150 with 100 HDPE
                    // bags and 40 PDS bags is 10 short. txtJUTEBags is not part of this sum.
                    if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text) > Convert.ToInt16(txtNewBags.Text))
                    {
                        System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text) < Convert.ToInt16(txtNewBags.Text))
                    {
                        System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else
                    {
                        try
                        {
                            // Any count in txtJute1415 stops the save with a message. The catch
                            // lets a box that does not parse continue to the checks below.
                            if (Convert.ToInt16(txtJute1415.Text) > 0)
                            {

                                System.Windows.Forms.MessageBox.Show(" एच.डी.पी.ई बारदाने  संग्रहण केंद्र को जारी नहीं किया जा सकता | कृपया अन्य बारदाने जारी करें | । ", "सोसायटी सॉफ्टवेयर");
                                return ;
                            }
                        }

                        catch (Exception)
                        { }

                        #region Bagallow

                        // When the centre's ISSUETOSK flag is YES, the new and old bag share
                        // limits in this region are skipped entirely.
                        if (dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                        {
                            //Issueallow
                        }
                        else
                        {
                            double padyInc = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text);
                            // The base allowance is 2.5 bags per unit of the order's accepted
                            // paddy, all varieties together. Convert.ToInt16 rounds to the nearest
                            // whole number, so 40.1 gives 100.25 and then 100 bags.
                            int bagsBasic = Convert.ToInt16(padyInc * 2.5);
                            string SKRNEW = "0";
                            string SKROLD = "0";


                            // Empty share texts become "0". A share of "0" gives a limit of 0
                            // bags, so any new or old bag is then refused unless ISSUETOSK allowed
                            // the issue.
                            SKRNEW = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                            SKROLD = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());

                            int SKRBags = 0;
                            int SKoldBags = 0;

                            // The new-bag limit is the base allowance scaled by the SKRNEW share.
                            // The exact strings "0.100" and "OPEN" bypass the multiplication
                            // and allow the full base count. Any other share is
                            // multiplied and rounded; for example, with a base of 100 bags and a
                            // share of "0.50", the limit is 50 bags. The comparison is on the
                            // text, so "0.1" or "0.10" take the multiplying path.
                            if (SKRNEW.Equals("0.100") || SKRNEW.Equals("OPEN"))
                                SKRBags = bagsBasic;
                            else
                                SKRBags = Convert.ToInt16((Math.Round(Convert.ToDouble(bagsBasic) * Convert.ToDouble(SKRNEW))));

                            // The old-bag limit uses the same rule as the new-bag limit, with the
                            // SKROLD share and the same "0.100" and "OPEN" bypass.
                            if (SKROLD.Equals("0.100") || SKROLD.Equals("OPEN"))
                                SKoldBags = bagsBasic;
                            else
                                SKoldBags = Convert.ToInt16((Math.Round(Convert.ToDouble(bagsBasic) * Convert.ToDouble(SKROLD))));
                            // Both stay 0 when the earlier-issue lookup did not report SUCCESS, so
                            // the limits then count only this issue's bags.
                            int oldBags = 0, newBags = 0;
                            if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                newBags = System.Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                                oldBags = System.Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                            }

                            // New bags are the four year boxes txtJute1516, txtJute1617,
                            // txtjutePrev3 and txtJutePrev2, and earlier new bags plus these must
                            // not exceed SKRBags. For example, 40 earlier plus 15 now against a
                            // limit of 50 is refused. The else branch counts the other eight boxes
                            // and oldBags against SKoldBags in the same way.
                            if ((newBags + (Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text))) > SKRBags)
                            {
                                // The percentage shown is characters 2 and 3 of the share text;
                                // "0.50" shows as 50. A share text shorter than four
                                // characters is padded with zeros first.
                                System.Windows.Forms.MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : " + newBags.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + SKRNEW.PadRight(4, '0').Substring(2, 2) + " प्रतिशत नये बारदाने :  " + SKRBags.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            else if ((oldBags + (Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtHDPEBags.Text))) > SKoldBags)
                            {
                                // The percentage here is read from SKROLD the same way as the
                                // new-bag message reads SKRNEW, a shorter share text padded with
                                // zeros first.
                                System.Windows.Forms.MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : " + oldBags.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1213.Text)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + SKROLD.PadRight(4, '0').Substring(2, 2) + " प्रतिशत पुराने बारदाने :  " + SKoldBags.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                                return;
                            }

                        }
                        #endregion

                        // One of the six truck-type buttons must be checked. The choice sets the
                        // allowed weight range below and the TruckType text that is sent.
                        if (!rdFourTyreTruck.Checked && !rdSixTyreTruck.Checked && !rdTenTruckTyre.Checked && !rdTweleveTruckTyre.Checked && !rdFourteenTruckTyre.Checked && !rdSixteenTruckTyre.Checked)
                        {
                            System.Windows.Forms.MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                        }
                        else
                        {
                            // The four typed parts are joined with no separator into the truck
                            // number that is checked and sent. For example, parts AB, 12, CD and
                            // 3456 give AB12CD3456.
                            txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
                            if (txtTransporterName.Text.Trim() == "" || txtTransporterName.Text == null)
                            {
                                // The transporter name is filled from the order, but the box stays
                                // editable, so it can be emptied before saving.
                                System.Windows.Forms.MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtTruckNo.Text.Trim() == "" || txtTruckNo.Text == null)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");

                            }
                            else if (txtTruckOwnerName.Text.Trim() == "" || txtTruckOwnerName.Text == null)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");

                            }
                            else if (txtDriverName.Text.Trim() == "" || txtDriverName.Text == null)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");

                            }
                            else if (toCheckDOValidity && Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < DateTime.Today)
                            {
                                System.Windows.Forms.MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                                clearText();
                                btnSave.Enabled = false;
                                btnNew.Enabled = true;
                            }

                            else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                            {
                                System.Windows.Forms.MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                                DateOfIssue.Focus();
                            }

                            else
                            {
                                // Accepted quantities and running totals are parsed as decimals,
                                // so the comparison matches the two-decimal box text exactly. Each
                                // GivenPaddyQuantity is what was given before plus this issue, and
                                // doObj reuses them.
                                decimal AcceptedPaddyMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                                decimal AcceptedPaddyPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                                decimal AcceptedPaddySarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);

                                decimal GivenPaddyQuantityMota = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                                decimal GivenPaddyQuantityPatla = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                                decimal GivenPaddyQuantitySarna = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);

                                // Refused if any variety's running total would exceed the order's
                                // quantity. For example, 80 given plus 30 now against 100 accepted
                                // is over by 10.
                                if (GivenPaddyQuantityMota > AcceptedPaddyMota || GivenPaddyQuantityPatla > AcceptedPaddyPatla || GivenPaddyQuantitySarna > AcceptedPaddySarna)
                                {
                                    System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                }
                                else
                                {
                                    validateGunnyBagsCount();
                                    string truckTyre = String.Empty;
                                    // The load is the sum of the three weights, and each truck
                                    // type has its own range: 4 tyres up to 30, 6 tyres up to 60,
                                    // 10 tyres 60 to 180, 12 tyres 180 to 280, 14 tyres 280 to 350
                                    // and 16 tyres 350 to 450, ends included. Neighbouring ranges
                                    // share their ends, so 180 fits both 10 and 12 tyres.
                                    double weightTruck = Convert.ToDouble(txtMotaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) + Convert.ToDouble(txtSarnaWt.Text);
                                    if (rdFourTyreTruck.Checked)
                                    {
                                        if (weightTruck > 0 && weightTruck <= 30)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 4 टायर ट्रक मे 30 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }
                                    }
                                    else if (rdSixTyreTruck.Checked)
                                    {
                                        if (weightTruck > 0 && weightTruck <= 60)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 6 टायर ट्रक (ट्रेक्टर) मे 30 Qtl की मात्रा से कम या 60 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }

                                    }
                                    else if (rdTenTruckTyre.Checked)
                                    {
                                        if (weightTruck >= 60 && weightTruck <= 180)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 10 टायर ट्रक मे 60 Qtl की मात्रा से कम या 180 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }

                                    }
                                    else if (rdTweleveTruckTyre.Checked)
                                    {
                                        if (weightTruck >= 180 && weightTruck <= 280)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 12 टायर ट्रक मे 180 Qtl की मात्रा से कम या 280 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }
                                    }
                                    else if (rdFourteenTruckTyre.Checked)
                                    {
                                        if (weightTruck >= 280 && weightTruck <= 350)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 14 टायर ट्रक मे 280 Qtl की मात्रा से कम या 350 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }

                                    }
                                    else if (rdSixteenTruckTyre.Checked)
                                    {
                                        if (weightTruck >= 350 && weightTruck <= 450)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 16 टायर ट्रक मे 350 Qtl की मात्रा से कम या 450 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }
                                    }

                                    // The caption of the chosen type is put into the confirmation
                                    // question below, so the user confirms the truck type in
                                    // words.
                                    if (rdFourTyreTruck.Checked)
                                    {
                                        truckTyre = "4 टायर ट्रक है";
                                    }
                                    else if (rdSixTyreTruck.Checked)
                                    {
                                        truckTyre = "6 टायर ट्रक (ट्रेक्टर) है";
                                    }
                                    else if (rdTenTruckTyre.Checked)
                                    {
                                        truckTyre = "10 टायर ट्रक है";
                                    }
                                    else if (rdTweleveTruckTyre.Checked)
                                    {
                                        truckTyre = "12 टायर ट्रक है";
                                    }
                                    else if (rdFourteenTruckTyre.Checked)
                                    {
                                        truckTyre = "14 टायर ट्रक है";
                                    }
                                    else if (rdSixteenTruckTyre.Checked)
                                    {
                                        truckTyre = "16 टायर ट्रक है";
                                    }

                                    // The variety-wise checks run only for a variety that carries
                                    // weight. Each bag box is passed with the key that
                                    // chkBagsStockVarietyWise maps to its stock column, so
                                    // txtJute1213 goes with JUTE1516. Patla and sarna repeat the
                                    // same twelve checks below.
                                    if (Convert.ToDecimal(txtMotaWt.Text) > 0)
                                    {
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1516", Convert.ToDecimal(txtJute1213.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती  बारदाने  की मोटा धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1617", Convert.ToDecimal(txtJute1314.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए सोसाइटी के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1718", Convert.ToDecimal(txtJute1415.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदाने  की मोटा धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTELAST2YR", Convert.ToDecimal(txtJutePrev2.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTELAST3YR", Convert.ToDecimal(txtjutePrev3.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1819", Convert.ToDecimal(txtJute1516.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1920", Convert.ToDecimal(txtJute1617.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "MILLERBAGSOLD", Convert.ToDecimal(txtJUTEOLDBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर  का एक भर्ती जूट बारदाने की संख्या खरीदी में उपयोग हुए मिलर का एक भर्ती जूट बारदाने 2122 की मोटा धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "MILLERBAGS", Convert.ToDecimal(txtJuteMillBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर पुराना बारदाने की संख्या खरीदी में उपयोग हुए मिलर पुराना बारदाने के मोटा धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "PDSBAGS", Convert.ToDecimal(txtPDSBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे पी.डी.एस बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "HDPEBAGS", Convert.ToDecimal(txtHDPEBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "HDPECurrentNew", Convert.ToDecimal(txtHDPENew.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223 बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई. 2223 बारदाने के मोटा धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }


                                    // Same twelve checks as for mota, with the same box-to-key
                                    // pairs, run when patla weight is given.
                                    if (Convert.ToDecimal(txtPatlaWt.Text) > 0)
                                    {
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1516", Convert.ToDecimal(txtJute1213.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती   बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती  बारदाने की पतला धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1617", Convert.ToDecimal(txtJute1314.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए सोसाइटी के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1718", Convert.ToDecimal(txtJute1415.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई.  बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदाने की पतला धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTELAST2YR", Convert.ToDecimal(txtJutePrev2.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTELAST3YR", Convert.ToDecimal(txtjutePrev3.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1819", Convert.ToDecimal(txtJute1516.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1920", Convert.ToDecimal(txtJute1617.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "MILLERBAGSOLD", Convert.ToDecimal(txtJUTEOLDBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर  का एक भर्ती जूट बारदाने की संख्या खरीदी में उपयोग हुए मिलर का एक भर्ती जूट बारदाने 2122 की पतला धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "MILLERBAGS", Convert.ToDecimal(txtJuteMillBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर पुराना बारदाने की संख्या खरीदी में उपयोग हुए मिलर पुराना बारदाने के पतला धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "PDSBAGS", Convert.ToDecimal(txtPDSBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे पी.डी.एस बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "HDPEBAGS", Convert.ToDecimal(txtHDPEBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "HDPECurrentNew", Convert.ToDecimal(txtHDPENew.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223 बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई. 2223 बारदाने के पतला धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }



                                    // Same twelve checks as for mota, with the same box-to-key
                                    // pairs, run when sarna weight is given.
                                    if (Convert.ToDecimal(txtSarnaWt.Text) > 0)
                                    {
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1516", Convert.ToDecimal(txtJute1213.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती   बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती  बारदाने  की सरना  धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1617", Convert.ToDecimal(txtJute1314.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए सोसाइटी के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1718", Convert.ToDecimal(txtJute1415.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई.  बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदाने  की सरना  धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTELAST2YR", Convert.ToDecimal(txtJutePrev2.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTELAST3YR", Convert.ToDecimal(txtjutePrev3.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1819", Convert.ToDecimal(txtJute1516.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1920", Convert.ToDecimal(txtJute1617.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "MILLERBAGSOLD", Convert.ToDecimal(txtJUTEOLDBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर  का एक भर्ती जूट बारदाने की संख्या खरीदी में उपयोग हुए मिलर का एक भर्ती जूट बारदाने 2122 की सरना  धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "MILLERBAGS", Convert.ToDecimal(txtJuteMillBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर पुराना बारदाने की संख्या खरीदी में उपयोग हुए मिलर पुराना बारदाने के सरना धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "PDSBAGS", Convert.ToDecimal(txtPDSBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे पी.डी.एस बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "HDPEBAGS", Convert.ToDecimal(txtHDPEBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "HDPECurrentNew", Convert.ToDecimal(txtHDPENew.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223 बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई. 2223 बारदाने के सरना धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                    // Two Yes/No questions: the truck type, then a final check of
                                    // the details. No to either leaves the form as it is, with
                                    // nothing computed or sent.
                                    if (System.Windows.Forms.MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " + truckTyre + " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        if (System.Windows.Forms.MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            // doObj must be filled here before
                                            // getValuesForIssueToSKOnline runs, because the
                                            // outgoing row copies its totals and its Completed
                                            // flag.
                                            doObj.DONumber = cmbDONumber.SelectedValue.ToString();
                                            double AcceptedPaddyMotaWeight = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                            double AcceptedPaddySarnaWeight = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                            double hasGivenMotaWeight = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                            double hasGivenSarnaWeight = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                            double currentMotaWeight = Convert.ToDouble(txtMotaWt.Text);
                                            double currentSarnaWeight = Convert.ToDouble(txtSarnaWt.Text);
                                            // The first path stores the running totals and bag
                                            // sums as they are. The second path runs only when the
                                            // flag is set and the mota total exceeds the order's
                                            // mota quantity.
                                            if (!issuedMotaAgainstSarna || GivenPaddyQuantityMota <= AcceptedPaddyMota)
                                            {
                                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));// only  Sarna bags
                                                doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                                doObj.HasGvnPadyMotaW = GivenPaddyQuantityMota.ToString();
                                                doObj.HasGvnPadyPatlaW = GivenPaddyQuantityPatla.ToString();
                                                doObj.HasGvnPadySarnaW = GivenPaddyQuantitySarna.ToString();
                                            }
                                            else
                                            {
                                                // The excess mota is added to sarna. With accepted
                                                // mota 100, mota given 80, mota now 30, sarna given
                                                // 10 and sarna now 0, sarna becomes 10 + 0 + 30 -
                                                // 100 + 80 = 20, and mota is held at 100.
                                                doObj.HasGvnPadySarnaW = Convert.ToString(hasGivenSarnaWeight + currentSarnaWeight + currentMotaWeight - AcceptedPaddyMotaWeight + hasGivenMotaWeight);
                                                doObj.HasGvnPadyPatlaW = GivenPaddyQuantityPatla.ToString();
                                                doObj.HasGvnPadyMotaW = Convert.ToString((AcceptedPaddyMotaWeight));
                                                // The mota bag total is recounted from the capped
                                                // mota weight with numOfGunnyBagsUsed, rather than
                                                // summed from the boxes.
                                                doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));

                                                // Capacty is the bag count for the accepted mota
                                                // weight. All mota and sarna bags, earlier and now,
                                                // minus Capacty become the sarna bags, so the bags
                                                // beyond the capped mota follow the weight onto
                                                // sarna.
                                                int Capacty = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(AcceptedPaddyMotaWeight));
                                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - Capacty);
                                            }

                                            // Completed is "1" only when every variety reaches its
                                            // accepted quantity. A variety the order does not
                                            // carry has 0 accepted, so it always counts as
                                            // reached.
                                            if (Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) && Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) && Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                                            {
                                                doObj.Completed = "1";
                                            }
                                            else
                                            {
                                                doObj.Completed = "0";
                                            }
                                            // Nothing is sent or saved without a connection. The
                                            // else branch only shows the connectivity message and
                                            // keeps the form filled.
                                            if (chkCommon.fnChkInternetConn())
                                            {
                                                // The one-row table for this issue, built from the
                                                // form boxes and the doObj totals set just above.
                                                System.Data.DataTable dtSelected = getValuesForIssueToSKOnline();

                                                System.Data.DataTable dtAll = null;
                                                bool saved = false;

                                                if (dtSelected != null && dtSelected.Rows.Count > 0)
                                                {
                                                    string results = string.Empty;
                                                    try
                                                    {
                                                        // Any exception leaves results empty, and the branch
                                                        // below reports an empty result as a failed save.
                                                        results = chkCommon.SelectedwebdbExport("ISK", dtSelected, dtAll);
                                                    }
                                                    catch (Exception)
                                                    { }
                                                    try
                                                    {

                                                        DataTable dt = new DataTable();
                                                        dt.Columns.Add("District_ID", typeof(string));
                                                        dt.Columns.Add("DONumber", typeof(string));
                                                        dt.Columns.Add("DateOfIssue", typeof(DateTime));
                                                        dt.Columns.Add("HasGvnPadyMotaB", typeof(string));
                                                        dt.Columns.Add("HasGvnPadyMotaW", typeof(string));
                                                        dt.Columns.Add("HasGvnPadyPatlaW", typeof(string));
                                                        dt.Columns.Add("HasGvnPadyPatlaB", typeof(string));
                                                        dt.Columns.Add("HasGvnPadySarnaB", typeof(string));
                                                        dt.Columns.Add("HasGvnPadySarnaW", typeof(string));
                                                        dt.Columns.Add("PaddyMota", typeof(string));
                                                        dt.Columns.Add("PaddyPatla", typeof(string));
                                                        dt.Columns.Add("PaddySarna", typeof(string));
                                                        dt.Columns.Add("SocietyCode", typeof(string));
                                                        dt.Columns.Add("User_ID", typeof(string));
                                                        dt.Columns.Add("Validity", typeof(string));
                                                        dt.Columns.Add("Transporter_ID", typeof(string));
                                                        dt.Columns.Add("KendraCode", typeof(string));
                                                        dt.Columns.Add("Locked", typeof(string));
                                                        dt.Columns.Add("Operation", typeof(string));
                                                        dt.Columns.Add("DateTimeStamp", typeof(DateTime));
                                                        dt.Columns.Add("Completed", typeof(string));
                                                        dt.Columns.Add("PaddyType", typeof(string));
                                                        dt.TableName = "Society";
                                                        DataRow dr1 = dt.NewRow();

                                                        dr1 = dt.NewRow();
                                                        dr1["District_ID"] = dtTransportDeliveryOrder.Rows[0]["User_ID"].ToString();
                                                        dr1["DONumber"] = dtTransportDeliveryOrder.Rows[0]["TO_ID"].ToString();
                                                        dr1["DateOfIssue"] = Convert.ToDateTime(dtTransportDeliveryOrder.Rows[0]["TODate"]).ToString("dd/MM/yyyy");
                                                        dr1["HasGvnPadyMotaB"] = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));

                                                        dr1["HasGvnPadyMotaW"] = GivenPaddyQuantityMota.ToString();
                                                        dr1["HasGvnPadyPatlaW"] = GivenPaddyQuantityPatla.ToString();
                                                        dr1["HasGvnPadyPatlaB"] = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                                        dr1["HasGvnPadySarnaB"] = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                                        dr1["HasGvnPadySarnaW"] = GivenPaddyQuantitySarna.ToString();
                                                        dr1["PaddyMota"] = dtTransportDeliveryOrder.Rows[0]["QuantityMota"].ToString();
                                                        dr1["PaddyPatla"] = dtTransportDeliveryOrder.Rows[0]["QuantityPatla"].ToString();
                                                        dr1["PaddySarna"] = dtTransportDeliveryOrder.Rows[0]["QuantitySarna"].ToString();
                                                        dr1["SocietyCode"] = dtTransportDeliveryOrder.Rows[0]["PurchaseCenter_ID"].ToString();
                                                        dr1["User_ID"] = "DeliveryOrder";
                                                        DateTime issaueDate = (DateTime)dtTransportDeliveryOrder.Rows[0]["TODate"];
                                                        DateTime validityDate = (DateTime)dtTransportDeliveryOrder.Rows[0]["TOValidityDate"];
                                                        TimeSpan diff = validityDate - issaueDate;
                                                        dr1["Validity"] = Convert.ToString(diff.Days);

                                                        dr1["Transporter_ID"] = dtTransportDeliveryOrder.Rows[0]["Transporter_ID"].ToString();
                                                        dr1["KendraCode"] = dtTransportDeliveryOrder.Rows[0]["SangrahanCode"].ToString();
                                                        dr1["Locked"] = "0";
                                                        dr1["Operation"] = "0";
                                                        dr1["DateTimeStamp"] = System.DateTime.Now.ToString();

                                                        if (Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text) >= Convert.ToDecimal(txtAcceptedPaddyMota.Text) && Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text) >= Convert.ToDecimal(txtAcceptedPaddyPatla.Text) && Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text) >= Convert.ToDecimal(txtAcceptedPaddySarna.Text))
                                                        {
                                                            dr1["Completed"] = "1";
                                                        }
                                                        else
                                                        {
                                                            dr1["Completed"] = "0";
                                                        }
                                                        dr1["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();

                                                        dt.Rows.Add(dr1);

                                                    }
                                                    catch (Exception)
                                                    {


                                                    }

                                                    // The server's answer decides the outcome. WSFAIL or
                                                    // nothing is a failure, NOGPS means the truck number
                                                    // has no GPS, and anything else is taken as the DM
                                                    // number of the saved issue.
                                                    if (results.Equals("WSFAIL") || String.IsNullOrEmpty(results))
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                    }
                                                    else if (results.Equals("NOGPS"))
                                                    {
                                                        // The truck number in the message is the joined text
                                                        // from the four parts, which is also what the server
                                                        // was sent.
                                                        System.Windows.Forms.MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                    }
                                                    else
                                                    {
                                                        System.Windows.Forms.MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + results + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                        saved = true;
                                                        // The delivery order's local totals are written only
                                                        // after the server returned a DM number, so a failed
                                                        // export changes nothing locally.
                                                        doObj.update();
                                                    }
                                                }

                                                // This timestamp and the form reset run only after a
                                                // saved issue, not after a failure or NOGPS.
                                                if (!saved)
                                                    return;
                                                new RegistryAccess().setDTKey(System.DateTime.Now);
                                                // After a save the form is locked and cleared, Save
                                                // is disabled and New gets focus, so the next issue
                                                // starts with New and a fresh search.
                                                btnSave.Enabled = false;
                                                ControlEnableFalse();
                                                clearText();
                                                txtDOSearch.Text = "";
                                                btnNew.Enabled = true;
                                                btnNew.Focus();
                                                // Dropping the list means the next issue needs a new
                                                // search before an order can be chosen, and the
                                                // combo stays locked until then.
                                                cmbDONumber.DataSource = null; cmbDONumber.Enabled = false;

                                                issuedMotaAgainstSarna = false;
                                            }
                                            else
                                            {
                                                chkCommon.MsgInternetConnectivity();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entry stays locked until New is clicked, and Save stays disabled until then too.
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            ControlEnableFalse();
            btnSave.Enabled = false;
            // Save refuses this placeholder, so a hamali arrangement must be picked for every
            // issue.
            cmbHamali.SelectedItem = "--चुनिये--";
            btnNew.Focus();
        }

        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the connection opened through cCommon, which doObj also used.
            cCommon.CloseConnection();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clears the previous issue's boxes, order and truck type before unlocking entry.
            clearText();
            ControlEnableTrue();
            txtDOSearch.ReadOnly = false;
            btnDOSearch.Enabled = true;
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            // The issue time is stamped when New is clicked, not when the issue is saved, in
            // 24-hour hours and minutes.
            txtIssueTime.Text = DateTime.Now.ToString("HH:mm");
            txtDOSearch.Focus();
            cmbHamali.SelectedItem = "--चुनिये--";
        }

        /// <summary>
        /// Fetches the stock, the centre's status row and the transporter delivery order typed in
        /// txtDOSearch, and lists the order in cmbDONumber to be chosen. The order is listed only
        /// when the stock lookup reports SUCCESS, the centre is not finalized, the order is found
        /// and the transporter's earlier orders are issued in full.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            // Nothing is fetched without a connection. The else branch shows the connectivity
            // message instead.
            if (chkCommon.fnChkInternetConn())
            {
                clearText();
                cmbDONumber.DataSource = null;
                // The tables are emptied first, so nothing from an earlier search is read. If the
                // stock call throws, the empty table ends the search at the row count check.
                dtStockAvbl.Clear();
                dtPCStatus.Clear();
                try
                {
                    dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                }
                catch (Exception)
                {
                }
                // Every later step depends on the stock lookup reporting SUCCESS in its first row.
                if (dtStockAvbl.Rows.Count > 0)
                {
                    if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        try
                        {
                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                            // The order is looked up by the trimmed text of txtDOSearch, together
                            // with the centre and district from GlobalValue.
                            dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text.Trim(), GlobalValue.getPCID, GlobalValue.getDISTID);
                        }
                        catch (Exception)
                        {
                            dtTransportDeliveryOrder = new DataTable();
                        }
                        // A finalized centre gets no order list, even when the order itself was
                        // found.
                        if (dtPCStatus.Rows.Count > 0 && dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                        {
                            MessageBox.Show("आपका उपार्जन केंद्र को फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                        }
                        else if (dtTransportDeliveryOrder.Rows.Count > 0 && dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            // A transporter's orders are lifted one after the other: an earlier
                            // order of the same transporter must be issued in full first.
                            DataTable dtPrevTO = new DataTable();
                            try
                            {
                                // Asks whether the transporter's earlier orders are complete, by
                                // the same order number and centre.
                                dtPrevTO = socService.ChkPrevTOCompletedStatus(txtDOSearch.Text.Trim(), GlobalValue.getPCID);
                            }
                            catch (Exception)
                            {
                            }
                            // Only a reply whose FStatus is not SUCCESS stops the listing. It
                            // shows the server's MSG and leaves the combo empty.
                            if (dtPrevTO.Rows.Count > 0 && !dtPrevTO.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                MessageBox.Show(dtPrevTO.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                                return;
                            }
                            // The list gets the "--चुनिये--" row in front; row 0 of
                            // dtTransportDeliveryOrder stays the order itself.
                            DataTable dtTOList = dtTransportDeliveryOrder.Copy();
                            // The placeholder row has only TO_ID set. It sits at index 0 of the
                            // list, and both Save and the selection handler refuse it by its text.
                            DataRow drSelect = dtTOList.NewRow();
                            drSelect["TO_ID"] = "--चुनिये--";
                            dtTOList.Rows.InsertAt(drSelect, 0);
                            // TO_ID is both the shown text and the value, so SelectedValue is the
                            // order number sent at save.
                            cmbDONumber.DisplayMember = "TO_ID";
                            cmbDONumber.ValueMember = "TO_ID";
                            cmbDONumber.DataSource = dtTOList;
                            // The caption carries the program's version number from CommonTasks.
                            MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया ट्रांसपोर्टर डिलिवरी आर्डर नम्बर चुनें |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                            cmbDONumber.Focus();
                        }
                        else if (dtTransportDeliveryOrder.Rows.Count > 0)
                        {
                            // A reply other than SUCCESS carries its reason in MSG, which is shown
                            // as it is.
                            MessageBox.Show(dtTransportDeliveryOrder.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                        }
                    }
                    else if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("FAILED"))
                    {
                        // The stock lookup's own failure reason is shown. Any other status than
                        // SUCCESS or FAILED shows nothing.
                        MessageBox.Show(dtStockAvbl.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                    }
                }
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }

        /// <summary>
        /// Fills the order's collection centre, transporter, quantities and what was given against
        /// it so far, the bags already issued against it, and the filled bags of its paddy (types
        /// 1-2 mota, 3-5 patla, 6 sarna) that the centre holds.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The order, weight and bag boxes are reset first, so nothing from an earlier choice
            // survives into this one.
            clearWtandBagText();
            // Choosing the placeholder, or having no selection, fills nothing and leaves the boxes
            // reset.
            if (cmbDONumber.SelectedIndex < 0 || cmbDONumber.Text == "--चुनिये--")
                return;
            // The list holds one real order, so row 0 of the fetched table is that order whatever
            // the combo index.
            DataRow dr = dtTransportDeliveryOrder.Rows[0];
            txtDODate.Text = Convert.ToDateTime(dr["TODate"]).ToShortDateString();
            txtSKID.Text = dr["SangrahanCode"].ToString();
            txtSKName.Text = dr["SangrahanName"].ToString();
            txtTransporterID.Text = dr["Transporter_ID"].ToString();
            txtTransporterName.Text = dr["TransporterName"].ToString();
            lblpaddytype.Text = dr["PaddyTypeName"].ToString();
            // Quantities are shown with two decimals. The weight checks and the save parse these
            // boxes back as numbers.
            txtAcceptedPaddyMota.Text = Convert.ToDecimal(dr["QuantityMota"]).ToString("0.00");
            txtAcceptedPaddyPatla.Text = Convert.ToDecimal(dr["QuantityPatla"]).ToString("0.00");
            txtAcceptedPaddySarna.Text = Convert.ToDecimal(dr["QuantitySarna"]).ToString("0.00");
            txtHasGivenMotaBags.Text = dr["HasGvnPadyMotaB"].ToString();
            txtHasGivenPatlaBags.Text = dr["HasGvnPadyPatlaB"].ToString();
            txtHasGivenSarnaBags.Text = dr["HasGvnPadySarnaB"].ToString();
            txtHasGivenMotaWt.Text = Convert.ToDecimal(dr["HasGvnPadyMotaW"]).ToString("0.00");
            txtHasGivenPatlaWt.Text = Convert.ToDecimal(dr["HasGvnPadyPatlaW"]).ToString("0.00");
            txtHasGivenSarnaWt.Text = Convert.ToDecimal(dr["HasGvnPadySarnaW"]).ToString("0.00");
            // Whole days between the two dates. An order dated day D and valid until D+15 gives
            // 15, which the save adds to the order date.
            validityOfDO = (Convert.ToDateTime(dr["TOValidityDate"]) - Convert.ToDateTime(dr["TODate"])).Days;
            toCheckDOValidity = true;

            string paddyType = dr["PaddyType"].ToString();
            // Types 1 and 2 are mota, 6 is sarna, and any other value is treated as patla.
            string variety = (paddyType == "1" || paddyType == "2") ? "MOTA" : (paddyType == "6" ? "SARNA" : "PATLA");
            try
            {
                // Bags already issued against this order, by centre and the chosen order number.
                // The share limits at save read them.
                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, cmbDONumber.SelectedValue.ToString());
                // Filled bags of this variety only. checkStockOfGunnyBags sums these rows to limit
                // the total bags issued.
                dtBagsStockAvbl = socService.getSocietyBagsTypeUsed_PaddyVariety_SK(variety, GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets everything that belongs to one issue, including the truck type.
        /// </summary>
        private void clearText()
        {
            // Unlike clearWtandBagText alone, this also empties the truck parts, the order date
            // and the paddy label.
            txtIssueNo.Text = "";
            // Puts the placeholder text back, which Save treats as no order chosen.
            cmbDONumber.Text = "--चुनिये--";
            clearWtandBagText();
            txtDODate.Text = "";
            lblpaddytype.Text = "";
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            rdFourTyreTruck.Checked = false;
            rdSixTyreTruck.Checked = false;
            rdTenTruckTyre.Checked = false;
            rdTweleveTruckTyre.Checked = false;
            rdFourteenTruckTyre.Checked = false;
            rdSixteenTruckTyre.Checked = false;
        }

        /// <summary>
        /// Turns an emptied bag count into 0, so the totals in the save can read every box.
        /// </summary>
        private void validateGunnyBagsCount()
        {
            // Covers all thirteen bag boxes, txtJUTEBags included. Blank or space-only text
            // becomes 0, and other text is left for the callers to parse.
            foreach (TextBox txt in new TextBox[] { txtHDPEBags, txtJUTEBags, txtJUTEOLDBags, txtPDSBags, txtHDPENew, txtJute1213, txtJute1314, txtJute1415, txtJute1516, txtJute1617, txtJuteMillBags, txtJutePrev2, txtjutePrev3 })
            {
                if (txt.Text.Trim() == "")
                    txt.Text = "0";
            }
        }

        /// <summary>
        /// The bags issued may not be more than the filled bags of this paddy the centre holds,
        /// all bag types together.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            // Sums UsedBags over the rows whose FStatus is SUCCESS. For example, rows of 120 and
            // 80 give 200, so 200 bags pass and 201 fail. An empty table gives 0, so only 0 bags
            // pass.
            decimal stock = 0;
            foreach (DataRow bag in dtBagsStockAvbl.Select("FStatus = 'SUCCESS'"))
                stock = stock + Convert.ToDecimal(bag["UsedBags"]);
            return stock >= totalNumOfBags;
        }

        /// <summary>
        /// Each bag box against the centre's stock of filled bags of its kind (the USED columns of
        /// the stock row), as on the miller screens.
        /// </summary>
        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        {
            // An equal count passes: 300 HDPE bags in stock allow up to 300. The methods below
            // follow the same pattern, each reading one *_USED column for the box the save passes
            // in.
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPEUSED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtJUTEBags at save and compared with GunnyBagsJUTEUSED.
        /// </summary>
        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEUSED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtJute1213 at save and compared with Year_1213_USED.
        /// </summary>
        public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213_USED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtJute1314 at save and compared with Year_1314_USED.
        /// </summary>
        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314_USED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtJute1415 at save and compared with Year_1415_USED.
        /// </summary>
        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415_USED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtJute1516 at save and compared with Year_1516_USED.
        /// </summary>
        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516_USED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtJute1617 at save and compared with Year_1617_USED.
        /// </summary>
        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617_USED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtJutePrev2 at save and compared with JUTELAST2YRUSED.
        /// </summary>
        public bool checkStockOfJUTEBagsPrevLast2Yr(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YRUSED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtjutePrev3 at save and compared with JUTELAST3YRUSED.
        /// </summary>
        public bool checkStockOfJUTEBagsPrevLast3yr(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YRUSED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtJuteMillBags at save and compared with MillerBagsUSED.
        /// </summary>
        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerBagsUSED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtJUTEOLDBags at save and compared with JuteBagsOldUSED.
        /// </summary>
        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JuteBagsOldUSED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtPDSBags at save and compared with PDSBagsUSED.
        /// </summary>
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["PDSBagsUSED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Given txtHDPENew at save and compared with HDPECurrentNewUSED.
        /// </summary>
        public bool checkStockOfHDPENEW(decimal totalNumOfBags)
        {
            bool val = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNewUSED"].ToString()) < totalNumOfBags) val = false;
            return val;
        }

        /// <summary>
        /// Returns false when bagsval exceeds the stock of the bag type for the variety. The stock
        /// of a type is the centre's, whatever the variety: the same stock column as the type's box
        /// is checked against above.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            bool retval = true;
            string stockColumn = string.Empty;
            // The keys name other years than the columns they read. JUTE1516 through JUTE1920 read
            // Year_1213 through Year_1617 in order, and MILLERBAGSOLD reads JuteBagsOldUSED. An
            // unknown key leaves stockColumn empty.
            if (bagstype.Equals("JUTE1516"))
                stockColumn = "Year_1213_USED";
            else if (bagstype.Equals("JUTE1617"))
                stockColumn = "Year_1314_USED";
            else if (bagstype.Equals("JUTE1718"))
                stockColumn = "Year_1415_USED";
            else if (bagstype.Equals("JUTE1819"))
                stockColumn = "Year_1516_USED";
            else if (bagstype.Equals("JUTE1920"))
                stockColumn = "Year_1617_USED";
            else if (bagstype.Equals("JUTELAST2YR"))
                stockColumn = "JUTELAST2YRUSED";
            else if (bagstype.Equals("JUTELAST3YR"))
                stockColumn = "JUTELAST3YRUSED";
            else if (bagstype.Equals("MILLERBAGS"))
                stockColumn = "MillerBagsUSED";
            else if (bagstype.Equals("MILLERBAGSOLD"))
                stockColumn = "JuteBagsOldUSED";
            else if (bagstype.Equals("PDSBAGS"))
                stockColumn = "PDSBagsUSED";
            else if (bagstype.Equals("HDPEBAGS"))
                stockColumn = "GunnyBagsHDPEUSED";
            else if (bagstype.Equals("HDPECurrentNew"))
                stockColumn = "HDPECurrentNewUSED";
            // With no column or no stock row the stock counts as 0, so any positive count fails
            // and 0 passes.
            decimal availableStock = 0;
            if (stockColumn != string.Empty && dtStockAvbl.Rows.Count > 0)
                availableStock = Convert.ToDecimal(dtStockAvbl.Rows[0][stockColumn].ToString());
            // An equal count passes. Only more bags than stock make the check fail.
            if (bagsval > availableStock)
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Builds the one-row table named "Society" that goes to the server for this issue, with
        /// the delivery order's new totals from doObj and the bags of each kind. The server gives the
        /// DM number.
        /// </summary>
        private DataTable getValuesForIssueToSKOnline()
        {
            // The columns are strings except the two dates, which are typed DateTime.
            DataTable dt = new DataTable();
            dt.TableName = "Society";
            foreach (string column in new string[] { "IssueNo", "DONumber", "P_MotaBags", "P_MotaWeight", "P_PatlaBags", "P_PatlaWeight", "P_SarnaBags", "P_SarnaWeight",
                "NewBags", "OldBags", "TransporterName", "TruckNumber", "DriverName", "TruckOwner", "TruckType", "userid", "opration", "locked", "Transferred", "SocietyCode",
                "District_ID", "KendraCode", "Transporter_ID", "InternetUpload", "PaddyType", "HamalType", "HasGvnPadyMotaB", "HasGvnPadyMotaW",
                "HasGvnPadyPatlaB", "HasGvnPadyPatlaW", "HasGvnPadySarnaB", "HasGvnPadySarnaW", "Completed",
                "HDPEBags", "JuteBags", "JuteBagsOld", "PDSBags", "HDPENew", "Jute1213", "Jute1314", "Jute1415", "Jute1516", "Jute1617", "JuteMillBags", "JutePrev2", "JutePrev3" })
            {
                dt.Columns.Add(column, typeof(string));
            }
            dt.Columns.Add("DateOfIssue", typeof(DateTime));
            dt.Columns.Add("datetimestamp", typeof(DateTime));

            DataRow dr = dt.NewRow();
            dr["IssueNo"] = txtIssueNo.Text;
            // Only the date part of the picker is sent, without the time of day.
            dr["DateOfIssue"] = DateOfIssue.Value.Date;
            // The order number from the list, the same value the save put into doObj.DONumber.
            dr["DONumber"] = cmbDONumber.SelectedValue.ToString();
            dr["P_MotaBags"] = txtMotaBags.Text;
            dr["P_MotaWeight"] = txtMotaWt.Text;
            dr["P_PatlaBags"] = txtPatlaBags.Text;
            dr["P_PatlaWeight"] = txtPatlaWt.Text;
            dr["P_SarnaBags"] = txtSarnaBags.Text;
            dr["P_SarnaWeight"] = txtSarnaWt.Text;
            // NewBags is the total after old bags were subtracted, and OldBags is the old count
            // that was taken off.
            dr["NewBags"] = txtNewBags.Text;
            dr["OldBags"] = txtOldBags.Text;
            dr["TransporterName"] = txtTransporterName.Text;
            dr["TruckNumber"] = txtTruckNo.Text;
            dr["DriverName"] = txtDriverName.Text;
            dr["TruckOwner"] = txtTruckOwnerName.Text;
            // Sends the caption of the checked truck type. The save makes sure one is checked
            // before this runs.
            foreach (RadioButton rd in new RadioButton[] { rdFourTyreTruck, rdSixTyreTruck, rdTenTruckTyre, rdTweleveTruckTyre, rdFourteenTruckTyre, rdSixteenTruckTyre })
            {
                if (rd.Checked)
                    dr["TruckType"] = rd.Text;
            }
            // Fixed flag values for a new online issue. They are constants here, not read from the
            // form.
            dr["userid"] = "0";
            dr["datetimestamp"] = DateTime.Now;
            dr["opration"] = "1";
            dr["locked"] = "0";
            dr["Transferred"] = "0";
            // Society and district come from GlobalValue, while the collection centre and
            // transporter come from boxes filled from the chosen order.
            dr["SocietyCode"] = GlobalValue.getSocietyID;
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["KendraCode"] = txtSKID.Text;
            dr["Transporter_ID"] = txtTransporterID.Text;
            dr["InternetUpload"] = "2";
            // The paddy type is sent as the order's type code, not as the label shown on the form.
            dr["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // The hamali choice becomes a code: 2 for the society and 3 for the transporter. Any
            // other item leaves the column empty.
            if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dr["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "3";
            // These columns come from doObj, which the save fills just before it calls this
            // method.
            dr["HasGvnPadyMotaB"] = doObj.HasGvnPadyMotaB;
            dr["HasGvnPadyMotaW"] = doObj.HasGvnPadyMotaW;
            dr["HasGvnPadyPatlaB"] = doObj.HasGvnPadyPatlaB;
            dr["HasGvnPadyPatlaW"] = doObj.HasGvnPadyPatlaW;
            dr["HasGvnPadySarnaB"] = doObj.HasGvnPadySarnaB;
            dr["HasGvnPadySarnaW"] = doObj.HasGvnPadySarnaW;
            dr["Completed"] = doObj.Completed;
            // This screen sends no bag table: the bags of each kind go in the row itself.
            dr["HDPEBags"] = txtHDPEBags.Text;
            dr["JuteBags"] = txtJUTEBags.Text;
            dr["JuteBagsOld"] = txtJUTEOLDBags.Text;
            dr["PDSBags"] = txtPDSBags.Text;
            dr["HDPENew"] = txtHDPENew.Text;
            dr["Jute1213"] = txtJute1213.Text;
            dr["Jute1314"] = txtJute1314.Text;
            dr["Jute1415"] = txtJute1415.Text;
            dr["Jute1516"] = txtJute1516.Text;
            dr["Jute1617"] = txtJute1617.Text;
            dr["JuteMillBags"] = txtJuteMillBags.Text;
            dr["JutePrev2"] = txtJutePrev2.Text;
            dr["JutePrev3"] = txtjutePrev3.Text;
            dt.Rows.Add(dr);
            return dt;
        }

        /// <summary>
        /// Opens the portal's transporter delivery order report (the link's caption).
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The report form is shown before it is asked for the TOREPORTDETAILS report.
            WebFormOnlineReport frm = new WebFormOnlineReport();
            frm.Show();
            frm.getReport("TOREPORTDETAILS");
        }

        #region Paddy bags and weights
        /// <summary>
        /// Bag counts use OnlyNumcheck, while the weight boxes below use Numcheck, because weights
        /// carry two decimals.
        /// </summary>
        private void txtMotaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtPatlaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtSarnaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtMotaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtPatlaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtSarnaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// An empty box becomes 0, then txtNewBags is rebuilt as the sum of the three paddy bag
        /// boxes, for example 100 + 50 + 0 = 150. Old bags are set back to 0 because
        /// txtBagOld_Leave subtracted them from the previous total.
        /// </summary>
        private void txtMotaBags_Leave(object sender, EventArgs e)
        {
            if (txtMotaBags.Text == "") txtMotaBags.Text = "0";
            txtOldBags.Text = "0";
            // Convert.ToUInt16 throws on a negative, too large or non-numeric count in any of the
            // three boxes.
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        /// <summary>
        /// Same steps as the mota handler: fill an empty box, zero the old bags and rebuild the
        /// total.
        /// </summary>
        private void txtPatlaBags_Leave(object sender, EventArgs e)
        {
            if (txtPatlaBags.Text == "") txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        /// <summary>
        /// Same steps as the mota handler, for the sarna bag count.
        /// </summary>
        private void txtSarnaBags_Leave(object sender, EventArgs e)
        {
            if (txtSarnaBags.Text == "") txtSarnaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtMotaWt_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// As on the miller screens: the weight is put to two decimals, held to whole 40 kg bags
        /// unless the whole stock goes, turned into the bag count, and checked against the stock
        /// of the order's paddy type and against what the order still allows.
        /// </summary>
        private void txtMotaWt_Leave(object sender, EventArgs e)
        {
            // An empty box becomes 0.00 and no bag count is computed, but the stock and order
            // checks below still run.
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // Reformatted to two decimals first, so the later checks compare the shown value;
                // 12.5 becomes 12.50.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // The 40 kg rule is skipped when the weight equals the whole mota stock or is
                // under 1. Otherwise numOfPaddyPer40Bags must accept it, or both the weight and
                // the bags go back to zero.
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text) || Convert.ToDouble(txtMotaWt.Text) < 1)
                {
                    //no need to do anything
                }
                else if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtMotaWt.Text)))
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    return;
                }
                // The bag count comes from numOfGunnyBagsUsed, and txtNewBags is rebuilt from all
                // three bag boxes, with empty ones read as 0.
                txtMotaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // The stock column depends on the order's type: type 1 reads Paddy_Mota_Mota and type
            // 2 reads Paddy_Mota_Mahamaya. Over stock, the weight resets to 0.00 and focus returns
            // to the box.
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaWt.Focus();
                    return;
                }
            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mahamaya"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा (महामाया) धान की मात्रा, स्टॉक के मोटा (महामाया) धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaWt.Focus();
                    return;
                }
            }
            // Rounding to two places keeps float noise from tripping the check. For example, 60.00
            // given plus 40.01 now against 100.00 is over, so focus returns with the weight kept;
            // the save repeats this check.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }
        }

        /// <summary>
        /// Same steps as the mota handler, with the 40 kg skip comparing against Paddy_Patla_Patla.
        /// </summary>
        private void txtPatlaWt_Leave(object sender, EventArgs e)
        {
            if (txtPatlaWt.Text == "")
            {
                txtPatlaWt.Text = "0.00";
            }
            else
            {
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text) || Convert.ToDouble(txtPatlaWt.Text) < 1)
                {
                    //no need to do anything
                }
                else if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtPatlaWt.Text)))
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaBags.Text = "0";
                    return;
                }
                txtPatlaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // Order types 3, 4 and 5 read Paddy_Patla_Patla, Paddy_Patla_Hmt and Paddy_Patla_IR36
            // respectively.
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा, स्टॉक के पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.Focus();
                    return;
                }
            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Hmt"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (एच.एम.टी) धान की मात्रा, स्टॉक के पतला (एच.एम.टी) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.Focus();
                    return;
                }
            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_IR36"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (आई.आर.36) धान की मात्रा, स्टॉक के पतला (आई.आर.36) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.Focus();
                    return;
                }
            }
            // The patla running total against the order, checked as for mota.
            if (Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPatlaWt.Focus();
            }
        }

        /// <summary>
        /// Same steps for sarna, whose only order type is 6 and whose stock column is
        /// Paddy_Sarna_Sarna.
        /// </summary>
        private void txtSarnaWt_Leave(object sender, EventArgs e)
        {
            if (txtSarnaWt.Text == "")
            {
                txtSarnaWt.Text = "0.00";
            }
            else
            {
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text) || Convert.ToDouble(txtSarnaWt.Text) < 1)
                {
                    //no need to do anythinng..
                }
                else if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtSarnaWt.Text)))
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00";
                    txtSarnaBags.Text = "0";
                    return;
                }
                txtSarnaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) < Convert.ToDouble(txtSarnaWt.Text) && Convert.ToDouble(txtSarnaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा, स्टॉक के सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00";
                    txtSarnaWt.Focus();
                    return;
                }
            }
            // The sarna running total against the order, checked as for mota.
            if (Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSarnaWt.Focus();
            }
        }

        private void DateOfIssue_CloseUp(object sender, EventArgs e)
        {
        }
        #endregion

        #region Transport details
        private void txtTransporterName_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Digits are refused in the owner's name, and the driver's name below uses the same rule.
        /// </summary>
        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = char.IsDigit(e.KeyChar);
        }

        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = char.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// Letters are turned to upper case as they are typed.
        /// </summary>
        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// The truck number is typed in four parts, as on the gunny bags issue screen: parts one
        /// and three take letters, parts two and four digits.
        /// </summary>
        private void txtTruck1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Parts one and three use OnlyChar, and parts two and four use OnlyNumcheck, as
            // described above.
            Data.NumChkClass.OnlyChar(e);
        }

        private void txtTruck2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtTruck3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyChar(e);
        }

        private void txtTruck4_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Part one needs at least two characters after trimming. A short or empty part keeps focus
        /// here; otherwise the text is turned to upper case.
        /// </summary>
        private void txtTruck1_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck1.Text.Trim()) || txtTruck1.Text.Trim().Length < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else
            {
                txtTruck1.Text = txtTruck1.Text.ToUpper();
            }
        }

        /// <summary>
        /// Part two needs at least two characters after trimming, or focus stays on the box.
        /// </summary>
        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck2.Text.Trim()) || txtTruck2.Text.Trim().Length < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
        }

        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            // Part three needs at least two characters and is turned to upper case when long
            // enough.
            if (string.IsNullOrEmpty(txtTruck3.Text) || txtTruck3.Text.Length < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else
            {
                txtTruck3.Text = txtTruck3.Text.ToUpper();
            }
        }

        private void txtTruck4_Leave(object sender, EventArgs e)
        {
            // Part four needs at least four characters after trimming, or focus stays on the box.
            if (string.IsNullOrEmpty(txtTruck4.Text.Trim()) || txtTruck4.Text.Trim().Length < 4)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
        }
        #endregion

        #region Bag boxes
        private void txtBagOld_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtBagOld_Leave(object sender, EventArgs e)
        {
            // Old bags are taken off the current total: 150 new bags with 30 old leave 120. An
            // empty box becomes 0, so it subtracts nothing.
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }


        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            // An empty box becomes 0 so the save's sums and stock checks can parse it. The Leave
            // handlers below do the same for their own boxes.
            if (txtHDPEBags.Text == "") txtHDPEBags.Text = "0";
        }

        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "") txtPDSBags.Text = "0";
        }

        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "") txtJUTEOLDBags.Text = "0";
        }

        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "") txtJuteMillBags.Text = "0";
        }

        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            if (txtHDPENew.Text == "") txtHDPENew.Text = "0";
        }

        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            if (txtJute1213.Text == "") txtJute1213.Text = "0";
        }

        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "") txtJute1314.Text = "0";
        }

        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "") txtJute1415.Text = "0";
        }

        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "") txtJute1516.Text = "0";
        }

        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "") txtJute1617.Text = "0";
        }

        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "") txtJutePrev2.Text = "0";
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "") txtjutePrev3.Text = "0";
        }
        #endregion

        private void clearWtandBagText()
        {
            // Resets the order details, weights and every bag box to 0 or empty. Weights go to "0"
            // rather than "0.00" until their Leave handler reformats them.
            txtSKName.Text = "";
            txtSKID.Text = "";
            txtTransporterID.Text = "";
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtAcceptedPaddyMota.Text = "0.00";
            txtAcceptedPaddyPatla.Text = "0.00";
            txtAcceptedPaddySarna.Text = "0.00";
            txtDriverName.Text = "";

            txtHasGivenMotaBags.Text = "0";
            txtHasGivenPatlaBags.Text = "0";
            txtHasGivenSarnaBags.Text = "0";

            // Earlier totals start at 0 so the running-total checks can parse a number even before
            // an order is chosen.
            txtHasGivenMotaWt.Text = "0";
            txtHasGivenPatlaWt.Text = "0";
            txtHasGivenSarnaWt.Text = "0";

            txtMotaBags.Text = "0";
            txtPatlaBags.Text = "0";
            txtSarnaBags.Text = "0";

            txtMotaWt.Text = "0";
            txtPatlaWt.Text = "0";
            txtSarnaWt.Text = "0";

            txtTransporterName.Text = "";
            txtTruckNo.Text = "";
            txtTruckOwnerName.Text = "";

            // All thirteen bag boxes start at 0, matching what validateGunnyBagsCount would put
            // into an emptied box.
            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";
            txtHDPENew.Text = "0";
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
        }
    }
}
