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
        /// Locks every entry control after a save or reset. btnNew is the way back to editing.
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
        /// Unlocks the same controls except txtNewBags, which keeps its current enabled state.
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
        /// Decides whether the gunny stock listed in column 3 of both bag grids covers the new/old
        /// split that txtNewBags needs under the SKRNEW and SKROLD ratios. It returns true only
        /// when both grids cover their share and neither ratio is "OPEN".
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool flag = false;
            // Convert.ToInt16 throws OverflowException above 32767 bags and FormatException on
            // non-numeric text. Nothing here catches either.
            int newbags = Convert.ToInt16(txtNewBags.Text);
            // Empty ratio columns become "0", so that side's share is 0 bags.
            string skrnew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string skrold = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            int skrnewEven = 0;
            int skroldEven = 0;
            skrnewEven = 0; skroldEven = 0;
            // A ratio of "0.100" or "OPEN" gives that side the whole bag count instead of a
            // fraction of it.
            if (skrnew.Equals("0.100") || skrnew.Equals("OPEN"))
            { skrnewEven = newbags; }
            else 
            { skrnewEven = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(skrnew))); }
            if (skrold.Equals("0.100") || skrold.Equals("OPEN"))
            { skroldEven = newbags; }
            else 
            {skroldEven = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(skrold))); }
            int remaingbags = 0;    int diff = 0;
            // A positive remaining means rounding lost bags, and a negative one means it added
            // bags.
            remaingbags = newbags - (skrnewEven + skroldEven); diff = skrnewEven - skroldEven;
            // One lost bag goes to the old side. For example, 49 bags at 0.5/0.5 gives 24 + 24,
            // remaining 1, so old becomes 25.
            if (remaingbags == 1)     {            skroldEven = skroldEven + 1;         }
     
            else if (diff == 0)   {  if ((skrnewEven + skroldEven)!= newbags) {          skrnewEven = skrnewEven - 1;}   }
            
            string sknewbags = Convert.ToString(skrnewEven); string skoldbags = Convert.ToString(skroldEven);
            int totalgunnynew = 0;
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                totalgunnynew = totalgunnynew + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value);
            }
            int totalgunnyOld = 0;
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                totalgunnyOld = totalgunnyOld + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value);
            }
            // The new-bag comparison runs only after the old side passes. If the old side fails,
            // flag stays false.
            if (Convert.ToDecimal(totalgunnyOld) >= Convert.ToDecimal(skoldbags))
            {
                flag = true;
                if (Convert.ToDecimal(totalgunnynew) >= Convert.ToDecimal(sknewbags))
                {
                    flag = true;
                }
                else { flag = false; }
            }
            // "OPEN" on either side always makes the result false, whatever the stock.
            if (skrnew.Equals("OPEN") || skrold.Equals("OPEN"))
            {
                flag = false;
            }
            return flag;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal shsWtChk = 0;
            string subVarietyName = "";
            // Checks run in a fixed order and stop at the first failure. Each one returns or falls
            // through an else-if, so at most one message is shown per click.
            if (DateOfIssue.Value.Date > DateTime.Today)
            {
                MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                DateOfIssue.Focus();
                return;
            }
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
            // GetSelectedStock supplies the available weight of the chosen sub-variety. That
            // single figure is used below for whichever of mota, patla or sarna is entered.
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
                // Only the first variety with a positive weight, in the order mota, patla, sarna,
                // is compared with shsWtChk. The input over stock is reset to "0.00" so the user
                // must re-enter it.
                if (Convert.ToSingle(txtMotaWt.Text) > 0)
                {
                    // The float goes through decimal, so the comparison uses the float's rounded
                    // value, not the exact text.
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
                // Total paddy stock of all three varieties, read from row 0 of dtStockAvbl.
                double paddyStockAvblMPS = Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());
                // The 50-bag minimum is skipped when the status flag is "YES" or when total stock
                // is 250 or less, so the last small lots can still be issued.
                if (dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || paddyStockAvblMPS <= 250)
                {
                }
                else
                {
                    if (Convert.ToInt32(txtNewBags.Text) < 50)
                    {
                        MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }
                // Rejects bag counts that exceed the gunny stock recorded as used in purchase.
                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                {
                    MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }

                else
                {
                    // Column 1 of both grids holds the bags issued now. Their sum must equal
                    // txtNewBags exactly, neither more nor less.
                    validateGunnyBagsCount();
                    int newbags = 0;
                    for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                    {
                        newbags = newbags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                    }
                    int oldbags = 0;
                    for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                    {
                        oldbags = oldbags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                    }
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

                        // The per-delivery-order new/old bag quota below applies only when
                        // ISSUETOSK is not "YES".
                        if (dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                        {
                        }
                        else
                        {
                            double acceptedPaddy = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text); 
                            // The quota is 2.5 bags per quintal of the delivery order's accepted
                            // paddy. For example, 100 qtl gives 250 bags. Convert.ToInt16 rounds
                            // to nearest here.
                            int totalqunatity = Convert.ToInt16(acceptedPaddy * 2.5);
                            string skrNew = "0"; string skOld = "0";
                            skrNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                            skOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
                            int newbagWtPrc = 0; int oldbagWtPrc = 0;
                            // "0.100" again means the full quota. Otherwise the ratio is a
                            // fraction, for example 0.40 of 250 = 100 new bags.
                            if (skrNew.Equals("0.100"))
                            {
                                newbagWtPrc = totalqunatity;
                            }
                            else
                            {
                                newbagWtPrc = Convert.ToInt16(Math.Round(Convert.ToDouble(totalqunatity) * Convert.ToDouble(skrNew)));
                            }
                            if (skOld.Equals("0.100"))
                            {
                                oldbagWtPrc = totalqunatity;
                            }
                            else
                            {
                                oldbagWtPrc = Convert.ToInt16(Math.Round(Convert.ToDouble(totalqunatity) * Convert.ToDouble(skOld)));
                            }

                            int HasGvnNewbags = 0; int HasGvnoldbags = 0;
                            // Bags already issued against this delivery order count only when the
                            // earlier lookup reported SUCCESS. Otherwise they are taken as 0.
                            if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                HasGvnNewbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                                HasGvnoldbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                            }
                            // Compares bags issued earlier plus now against the ratio-based
                            // ceiling.
                            if (HasGvnNewbags + Convert.ToInt16(newbags) > newbagWtPrc)
                            {
                                // Substring(2, 2) turns a ratio such as "0.40" into "40" for the
                                // percentage in the message. It needs a ratio string of at least
                                // four characters.
                                MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,"
                                    + "आपके द्वारा जारी नये बारदाने पुर्व में : " + HasGvnNewbags.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(newbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + skrNew.Substring(2, 2) + " प्रतिशत नये बारदाने :  " + newbagWtPrc.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            if (HasGvnoldbags + Convert.ToInt16(oldbags) > oldbagWtPrc)
                            {
                                MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,"
                                    + "आपके द्वारा जारी पुराने बारदाने पुर्व में : " + HasGvnoldbags.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(oldbags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + skOld.Substring(2, 2) + " प्रतिशत पुराने बारदाने :  " + oldbagWtPrc.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                        }
                        // A truck type must be chosen before the weight range per type is checked
                        // further down.
                        if (!rdFourTyreTruck.Checked && !rdSixTyreTruck.Checked && !rdTenTruckTyre.Checked && !rdTweleveTruckTyre.Checked 
                            && !rdFourteenTruckTyre.Checked && !rdSixteenTruckTyre.Checked)
                        {
                            MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                            return;

                        }
                        // The truck number is the four parts concatenated without separators, and
                        // this value is what gets validated and sent.
                        txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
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

                        decimal adMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                        decimal adPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                        decimal adSarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);

                        // Earlier plus current weight per variety must not exceed the accepted
                        // delivery order weight for that variety.
                        decimal gvnMota = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                        decimal gvnPatla = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                        decimal gvnSarna = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);
                        if (gvnMota > adMota || gvnPatla > adPatla || gvnSarna > adSarna)
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                        }
                        else
                        {
                            validateGunnyBagsCount();
                            string isVehicleType = string.Empty;
                            // Today's total load in quintals, checked against the selected truck
                            // type.
                            double paddyQntl_ = Convert.ToDouble(txtMotaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) +
                                Convert.ToDouble(txtSarnaWt.Text);
                            // Ranges in quintals: 4 tyre (0,30], 6 tyre (0,60], 10 tyre [60,180],
                            // 12 tyre [180,280], 14 tyre [280,350], 16 tyre [350,450]. The bounds
                            // 60, 180, 280 and 350 are valid for two adjacent types. A load of 0
                            // is refused for every type.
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
                            
                            // Two Yes/No confirmations come first: the truck type, then the whole
                            // entry. No on either leaves the form unchanged.
                            if (MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " +  isVehicleType  +
                                " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                 if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    

                                   doObj.DONumber = cmbDONumber.SelectedValue.ToString();



                                    double accedMotaQtl = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                    double accedSarnaQtl = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                    double gvnMotaQtl = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                    double gvnSarnaQtl = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                    double gvnMotaTodayQtl = Convert.ToDouble(txtMotaWt.Text);
                                    double gvnSarnaTodayQtl = Convert.ToDouble(txtSarnaWt.Text);
                                    // Normally the cumulative bags and weights are earlier plus
                                    // today per variety.
                                    if (!issuedMotaAgainstSarna)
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
                                        // When mota was issued against sarna, mota is capped at
                                        // its accepted weight and the rest of the mota goes to
                                        // sarna. For example, accepted 100, given 90, today 20
                                        // gives mota 100 and sarna plus 10.
                                        doObj.HasGvnPadySarnaW =
                                            Convert.ToString(gvnSarnaQtl + gvnSarnaTodayQtl + gvnMotaTodayQtl - accedMotaQtl + gvnMotaQtl);
                                        doObj.HasGvnPadyPatlaW = gvnPatla.ToString();
                                        doObj.HasGvnPadyMotaW = Convert.ToString(accedMotaQtl);
                                        // Mota bags are recomputed from the capped weight with
                                        // numOfGunnyBagsUsed. The mota bags beyond that count are
                                        // added to sarna in the same way.
                                        doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));

                                        int totalGvnMotaBagsAcc = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(accedMotaQtl));
                                        doObj.HasGvnPadySarnaB =
                                            Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text)
                                            + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text)
                                            + Convert.ToDouble(txtHasGivenMotaBags.Text) - totalGvnMotaBagsAcc);
                                    }
                                    // The delivery order is marked complete only when every
                                    // variety has reached its accepted weight, including varieties
                                    // whose accepted weight is 0.
                                    if ((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text)) && (Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text)) && (Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text)))
                                    {
                                        doObj.Completed = "1";
                                    }
                                    else
                                    {
                                        doObj.Completed = "0";
                                    }

                                    // The record is submitted only online. Without a connection,
                                    // the user is told and the form keeps its entries.
                                    if (chkCommon.fnChkInternetConn())
                                    {
                                        DataTable isk_prewSubvariety = getValuesForIssueToSKOnline();
                                        DataTable isk_prewSubvariety_GunnyDetail = getValuesOForIssueBag_Grid();
                                        if (isk_prewSubvariety != null && isk_prewSubvariety.Rows.Count > 0)
                                        {
                                            string online_dmissueno = string.Empty;
                                            try
                                            {

                                                // Any exception from the export is swallowed, and
                                                // the empty result is then reported as a failed
                                                // save.
                                                online_dmissueno = chkCommon.SelectedwebdbExport("ISK_SubVariety",
                                                                                    isk_prewSubvariety, isk_prewSubvariety_GunnyDetail);

                                            }
                                            catch (Exception)
                                            {
                                            }
                                            // Server replies: "WSFAIL" or empty means failure,
                                            // "DMISSUE-" carries a message after the prefix,
                                            // "NOGPS" and "TRUCKWRONG" are truck refusals, and any
                                            // other text is the new DM issue number.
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
                                            }
                                        }
                                        // The timestamp is stored and the form is reset whether or
                                        // not the server reported success. The user then has to
                                        // re-enter everything to retry.
                                        RegistryAccess regKeyDT = new RegistryAccess();
                                        regKeyDT.setDTKey(DateTime.Now);
                                        btnSave.Enabled = false;
                                        ControlEnableFalse();
                                        clearText();
                                        txtDOSearch.Text = "";
                                        btnNew.Enabled = true;
                                        btnNew.Focus();
                                        cmbDONumber.DataSource = null;
                                        cmbDONumber.Enabled = false;
                                        // Resets the mota-against-sarna mode so the next entry
                                        // starts in the normal split.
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
        /// Returns true only when the gunny lookup reported SUCCESS and row 0 has more than zero
        /// bags. Any other status gives false.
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
    }
}
