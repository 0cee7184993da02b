/*
 * Issues paddy from a society's procurement centre to a collection centre against a transporter
 * delivery order, together with the truck, transporter and gunny-bag details of the load. New
 * unlocks the entry controls. The order search fills the stock, centre-status and order DataTables
 * from socService. Choosing the order fills the quantities, the bag grids and the sub-variety
 * list. The weight Leave handlers turn weights into bag counts and check them against stock and
 * the order balance, and Save runs a long chain of checks, works out the order's new running
 * totals in doObj, sends an issue table and a bag table to the server and resets the screen on
 * success. Most handlers read row 0 of those DataTables, so the search and the order selection
 * must come before any weight entry or save.
 */
using CrystaLReportViewer;
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToSKPrevSubVariety : Form
    {
        /// <summary>
        /// Connection holder built in the constructor with the OleDb type; it is handed to doObj
        /// and closed in the FormClosing handler.
        /// </summary>
        DataAccess.Common cCommon;
        /// <summary>
        /// Carries the delivery order's running totals for one save: Save writes its DONumber,
        /// HasGvn bag and weight fields and Completed, getValuesForIssueToSKOnline copies them into
        /// the upload row, and update() runs on it after the server accepts the issue. It is
        /// declared as DeliveryOrder but built as DeliveryOrderTransporter.
        /// </summary>
        Data.DeliveryOrder doObj;
        /// <summary>
        /// chkCommon does the internet check and the export on save; socService supplies the
        /// tables below, fetched by btnDOSearch_Click and cmbDONumber_SelectionChangeCommitted.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();
        /// <summary>
        /// Stock of the centre from getStockPCWsie. Row 0 carries FStatus, MSG and one quintal
        /// column per paddy type (Paddy_Mota_Mota, Paddy_Mota_Mahamaya, Paddy_Patla_Patla,
        /// Paddy_Patla_Hmt, Paddy_Patla_IR36, Paddy_Sarna_Sarna), read by the weight Leave handlers
        /// and by Save.
        /// </summary>
        DataTable dtStockAvbl = new DataTable();
        /// <summary>
        /// Centre status row from getPCWiseLockOpen. Besides FStatus (Finalize blocks the search),
        /// row 0 holds the SKRNEW and SKROLD bag ratios and the ISSUETOSK and
        /// ISSUETOSKFIFTYBAGSLESS switches that Save and calculatedoddevenbagsNew read.
        /// </summary>
        DataTable dtPCStatus = new DataTable();
        /// <summary>
        /// The searched transporter delivery order. Row 0 is the order itself, read for the text
        /// boxes, for PaddyType in the weight checks and in the upload row; a failed search
        /// replaces it with an empty table.
        /// </summary>
        DataTable dtTransportDeliveryOrder = new DataTable();
        /// <summary>
        /// Bags already issued against the chosen order, fetched on order selection; Save reads
        /// NewBags and oldBags from row 0 only when its FStatus is SUCCESS.
        /// </summary>
        DataTable dtIssueBags = new DataTable();
        /// <summary>
        /// Read only by checkSeepageBagsEntry, through its row 0 FStatus and totBags.
        /// </summary>
        DataTable dtGunny = new DataTable();
        /// <summary>
        /// When true and the mota total would pass the ordered mota, Save caps mota at the ordered
        /// amount and books the excess as sarna. A successful save sets it back to false.
        /// </summary>
        bool issuedMotaAgainstSarna = false;
        /// <summary>
        /// Set true once an order is chosen, so Save can test the order's validity; paired with
        /// validityOfDO.
        /// </summary>
        bool toCheckDOValidity = false;
        /// <summary>
        /// Days between TODate and TOValidityDate of the chosen order, e.g. an order dated day 1
        /// valid until day 10 gives 9.
        /// </summary>
        int validityOfDO = 0;

        /// <summary>
        /// cCommon must exist before doObj because the transporter order object is built around
        /// that connection.
        /// </summary>
        public NewIssueToSKPrevSubVariety()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            doObj = new Data.DeliveryOrderTransporter(cCommon);
        }

        /// <summary>
        /// Locks every entry control; used on load and after a successful save, so nothing can be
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
        /// Unlocks the same controls for a new issue, except txtNewBags, which stays disabled, so
        /// its value comes only from the bag and weight Leave handlers.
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
        /// Splits the total bag count in txtNewBags into a new-bag share and an old-bag share by
        /// the centre's SKRNEW and SKROLD ratios and checks that the bag grids hold at least that
        /// many of each. Returns false when either share is short or either ratio is OPEN; the
        /// weight Leave handlers then blank the captions of groupBox5 and groupBox1.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool flag = false;
            // The total is parsed as a short, so an empty or non-numeric txtNewBags throws here.
            int newbags = Convert.ToInt16(txtNewBags.Text);
            // Both ratios come from row 0 of dtPCStatus, which therefore must have been filled by
            // a search.
            string skrnew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string skrold = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            int skrnewEven = 0;
            int skroldEven = 0;
            skrnewEven = 0; skroldEven = 0;
            // "0.100" or "OPEN" gives this share the full bag count. Otherwise the count is
            // multiplied by the ratio and rounded: 25 bags at 0.40 gives 10.
            if (skrnew.Equals("0.100") || skrnew.Equals("OPEN"))
            { skrnewEven = newbags; }
            else 
            { skrnewEven = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(skrnew))); }
            if (skrold.Equals("0.100") || skrold.Equals("OPEN"))
            { skroldEven = newbags; }
            else 
            {skroldEven = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(skrold))); }
            // Rounding each share on its own can leave the two shares one short of or one over the
            // total; the next lines even this out.
            int remaingbags = 0;    int diff = 0;
            remaingbags = newbags - (skrnewEven + skroldEven); diff = skrnewEven - skroldEven;
            // Math.Round rounds halves to even. With 25 bags at 0.5 and 0.5 both shares round 12.5
            // to 12, one bag remains and goes to the old share (12 and 13). With 27 bags both
            // shares round 13.5 to 14, the difference is 0 and the sum 28 is not 27, so the new
            // share drops to 13.
            if (remaingbags == 1)     {            skroldEven = skroldEven + 1;         }
     
            else if (diff == 0)   {  if ((skrnewEven + skroldEven)!= newbags) {          skrnewEven = skrnewEven - 1;}   }
            
            string sknewbags = Convert.ToString(skrnewEven); string skoldbags = Convert.ToString(skroldEven);
            int totalgunnynew = 0;
            // Column 3 of each grid is the UsedBags figure that the order selection put there,
            // i.e. the bags of that type the centre holds, not the count typed in column 1.
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                totalgunnynew = totalgunnynew + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value);
            }
            int totalgunnyOld = 0;
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                totalgunnyOld = totalgunnyOld + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value);
            }
            // The flag is true only when the old-bag stock covers the old share and the new-bag
            // stock covers the new share; if the old stock falls short, the new stock is not
            // looked at and the flag stays false.
            if (Convert.ToDecimal(totalgunnyOld) >= Convert.ToDecimal(skoldbags))
            {
                flag = true;
                if (Convert.ToDecimal(totalgunnynew) >= Convert.ToDecimal(sknewbags))
                {
                    flag = true;
                }
                else { flag = false; }
            }
            // An OPEN ratio on either side makes the result false even when stock covers both
            // shares.
            if (skrnew.Equals("OPEN") || skrold.Equals("OPEN"))
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Save runs its checks in a fixed order and stops at the first that fails: issue date,
        /// hamali choice, order, sub-variety and its stock, weights against bags, the 50-bag
        /// minimum, grid stock and grid totals, the new and old bag quotas, truck type and
        /// transport names, order validity and date, the order balance and the truck's capacity,
        /// then two confirmations. Only after that does it fill doObj and upload.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both are filled by GetSelectedStock from the sub-variety chosen in ddlPaddy.
            decimal shsWtChk = 0;
            string subVarietyName = "";
            // An issue dated after today is refused; the date picker gets focus back.
            if (DateOfIssue.Value.Date > DateTime.Today)
            {
                MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                DateOfIssue.Focus();
                return;
            }
            // Load and New select the placeholder, so SelectedItem is set when Save runs; leaving
            // the placeholder or a blank item stops the save here.
            if ((cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--"))
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            if (cmbDONumber.Text == "" ||cmbDONumber.Text == "--चुनिये--")
            {
                MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            // The sub-variety must be chosen first; this also supplies its stock for the checks
            // below.
            if (!GetSelectedStock(out shsWtChk, out subVarietyName))
            {
                MessageBox.Show("कृपया धान के उप किस्म का प्रकार चुनिये!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (Convert.ToSingle(txtMotaWt.Text) > 0 && Convert.ToInt16(txtMotaBags.Text) == 0)
            {
                MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (Convert.ToSingle(txtPatlaWt.Text) > 0 && Convert.ToInt16(txtPatlaBags.Text) == 0)
            {
                MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (Convert.ToSingle(txtSarnaWt.Text) > 0 && Convert.ToInt16(txtSarnaBags.Text) == 0)
            {
                MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if ((Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text)) == 0)
            {
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
            }
            
            else
            {
                // Only the first of mota, patla and sarna whose weight is above zero is compared
                // with the chosen sub-variety's stock; an excess clears that weight and returns.
                if (Convert.ToSingle(txtMotaWt.Text) > 0)
                {
                    // The weight is parsed as float and widened to decimal before the comparison
                    // with the decimal stock.
                    if (Convert.ToDecimal(Convert.ToSingle(txtMotaWt.Text)) > shsWtChk)
                    {
                        MessageBox.Show("दर्ज की गई मात्रा " + subVarietyName + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtMotaWt.Text = "0.00";
                        txtMotaWt.SelectionStart = (txtMotaWt.Text).Length;
                        return;
                    }
                }
                else if (Convert.ToSingle(txtPatlaWt.Text) > 0)
                {
                    if (Convert.ToDecimal(Convert.ToSingle(txtPatlaWt.Text)) > shsWtChk)
                    {
                        MessageBox.Show("दर्ज की गई मात्रा " + subVarietyName + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPatlaWt.Text = "0.00";
                        txtPatlaWt.SelectionStart = (txtPatlaWt.Text).Length;
                        return;
                    }
                }
                else if (Convert.ToSingle(txtSarnaWt.Text) > 0)
                {
                    if (Convert.ToDecimal(Convert.ToSingle(txtSarnaWt.Text)) > shsWtChk)
                    {
                        MessageBox.Show("दर्ज की गई मात्रा " + subVarietyName + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtSarnaWt.Text = "0.00";
                        txtSarnaWt.SelectionStart = (txtSarnaWt.Text).Length;
                        return;
                    }
                }
                // Total paddy stock of the three main columns in quintals. The 50-bag minimum is
                // waived when the centre's ISSUETOSKFIFTYBAGSLESS switch is YES or this total is
                // 250 or less, e.g. 240 quintals left needs no minimum.
                double paddyStockAvblMPS = Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());
                if (dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || paddyStockAvblMPS <= 250)
                {
                }
                else
                {
                    // Otherwise the load must be at least 50 bags in all.
                    if (Convert.ToInt32(txtNewBags.Text) < 50)
                    {
                        MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }
                // The total bag count may not be more than the bags the two grids show in stock.
                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                {
                    MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }

                else
                {
                    // Commits a count still being edited and turns blank counts into 0 before the
                    // grids are summed.
                    validateGunnyBagsCount();
                    int newbags = 0;
                    // Column 1 is the count typed for each bag type; the new and old grids are
                    // summed apart for the quota checks below.
                    for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                    {
                        newbags = newbags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                    }
                    int oldbags = 0;
                    for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                    {
                        oldbags = oldbags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                    }
                    // The grid counts must add up exactly to the bag total: 60 bags in txtNewBags
                    // needs, say, 40 new plus 20 old, and 55 or 65 is refused.
                    if (newbags + oldbags > Convert.ToInt16(txtNewBags.Text))
                    {
                        MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (newbags + oldbags < Convert.ToInt16(txtNewBags.Text))
                    {
                        MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else
                    {

                        // When the centre's ISSUETOSK switch is YES, the new and old bag quotas
                        // below are skipped.
                        if (dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                        {
                        }
                        else
                        {
                            // The quota is counted in bags: ordered quintals times 2.5, one bag
                            // per 40 kg. 100 quintals gives 250 bags; Convert.ToInt16 rounds
                            // halves to even, so 101 quintals gives 252.5 and then 252.
                            double acceptedPaddy = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text); 
                            int totalqunatity = Convert.ToInt16(acceptedPaddy * 2.5);
                            string skrNew = "0"; string skOld = "0";
                            skrNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                            skOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
                            int newbagWtPrc = 0; int oldbagWtPrc = 0;
                            // "0.100" or "OPEN" again means the full quota. Otherwise the ratio is a
                            // fraction, for example 0.40 of 250 = 100 new bags.
                            if (skrNew.Equals("0.100") || skrNew.Equals("OPEN"))
                            {
                                newbagWtPrc = totalqunatity;
                            }
                            else
                            {
                                newbagWtPrc = Convert.ToInt16(Math.Round(Convert.ToDouble(totalqunatity) * Convert.ToDouble(skrNew)));
                            }
                            if (skOld.Equals("0.100") || skOld.Equals("OPEN"))
                            {
                                oldbagWtPrc = totalqunatity;
                            }
                            else
                            {
                                oldbagWtPrc = Convert.ToInt16(Math.Round(Convert.ToDouble(totalqunatity) * Convert.ToDouble(skOld)));
                            }

                            // Bags already issued against this order count against the quota;
                            // without a SUCCESS row they count as 0.
                            int HasGvnNewbags = 0; int HasGvnoldbags = 0;
                            if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                HasGvnNewbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                                HasGvnoldbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                            }
                            // Earlier plus current new bags may not pass the new-bag quota: 80
                            // before and 30 now against a quota of 100 is refused.
                            if (HasGvnNewbags + Convert.ToInt16(newbags) > newbagWtPrc)
                            {
                                // Substring(2, 2) turns a ratio such as "0.40" into "40" for the
                                // percentage in the message. Shorter ratio strings are padded
                                // with zeros to four characters first.
                                MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,"
                                    + "आपके द्वारा जारी नये बारदाने पुर्व में : " + HasGvnNewbags.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(newbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + skrNew.PadRight(4, '0').Substring(2, 2) + " प्रतिशत नये बारदाने :  " + newbagWtPrc.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            // The same cumulative test for old bags against the old-bag quota.
                            if (HasGvnoldbags + Convert.ToInt16(oldbags) > oldbagWtPrc)
                            {
                                MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,"
                                    + "आपके द्वारा जारी पुराने बारदाने पुर्व में : " + HasGvnoldbags.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(oldbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + skOld.PadRight(4, '0').Substring(2, 2) + " प्रतिशत पुराने बारदाने :  " + oldbagWtPrc.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                        }
                        // One of the six truck-type radio buttons must be checked; clearText
                        // unchecks them all.
                        if (!rdFourTyreTruck.Checked && !rdSixTyreTruck.Checked && !rdTenTruckTyre.Checked && !rdTweleveTruckTyre.Checked 
                            && !rdFourteenTruckTyre.Checked && !rdSixteenTruckTyre.Checked)
                        {
                            MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                            return;

                        }
                        // The stored truck number is always rebuilt from its four parts,
                        // overwriting whatever txtTruckNo held, before it is tested for blank.
                        txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
                        // Transporter, truck number, owner and driver are tested in that order,
                        // and the first blank one stops the save with its own message.
                        if ((txtTransporterName.Text.Trim() == "" || txtTransporterName.Text == null))
                        {
                            MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                        else if ((txtTruckNo.Text.Trim() == "" || txtTruckNo.Text == null))
                        {
                            MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                        else if ((txtTruckOwnerName.Text.Trim() == "" || txtTruckOwnerName.Text == null))
                        {
                            MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                        else if ((txtDriverName.Text.Trim() == "" || txtDriverName.Text == null))
                        {
                            MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                        else if (toCheckDOValidity && Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < DateTime.Today)
                        {
                            MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                            clearText();
                            btnSave.Enabled = false;
                            btnNew.Enabled = true;
                            return;
                        }
                        else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                        {
                            MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                            DateOfIssue.Focus();
                            return;
                        }

                        // Ordered quantities per variety, shown by the order selection.
                        decimal adMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                        decimal adPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                        decimal adSarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);

                        // Given so far plus given now, per variety; each must stay within its
                        // ordered quantity. These decimals are reused below for doObj.
                        decimal gvnMota = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                        decimal gvnPatla = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                        decimal gvnSarna = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);
                        if (gvnMota > adMota || gvnPatla > adPatla || gvnSarna > adSarna)
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                        }
                        else
                        {
                            // Runs again so the grid counts are committed right before the upload
                            // tables are built.
                            validateGunnyBagsCount();
                            string isVehicleType = string.Empty;
                            // Total quintals on this truck, checked against the range of the
                            // chosen truck type.
                            double paddyQntl_ = Convert.ToDouble(txtMotaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) +
                                Convert.ToDouble(txtSarnaWt.Text);
                            // Allowed ranges in quintals, inclusive: 4 tyre above 0 to 30, 6 tyre
                            // above 0 to 60, 10 tyre 60 to 180, 12 tyre 180 to 280, 14 tyre 280 to
                            // 350, 16 tyre 350 to 450. A load of exactly 60 fits both 6 and 10
                            // tyres.
                            if (rdFourTyreTruck.Checked)
                            {
                                if (paddyQntl_ > 0.0 && paddyQntl_ <= 30.0)
                                { 

                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 4 टायर ट्रक मे 30 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return; 
                                }
                            }
                            else if (rdSixTyreTruck.Checked)
                            {
                                if (paddyQntl_ > 0.0 && paddyQntl_ <= 60.0)
                                { 
                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 6 टायर ट्रक (ट्रेक्टर) मे 30 Qtl की मात्रा से कम या 60 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return; 
                                }
                            }
                            else if (rdTenTruckTyre.Checked)
                            {
                                if (paddyQntl_ >= 60.0 && paddyQntl_ <= 180.0)
                                {  
                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 10 टायर ट्रक मे 60 Qtl की मात्रा से कम या 180 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return; 
                                }
                            }
                            else if (rdTweleveTruckTyre.Checked)
                            {
                                if (paddyQntl_ >= 180.0 && paddyQntl_ <= 280.0)
                                {  
                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 12 टायर ट्रक मे 180 Qtl की मात्रा से कम या 280 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return; 
                                }
                            }
                            else if (rdFourteenTruckTyre.Checked)
                            {
                                if (paddyQntl_ >= 280.0 && paddyQntl_ <= 350.0)
                                {  
                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 14 टायर ट्रक मे 280 Qtl की मात्रा से कम या 350 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return; 
                                }
                            }
                            else if (rdSixteenTruckTyre.Checked)
                            {
                                if (paddyQntl_ >= 350.0 && paddyQntl_ <= 450.0)
                                {  
                                }
                                else
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा 16 टायर ट्रक मे 350 Qtl की मात्रा से कम या 450 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return; 
                                }
                            }
                            // Text of the chosen truck type for the first confirmation question.
                            if (rdFourTyreTruck.Checked) 
                            {
                                isVehicleType = "4 टायर ट्रक है";
                             } else if (rdSixTyreTruck.Checked)
                             {
                                 isVehicleType = "6 टायर ट्रक (ट्रेक्टर) है";
                             } else if (rdTenTruckTyre.Checked)
                            {
                                 isVehicleType = "10 टायर ट्रक है";
                             } else if (rdTweleveTruckTyre.Checked) 
                            {
                                isVehicleType = "12 टायर ट्रक है";
                            } else if (rdFourteenTruckTyre.Checked) 
                            {
                                isVehicleType = "14 टायर ट्रक है";
                            }
                            else if (rdSixteenTruckTyre.Checked)
                            {
                                isVehicleType = "16 टायर ट्रक है";
                            }
                            
                            // Two Yes/No confirmations follow, truck type first and then the
                            // entries; No on either leaves the form as it is without saving.
                            if (MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " +  isVehicleType  +
                                " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                 if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    

                                   // SelectedValue is the TO_ID column bound by the search.
                                   doObj.DONumber = cmbDONumber.SelectedValue.ToString();



                                    // Raw quintal figures for the branch that books excess mota as
                                    // sarna.
                                    double accedMotaQtl = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                    double accedSarnaQtl = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                    double gvnMotaQtl = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                    double gvnSarnaQtl = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                    double gvnMotaTodayQtl = Convert.ToDouble(txtMotaWt.Text);
                                    double gvnSarnaTodayQtl = Convert.ToDouble(txtSarnaWt.Text);
                                    // Normal case: each bag and weight total is given-so-far plus
                                    // given-now.
                                    if (!issuedMotaAgainstSarna || gvnMota <= adMota)
                                    {
                                    doObj.HasGvnPadySarnaB = Convert.ToString((Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text)));
                                    doObj.HasGvnPadyMotaB = Convert.ToString((Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text)));
                                    doObj.HasGvnPadyPatlaB = Convert.ToString((Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text)));
                                    
                                    doObj.HasGvnPadyMotaW = gvnMota.ToString();
                                    doObj.HasGvnPadyPatlaW = gvnPatla.ToString();
                                    doObj.HasGvnPadySarnaW = gvnSarna.ToString();
                                    }
                                    else
                                    {
                                        // Excess mota is booked as sarna: with 100 ordered and 90
                                        // given, 20 more mota and 10 sarna given, sarna becomes 10
                                        // + 0 + 20 - 100 + 90 = 20 and mota stays at 100. Bag
                                        // counts are moved the same way, using numOfGunnyBagsUsed
                                        // for the mota share.
                                        doObj.HasGvnPadySarnaW =
                                            Convert.ToString(gvnSarnaQtl + gvnSarnaTodayQtl + gvnMotaTodayQtl - accedMotaQtl + gvnMotaQtl);
                                        doObj.HasGvnPadyPatlaW = gvnPatla.ToString();
                                        doObj.HasGvnPadyMotaW = Convert.ToString(accedMotaQtl);
                                        doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));

                                        int totalGvnMotaBagsAcc = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(accedMotaQtl));
                                        doObj.HasGvnPadySarnaB =
                                            Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text)
                                            + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text)
                                            + Convert.ToDouble(txtHasGivenMotaBags.Text) - totalGvnMotaBagsAcc);
                                    }
                                    // The order is marked complete ("1") only when all three
                                    // varieties have reached their ordered quantities with this
                                    // issue.
                                    if ((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text)) && (Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text)) && (Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text)))
                                    {
                                        doObj.Completed = "1";
                                    }
                                    else
                                    {
                                        doObj.Completed = "0";
                                    }

                                    // The upload needs an internet connection; without one only
                                    // the connectivity message is shown and nothing is saved.
                                    if (chkCommon.fnChkInternetConn())
                                    {
                                        // The issue row reads doObj, so the totals above must be
                                        // set before this call; the bag table lists the grid rows
                                        // with a count.
                                        DataTable isk_prewSubvariety = getValuesForIssueToSKOnline();
                                        DataTable isk_prewSubvariety_GunnyDetail = getValuesOForIssueBag_Grid();
                                        bool saved = false;
                                        // getValuesForIssueToSKOnline adds exactly one row, so
                                        // this holds whenever it returns.
                                        if (isk_prewSubvariety != null && isk_prewSubvariety.Rows.Count > 0)
                                        {
                                            string online_dmissueno = string.Empty;
                                            try
                                            {

                                                // An exception from the export is swallowed and
                                                // leaves the reply empty, which the next test
                                                // reports as a failed save.
                                                online_dmissueno = chkCommon.SelectedwebdbExport("ISK_SubVariety",
                                                                                    isk_prewSubvariety, isk_prewSubvariety_GunnyDetail);

                                            }
                                            catch (Exception)
                                            {
                                            }
                                            // The reply decides the outcome: WSFAIL or empty is a
                                            // failure, a DMISSUE- prefix shows the text after it,
                                            // NOGPS and TRUCKWRONG name the truck, and any other
                                            // text is taken as the DM number of a saved issue.
                                            if (online_dmissueno.Equals("WSFAIL") || String.IsNullOrEmpty(online_dmissueno))
                                            {
                                                MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else if (online_dmissueno.StartsWith("DMISSUE-"))
                                            {
                                                string strDMIssueNumber = online_dmissueno.Substring("DMISSUE-".Length).Trim();
                                                MessageBox.Show(strDMIssueNumber, "सूचना", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            } else if (online_dmissueno.Equals("NOGPS"))
                                            {
                                                MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                            } else if (online_dmissueno.Equals("TRUCKWRONG"))
                                            {
                                                MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर के लिये ट्रांसपोर्टर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else
                                            {
                                                MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + online_dmissueno
                                                    + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                // Only this branch sets saved and calls
                                                // doObj.update().
                                                saved = true;
                                                doObj.update();
                                            }
                                        }
                                        // The timestamp is stored and the form is reset only when
                                        // the server reported success; otherwise the entered issue
                                        // stays for another try.
                                        if (!saved)
                                            return;
                                        // The time of the save is passed to
                                        // RegistryAccess.setDTKey.
                                        RegistryAccess regKeyDT = new RegistryAccess();
                                        regKeyDT.setDTKey(DateTime.Now);
                                        btnSave.Enabled = false;
                                        ControlEnableFalse();
                                        clearText();
                                        txtDOSearch.Text = "";
                                        btnNew.Enabled = true;
                                        btnNew.Focus();
                                        // The order list is unbound, so the next issue needs a
                                        // fresh search after New.
                                        cmbDONumber.DataSource = null;
                                        cmbDONumber.Enabled = false;
                                        issuedMotaAgainstSarna = false;
                                    }
                                    else
                                    {
                                        chkCommon.MsgInternetConnectivity();
                                    }

                                }
                                else  
                                {  

                                }
                                
                            }
                    
                        }
                    }
                }
            }
        }
        /// <summary>
        /// True only when row 0 of dtGunny reports SUCCESS and its totBags is above zero.
        /// </summary>
        public bool checkSeepageBagsEntry()
        {
            bool flag = false;
            if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                if (Convert.ToInt32(dtGunny.Rows[0]["totBags"].ToString().Trim()) > 0)
                {
                    flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// Entry stays locked until New is clicked, and Save stays disabled until then too.
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            ControlEnableFalse();
            btnSave.Enabled = false;
            // Selecting the placeholder gives cmbHamali a SelectedItem, which Save's hamali check
            // calls ToString on.
            cmbHamali.SelectedItem = "--चुनिये--";
            btnNew.Focus();
        }

        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the connection that cCommon holds when the form closes.
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Starts a new issue: clears the last one, unlocks entry and the order search, enables
        /// Save and disables New until the issue is saved.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            clearText();
            ControlEnableTrue();
            txtDOSearch.ReadOnly = false;
            btnDOSearch.Enabled = true;
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            // Issue time in 24-hour hours and minutes.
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
            if (chkCommon.fnChkInternetConn())
            {
                clearText();
                cmbDONumber.DataSource = null;
                // Emptied first, so a search whose stock call throws leaves no rows and shows
                // nothing.
                dtStockAvbl.Clear();
                dtPCStatus.Clear();
                try
                {
                    dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                }
                catch (Exception)
                {
                }
                // An empty stock table shows no message at all.
                if (dtStockAvbl.Rows.Count > 0)
                {
                    if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        try
                        {
                            // Both calls share one try; if the status call throws, the order call
                            // does not run and the order table is replaced by an empty one.
                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                            dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text.Trim(), GlobalValue.getPCID, GlobalValue.getDISTID);
                        }
                        catch (Exception)
                        {
                            dtTransportDeliveryOrder = new DataTable();
                        }
                        // A finalized centre may fetch no order even when the order was found.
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
                                // If this call throws, dtPrevTO stays empty and the order is
                                // listed.
                                dtPrevTO = socService.ChkPrevTOCompletedStatus(txtDOSearch.Text.Trim(), GlobalValue.getPCID);
                            }
                            catch (Exception)
                            {
                            }
                            // A non-SUCCESS reply row carries the reason in MSG and stops the
                            // listing.
                            if (dtPrevTO.Rows.Count > 0 && !dtPrevTO.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                MessageBox.Show(dtPrevTO.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                                return;
                            }
                            // The list gets the "--चुनिये--" row in front; row 0 of
                            // dtTransportDeliveryOrder stays the order itself.
                            DataTable dtTOList = dtTransportDeliveryOrder.Copy();
                            DataRow drSelect = dtTOList.NewRow();
                            drSelect["TO_ID"] = "--चुनिये--";
                            dtTOList.Rows.InsertAt(drSelect, 0);
                            // With DisplayMember and ValueMember set before DataSource,
                            // SelectedValue gives the TO_ID that Save and the upload tables use.
                            cmbDONumber.DisplayMember = "TO_ID";
                            cmbDONumber.ValueMember = "TO_ID";
                            cmbDONumber.DataSource = dtTOList;
                            // The caption carries CommonTasks.versionNo.
                            MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया ट्रांसपोर्टर डिलिवरी आर्डर नम्बर चुनें |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                            cmbDONumber.Focus();
                        }
                        else if (dtTransportDeliveryOrder.Rows.Count > 0)
                        {
                            // A found-but-refused order shows the server's MSG.
                            MessageBox.Show(dtTransportDeliveryOrder.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                        }
                    }
                    else if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("FAILED"))
                    {
                        // Only a FAILED stock status shows its message; other statuses show
                        // nothing.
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
        /// it so far, the bags already issued against it, and the bag grids with the bags of its
        /// paddy (types 1-2 mota, 3-5 patla, 6 sarna) that the centre holds, and ddlPaddy with the
        /// sub-varieties of its paddy type and their stock, none chosen.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Cleared before the placeholder test, so choosing the placeholder leaves empty grids
            // and no sub-varieties.
            ddlPaddy.DataSource = null;
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            if (cmbDONumber.SelectedIndex < 0 || cmbDONumber.Text == "--चुनिये--")
                return;
            // The fields come from row 0 of dtTransportDeliveryOrder, the order the search placed
            // behind the placeholder.
            DataRow dr = dtTransportDeliveryOrder.Rows[0];
            txtDODate.Text = Convert.ToDateTime(dr["TODate"]).ToShortDateString();
            txtSKID.Text = dr["SangrahanCode"].ToString();
            txtSKName.Text = dr["SangrahanName"].ToString();
            txtTransporterID.Text = dr["Transporter_ID"].ToString();
            txtTransporterName.Text = dr["TransporterName"].ToString();
            lblpaddytype.Text = dr["PaddyTypeName"].ToString();
            // Quantities are shown with two decimals, e.g. 12.5 as "12.50", the form that the Save
            // parsing and comparisons read back.
            txtAcceptedPaddyMota.Text = Convert.ToDecimal(dr["QuantityMota"]).ToString("0.00");
            txtAcceptedPaddyPatla.Text = Convert.ToDecimal(dr["QuantityPatla"]).ToString("0.00");
            txtAcceptedPaddySarna.Text = Convert.ToDecimal(dr["QuantitySarna"]).ToString("0.00");
            txtHasGivenMotaBags.Text = dr["HasGvnPadyMotaB"].ToString();
            txtHasGivenPatlaBags.Text = dr["HasGvnPadyPatlaB"].ToString();
            txtHasGivenSarnaBags.Text = dr["HasGvnPadySarnaB"].ToString();
            txtHasGivenMotaWt.Text = Convert.ToDecimal(dr["HasGvnPadyMotaW"]).ToString("0.00");
            txtHasGivenPatlaWt.Text = Convert.ToDecimal(dr["HasGvnPadyPatlaW"]).ToString("0.00");
            txtHasGivenSarnaWt.Text = Convert.ToDecimal(dr["HasGvnPadySarnaW"]).ToString("0.00");
            // Whole days of validity; Save adds them back to TODate to find the expiry.
            validityOfDO = (Convert.ToDateTime(dr["TOValidityDate"]) - Convert.ToDateTime(dr["TODate"])).Days;
            toCheckDOValidity = true;

            string paddyType = dr["PaddyType"].ToString();
            // PaddyType 1 or 2 is MOTA, 6 is SARNA and any other value is PATLA; the variety picks
            // which bag stock the grids show.
            string variety = (paddyType == "1" || paddyType == "2") ? "MOTA" : (paddyType == "6" ? "SARNA" : "PATLA");
            DataTable dtBags = new DataTable();
            DataTable dtSubVariety = new DataTable();
            try
            {
                // The three calls share one try; a failure is swallowed and leaves the later
                // tables empty, and dtIssueBags keeps its previous contents if its own call fails.
                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, cmbDONumber.SelectedValue.ToString());
                dtBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK(variety, GlobalValue.getPCID);
                dtSubVariety = socService.getPaddySubMaster(GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
            System.Collections.Generic.List<ComboItem> subVarieties = new System.Collections.Generic.List<ComboItem>();
            // Only sub-varieties of the order's paddy type with a SUCCESS status are listed, each
            // with its stock and SubPaddyType value.
            foreach (DataRow sub in dtSubVariety.Select("FStatus = 'SUCCESS' and PaddyType = '" + paddyType + "'"))
                subVarieties.Add(new ComboItem { Variety = sub["SubPaddyName"].ToString(), Stock = Convert.ToDecimal(sub["Stock"]), Value = sub["SubPaddyType"].ToString() });
            ddlPaddy.DisplayMember = "Text";
            ddlPaddy.DataSource = subVarieties;
            // No sub-variety is selected, so Save stops at GetSelectedStock until one is picked.
            ddlPaddy.SelectedIndex = -1;
            foreach (DataRow bag in dtBags.Select("FStatus = 'SUCCESS'"))
            {
                // NEW rows go to the new grid and the rest to the old grid. Cells are, in order,
                // bag type, count (starting at "0"), BagID, bags in stock and the stock column
                // name, and other methods read them by these positions.
                DataGridView grid = bag["NewOld"].ToString().Equals("NEW") ? dataGridViewNewBags : dataGridViewoldBags;
                grid.Rows.Add(bag["BagType"], "0", bag["BagID"], bag["UsedBags"], bag["stkcolumnName"]);
            }
        }

        /// <summary>
        /// Resets everything that belongs to one issue, including the truck type and the bag
        /// grids.
        /// </summary>
        private void clearText()
        {
            txtIssueNo.Text = "";
            // The placeholder text matches what Save tests to see whether an order is chosen.
            cmbDONumber.Text = "--चुनिये--";
            foreach (TextBox box in new TextBox[] { txtSKName, txtSKID, txtTransporterID, txtDriverName, txtTransporterName, txtTruckNo, txtTruckOwnerName })
                box.Text = "";
            // Numeric boxes are reset to "0" rather than blank so the Convert calls in Save and
            // the Leave handlers can parse them.
            foreach (TextBox box in new TextBox[] { txtNewBags, txtOldBags, txtHasGivenMotaBags, txtHasGivenPatlaBags, txtHasGivenSarnaBags, txtHasGivenMotaWt, txtHasGivenPatlaWt,
                txtHasGivenSarnaWt, txtMotaBags, txtPatlaBags, txtSarnaBags, txtMotaWt, txtPatlaWt, txtSarnaWt, txtHDPEBags, txtJUTEBags, txtJUTEOLDBags, txtPDSBags, txtHDPENew,
                txtJute1213, txtJute1314, txtJute1415, txtJute1516, txtJute1617, txtJuteMillBags, txtJutePrev2, txtjutePrev3 })
                box.Text = "0";
            txtAcceptedPaddyMota.Text = "0.00";
            txtAcceptedPaddyPatla.Text = "0.00";
            txtAcceptedPaddySarna.Text = "0.00";
            txtDODate.Text = "";
            lblpaddytype.Text = "";
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            // No truck type stays checked, so Save asks for a new choice each issue.
            rdFourTyreTruck.Checked = false;
            rdSixTyreTruck.Checked = false;
            rdTenTruckTyre.Checked = false;
            rdTweleveTruckTyre.Checked = false;
            rdFourteenTruckTyre.Checked = false;
            rdSixteenTruckTyre.Checked = false;
            // The grids and sub-variety list are emptied until an order is chosen again.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            ddlPaddy.DataSource = null;
        }

        /// <summary>
        /// Commits a count still being typed in a grid and turns an emptied count into 0, so the
        /// totals in the save can read every count.
        /// </summary>
        private void validateGunnyBagsCount()
        {
            foreach (DataGridView grid in new DataGridView[] { dataGridViewNewBags, dataGridViewoldBags })
            {
                // Commits the cell being edited so its text reaches the cell value before it is
                // read.
                grid.EndEdit();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (Convert.ToString(row.Cells[1].Value).Trim() == "")
                        row.Cells[1].Value = "0";
                }
            }
        }

        /// <summary>
        /// The bags issued may not be more than the bags of this paddy the centre holds, i.e. the
        /// stock column of both grids.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            decimal stock = 0;
            foreach (DataGridView grid in new DataGridView[] { dataGridViewNewBags, dataGridViewoldBags })
            {
                foreach (DataGridViewRow row in grid.Rows)
                    stock = stock + Convert.ToDecimal(row.Cells[3].Value);
            }
            // Asking for more bags than both grids hold returns false: 120 new plus 30 old in
            // stock against 160 asked.
            return stock >= totalNumOfBags;
        }

        /// <summary>
        /// The stock and name of the sub-variety chosen in ddlPaddy; false when none is chosen.
        /// </summary>
        private bool GetSelectedStock(out decimal stock, out string variety)
        {
            // The as-cast gives null when nothing is selected, which makes both outputs empty and
            // the result false.
            ComboItem item = ddlPaddy.SelectedItem as ComboItem;
            stock = item == null ? 0 : item.Stock;
            variety = item == null ? "" : item.Variety;
            return item != null;
        }

        /// <summary>
        /// Builds the one-row table named "Society" that goes to the server for this issue, with
        /// the delivery order's new totals from doObj and the sub-variety chosen. The server gives the
        /// DM number.
        /// </summary>
        private DataTable getValuesForIssueToSKOnline()
        {
            DataTable dt = new DataTable();
            // The service is given the table by its name along with the bag table.
            dt.TableName = "Society";
            foreach (string column in new string[] { "IssueNo", "DONumber", "P_MotaBags", "P_MotaWeight", "P_PatlaBags", "P_PatlaWeight", "P_SarnaBags", "P_SarnaWeight",
                "NewBags", "OldBags", "TransporterName", "TruckNumber", "DriverName", "TruckOwner", "TruckType", "userid", "opration", "locked", "Transferred", "SocietyCode",
                "District_ID", "KendraCode", "Transporter_ID", "InternetUpload", "PaddyType", "HamalType", "HasGvnPadyMotaB", "HasGvnPadyMotaW",
                "HasGvnPadyPatlaB", "HasGvnPadyPatlaW", "HasGvnPadySarnaB", "HasGvnPadySarnaW", "Completed", "SubPaddyType" })
            {
                // Every column but the two dates is string-typed, so the text box values go in
                // unchanged.
                dt.Columns.Add(column, typeof(string));
            }
            dt.Columns.Add("DateOfIssue", typeof(DateTime));
            dt.Columns.Add("datetimestamp", typeof(DateTime));

            DataRow dr = dt.NewRow();
            dr["IssueNo"] = txtIssueNo.Text;
            dr["DateOfIssue"] = DateOfIssue.Value.Date;
            dr["DONumber"] = cmbDONumber.SelectedValue.ToString();
            dr["P_MotaBags"] = txtMotaBags.Text;
            dr["P_MotaWeight"] = txtMotaWt.Text;
            dr["P_PatlaBags"] = txtPatlaBags.Text;
            dr["P_PatlaWeight"] = txtPatlaWt.Text;
            dr["P_SarnaBags"] = txtSarnaBags.Text;
            dr["P_SarnaWeight"] = txtSarnaWt.Text;
            dr["NewBags"] = txtNewBags.Text;
            dr["OldBags"] = txtOldBags.Text;
            dr["TransporterName"] = txtTransporterName.Text;
            dr["TruckNumber"] = txtTruckNo.Text;
            dr["DriverName"] = txtDriverName.Text;
            dr["TruckOwner"] = txtTruckOwnerName.Text;
            // The checked radio button's own text is sent as the truck type.
            foreach (RadioButton rd in new RadioButton[] { rdFourTyreTruck, rdSixTyreTruck, rdTenTruckTyre, rdTweleveTruckTyre, rdFourteenTruckTyre, rdSixteenTruckTyre })
            {
                if (rd.Checked)
                    dr["TruckType"] = rd.Text;
            }
            // Fixed values of the upload row, the same for every issue from this screen.
            dr["userid"] = "0";
            dr["datetimestamp"] = DateTime.Now;
            dr["opration"] = "1";
            dr["locked"] = "0";
            dr["Transferred"] = "0";
            dr["SocietyCode"] = GlobalValue.getSocietyID;
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["KendraCode"] = txtSKID.Text;
            dr["Transporter_ID"] = txtTransporterID.Text;
            dr["InternetUpload"] = "2";
            dr["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // The hamali choice becomes code 2 or 3; any other item leaves HamalType unset.
            if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dr["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "3";
            // These come from doObj, which Save fills just before building this table.
            dr["HasGvnPadyMotaB"] = doObj.HasGvnPadyMotaB;
            dr["HasGvnPadyMotaW"] = doObj.HasGvnPadyMotaW;
            dr["HasGvnPadyPatlaB"] = doObj.HasGvnPadyPatlaB;
            dr["HasGvnPadyPatlaW"] = doObj.HasGvnPadyPatlaW;
            dr["HasGvnPadySarnaB"] = doObj.HasGvnPadySarnaB;
            dr["HasGvnPadySarnaW"] = doObj.HasGvnPadySarnaW;
            dr["Completed"] = doObj.Completed;
            // The cast relies on a sub-variety being selected, which Save has already required
            // through GetSelectedStock.
            dr["SubPaddyType"] = ((ComboItem)ddlPaddy.SelectedItem).Value;
            dt.Rows.Add(dr);
            return dt;
        }

        /// <summary>
        /// One row per bag type with a count in either grid: BagID, its name, the count, NEW or
        /// OLD and the stock column it comes from.
        /// </summary>
        private DataTable getValuesOForIssueBag_Grid()
        {
            DataTable dt = new DataTable();
            dt.TableName = "SocietyBags";
            foreach (string column in new string[] { "DONumber", "BagID", "BagType", "QtyBags", "NewOld", "stkcolumnName" })
                dt.Columns.Add(column, typeof(string));
            foreach (DataGridView grid in new DataGridView[] { dataGridViewNewBags, dataGridViewoldBags })
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Only bag types with a count above zero are sent: a new-grid row with 30 bags
                    // gives one row with QtyBags 30 and NEW.
                    if (Convert.ToInt32(row.Cells[1].Value) > 0)
                        dt.Rows.Add(cmbDONumber.SelectedValue.ToString(), row.Cells[2].Value, row.Cells[0].Value, row.Cells[1].Value,
                            grid == dataGridViewNewBags ? "NEW" : "OLD", row.Cells[4].Value);
                }
            }
            return dt;
        }

        /// <summary>
        /// Opens the portal's transporter delivery order report (the link's caption).
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The form is shown before getReport is called with the TOREPORTDETAILS key.
            WebFormOnlineReport frm = new WebFormOnlineReport();
            frm.Show();
            frm.getReport("TOREPORTDETAILS");
        }

        #region Bag grids
        /// <summary>
        /// A count above the bags of that type in stock is refused and set back to 0.
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            checkBagsCount(dataGridViewNewBags, e);
        }

        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            checkBagsCount(dataGridViewoldBags, e);
        }

        private void checkBagsCount(DataGridView grid, DataGridViewCellEventArgs e)
        {
            // Header rows and every column but the count column are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != 1)
                return;
            DataGridViewRow row = grid.Rows[e.RowIndex];
            // A blank count is read as zero; a count above the stock cell is refused. With 50 bags
            // of a type in stock, typing 60 brings the message and resets to 0.
            if (Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(Convert.ToString(row.Cells[1].Value))) > Convert.ToDecimal(row.Cells[3].Value))
            {
                MessageBox.Show("जारी किए जा रहे " + row.Cells[0].Value + " बारदानों की संख्या स्कंध में उपलब्ध बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                // Setting the value raises CellValueChanged again, and "0" passes the test, so it
                // does not loop.
                row.Cells[1].Value = "0";
            }
        }

        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid from throwing on a cell value it cannot format or parse.
            e.ThrowException = false;
        }

        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// The count column's editing box takes digits only.
        /// </summary>
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is reused between cells, so the handler is removed first and
            // added back only for the count column; other columns lose the digit filter and none
            // is attached twice.
            e.Control.KeyPress -= new KeyPressEventHandler(dataGridViewNewBags_KeyPress);
            if (dataGridViewNewBags.CurrentCell.ColumnIndex == 1)
                e.Control.KeyPress += new KeyPressEventHandler(dataGridViewNewBags_KeyPress);
        }

        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(dataGridViewoldBags_KeyPress);
            if (dataGridViewoldBags.CurrentCell.ColumnIndex == 1)
                e.Control.KeyPress += new KeyPressEventHandler(dataGridViewoldBags_KeyPress);
        }

        /// <summary>
        /// Counts in the grids go through the same OnlyNumcheck filter as the bag boxes.
        /// </summary>
        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        #endregion

        #region Paddy bags and weights
        /// <summary>
        /// Bag counts use OnlyNumcheck; the weight boxes below use Numcheck instead.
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

        private void txtMotaBags_Leave(object sender, EventArgs e)
        {
            // A blank box becomes 0, old bags are reset to 0 and the total is the sum of the three
            // bag counts, e.g. 40 + 20 + 0 = 60. The counts are parsed as UInt16, so text that is
            // not a number from 0 to 65535 throws.
            if (txtMotaBags.Text == "") txtMotaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtPatlaBags_Leave(object sender, EventArgs e)
        {
            if (txtPatlaBags.Text == "") txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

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
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // Two decimals, e.g. "12.5" becomes "12.50".
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // The 40 kg test is skipped when the weight equals the whole mota stock or is
                // under one quintal.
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
                // The bag count follows from the weight, and the bag total is recomputed from all
                // three counts.
                txtMotaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // The stock column checked depends on the order's paddy type: 1 reads Paddy_Mota_Mota
            // and 2 reads Paddy_Mota_Mahamaya.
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
            // Rounded to two decimals before comparing, so double noise in the sum does not trip
            // the check. Here only a message is shown and the weight is kept; Save refuses it
            // later.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }
            // The captions of groupBox5 and groupBox1 are blanked whenever the bag split does not
            // fit the grid stock or a ratio is OPEN.
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
        }

        private void txtPatlaWt_Leave(object sender, EventArgs e)
        {
            if (txtPatlaWt.Text == "")
            {
                txtPatlaWt.Text = "0.00";
            }
            else
            {
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                // Same rule as for mota: the whole patla stock or less than one quintal needs no
                // 40 kg check.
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
                // Bag count from the patla weight, then the bag total from all three counts.
                txtPatlaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // Patla types use their own stock columns: 3 reads Paddy_Patla_Patla, 4
            // Paddy_Patla_Hmt and 5 Paddy_Patla_IR36.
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
            // Earlier plus current patla may not pass the ordered patla; only a warning here.
            if (Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPatlaWt.Focus();
            }
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
        }

        private void txtSarnaWt_Leave(object sender, EventArgs e)
        {
            if (txtSarnaWt.Text == "")
            {
                txtSarnaWt.Text = "0.00";
            }
            else
            {
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");
                // Same rule for sarna: the whole sarna stock or less than one quintal skips the 40
                // kg check.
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
                // Bag count from the sarna weight, then the bag total again.
                txtSarnaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // Only paddy type 6 is checked against Paddy_Sarna_Sarna.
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
            // Earlier plus current sarna may not pass the ordered sarna; Save repeats the check.
            if (Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSarnaWt.Focus();
            }
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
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

        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking digits as handled keeps them out of the owner's name; the driver's name
            // below works the same way.
            e.Handled = char.IsDigit(e.KeyChar);
        }

        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = char.IsDigit(e.KeyChar);
        }

        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters typed in the combined truck-number box are upper-cased as they are typed.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// The truck number is typed in four parts, as on the gunny bags issue screen: parts one
        /// and three take letters, parts two and four digits.
        /// </summary>
        private void txtTruck1_KeyPress(object sender, KeyPressEventArgs e)
        {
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

        private void txtTruck1_Leave(object sender, EventArgs e)
        {
            // The first part needs at least two characters after trimming; otherwise focus returns
            // to it, and a valid part is upper-cased.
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

        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            // The second part also needs at least two characters.
            if (string.IsNullOrEmpty(txtTruck2.Text.Trim()) || txtTruck2.Text.Trim().Length < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
        }

        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            // The third part is measured without trimming, so spaces count towards its two
            // characters; a valid part is upper-cased.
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
            // The fourth part needs at least four characters.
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
            // A blank old-bag count becomes 0, and the old bags are taken off the bag total: 60 in
            // all with 10 old leaves 50.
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
            // Each bag-type box turns blank into "0" on leaving, so the numeric parses find a
            // number.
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
    }
}
