/*
 * Records one truck of paddy issued from the centre to a collection centre against a transporter
 * delivery order, reached through a gate pass, and uploads it to the web service. Load fetches
 * stock and status and lists gate passes. New unlocks entry, and choosing a pass fetches its
 * order, refuses it when the server reports an earlier order unfinished, and fills quantities,
 * sub-varieties and bag grids. Weight boxes derive bag counts when left. Save checks weights,
 * bags, truck and dates, sets doObj's running totals and uploads the issue with its bag rows; only
 * when a DM number returns does it update the local order and reset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Fentavio.DataEntry.SocietyApplication.Class;
using Fentavio.DataEntry.SocietyApplication.Reports;
using SocietyApplication.Society;
using SocietyApplication;
using SocietyApplication.Lib;

namespace SocietyModule
{
    public partial class NewIssueToSKSubVariety : Form
    {
        /// <summary>
        /// Locks every entry control, txtNewBags included, so nothing can be typed until New; the
        /// form calls it at load and again after a saved issue.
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
        /// Unlocks the same controls as ControlEnableFalse except txtNewBags, which the operator
        /// cannot type into because the bag and weight Leave handlers write its count.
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
        
        /// <summary>
        /// Closes the screen by disposing the form and its controls at once, with no check for
        /// unsaved entry.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {         
            this.Dispose();
        }

        /// <summary>
        /// Splits the bag count in txtNewBags into the new and old bags the centre's ratios allow,
        /// and reports whether the bag grids' stock covers both parts; it returns false whenever
        /// either ratio is OPEN. Its callers, the weight Leave handlers, only blank two group box
        /// captions on false.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool status = false;

            // Convert.ToInt16 throws on an empty or non-numeric box and on counts above 32767; the
            // Leave handlers and clearText keep the box numeric.
            int newbags = System.Convert.ToInt16(txtNewBags.Text);

            // SKRNEW and SKROLD come from the centre's status row read at load; an empty value
            // becomes "0", which gives zero bags of that kind.
            string paddyNewPercentage = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string paddyOldPercentage = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            int numofNewbagsmul = 0;
            int numofOldbagsmul = 0;
            numofNewbagsmul = 0;
            numofOldbagsmul = 0;
            // The exact strings "0.100" and "OPEN" put the whole count on this side instead of
            // scaling it; any other string is parsed as a ratio.
            if (paddyNewPercentage.Equals("0.100") || paddyNewPercentage.Equals("OPEN"))
            {
                numofNewbagsmul = newbags;
            }
            else
            {
                // Math.Round rounds halves to even: 101 bags at a ratio of 0.50 gives 50.5, which
                // rounds to 50.
                numofNewbagsmul = System.Convert.ToInt16(Math.Round(System.Convert.ToDouble(txtNewBags.Text) * System.Convert.ToDouble(paddyNewPercentage)));
            }

            if (paddyOldPercentage.Equals("0.100") || paddyOldPercentage.Equals("OPEN"))
            {
                numofOldbagsmul = newbags;
            }
            else
            {
                numofOldbagsmul = System.Convert.ToInt16(Math.Round(System.Convert.ToDouble(txtNewBags.Text) * System.Convert.ToDouble(paddyOldPercentage)));
            }

            // Rounding can leave the two parts one short of the total or one over it; the two
            // corrections below cover a shortfall of exactly one and an overshoot when the parts
            // are equal.
            int tempnumofoldbags = newbags - (numofNewbagsmul + numofOldbagsmul);
            int tempnumofnewbags = numofNewbagsmul - numofOldbagsmul;

            // Example: 101 bags at 0.50 and 0.50 gives 50 and 50, one short, so old becomes 51.
            if (tempnumofoldbags == 1)
            {
                numofOldbagsmul = numofOldbagsmul + 1;
            }
            else if (tempnumofnewbags == 0)
            {
                if ((numofNewbagsmul + numofOldbagsmul) != newbags)
                {
                    numofNewbagsmul = numofNewbagsmul - 1;
                }
            }
            
            string txtnewbag = System.Convert.ToString(numofNewbagsmul);
            string txtoldbag = System.Convert.ToString(numofOldbagsmul);
            
            int maxnewbags = 0;
            int x;
            // Column 3 of each bag grid holds the bags of that type the centre has in stock, so
            // these sums are the most new and old bags that can go.
            for (x = 0; x < dataGridViewNewBags.Rows.Count; x++)
            {
                maxnewbags += System.Convert.ToInt32(dataGridViewNewBags.Rows[x].Cells[3].Value);
            }

            int maxoldbags = 0;
            for (x = 0; x < dataGridViewoldBags.Rows.Count; x++)
            {
                maxoldbags += System.Convert.ToInt32(dataGridViewoldBags.Rows[x].Cells[3].Value);
            }
            // Both stock sums must reach their part for true; when the old stock falls short,
            // status stays false without the new stock being looked at.
            if (System.Convert.ToDecimal(maxoldbags) >= System.Convert.ToDecimal(txtoldbag))
            {
                status = true;
                if (System.Convert.ToDecimal(maxnewbags) >= System.Convert.ToDecimal(txtnewbag))
                {
                    status = true;
                }
                else
                {
                    status = false;
                }
            }
            // An OPEN ratio overrides the stock result and always yields false.
            if (paddyNewPercentage.Equals("OPEN") || paddyOldPercentage.Equals("OPEN"))
            {
                status = false;
            }
            return status;
        }


        /// <summary>
        /// Runs the checks on the issue in a fixed order and stops at the first failure with a
        /// message. It then asks twice for confirmation, sets doObj's new totals and uploads. Only
        /// after a reply naming a DM number does it update the local order row and reset the form.
        /// The weight and bag boxes are parsed with Convert, so they must hold numbers; the Leave
        /// handlers and clearText put 0 into empty ones.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal availableQuantity_Final;
            string str_paddyType;
            // Only the date part is compared, so any issue dated today passes and a later date is
            // refused.
            if (DateOfIssue.Value.Date > DateTime.Today)
            {
                MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                DateOfIssue.Focus();
                return;
            }
            else if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            else if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
            {
                MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            else if (!GetSelectedStock(out availableQuantity_Final, out str_paddyType))
            {
                MessageBox.Show("कृपया धान के उप किस्म का प्रकार चुनिये!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if ((Convert.ToSingle(txtMotaWt.Text) > 0) && (Convert.ToInt16(txtMotaBags.Text) == 0))
            {
                MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                return;
            }
            else if ((Convert.ToSingle(txtPatlaWt.Text) > 0) && (Convert.ToInt16(txtPatlaBags.Text) == 0))
            {
                MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                return;
            }
            else if ((Convert.ToSingle(txtSarnaWt.Text) > 0) && (Convert.ToInt16(txtSarnaBags.Text) == 0))
            {
                MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                return;
            }
            else if ((Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text)) == 0)
            {
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
                return;
            }

            // Only the first variety that has a weight, in the order mota, patla, sarna, is
            // compared with the chosen sub-variety's stock; e.g. mota 0 and patla 12 compares 12
            // with that stock and leaves sarna unchecked.
            if (Convert.ToSingle(txtMotaWt.Text) > 0)
            {
                if (Convert.ToDecimal(Convert.ToSingle(txtMotaWt.Text)) > availableQuantity_Final)
                {
                    MessageBox.Show("दर्ज की गई मात्रा " + str_paddyType + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The offending weight is reset and the caret placed at its end, but the bag
                    // count derived from it stays as it was.
                    txtMotaWt.Text = "0.00";
                    txtMotaWt.SelectionStart = txtMotaWt.Text.Length;
                    return;
                }
            }
            else if (Convert.ToSingle(txtPatlaWt.Text) > 0)
            {
                if (Convert.ToDecimal(Convert.ToSingle(txtPatlaWt.Text)) > availableQuantity_Final)
                {
                    MessageBox.Show("दर्ज की गई मात्रा " + str_paddyType + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.SelectionStart = txtPatlaWt.Text.Length;
                    return;
                }
            }
            else if (Convert.ToSingle(txtSarnaWt.Text) > 0)
            {
                if (Convert.ToDecimal(Convert.ToSingle(txtSarnaWt.Text)) > availableQuantity_Final)
                {
                    MessageBox.Show("दर्ज की गई मात्रा " + str_paddyType + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSarnaWt.Text = "0.00";
                    txtSarnaWt.SelectionStart = txtSarnaWt.Text.Length;
                    return;
                }
            }

            // The sum of the centre's mota, patla and sarna stock decides whether the 50-bag
            // minimum applies.
            double total_avl_paddyQty = 0;
            total_avl_paddyQty = Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());

            // When the centre's ISSUETOSKFIFTYBAGSLESS flag is YES no minimum applies; otherwise,
            // with more than 250 in stock, at least 50 bags must go, and with 250 or less any
            // count passes.
            if (dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES"))
            {
            }
            else if (total_avl_paddyQty > 250)
            {
                if (Convert.ToInt32(txtNewBags.Text) < 50)
                {
                    MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
            }

            // The bag count may not exceed the total grid stock; on failure the message is shown
            // and nothing in the else branch runs, so the save ends there.
            if (!checkStockOfGunnyBags(System.Convert.ToDecimal(txtNewBags.Text)))
            {
                MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
            }
            else
            {
                // Commits any grid edit and turns empty counts into 0 before column 1 is summed,
                // so the Convert calls do not meet blanks.
                validateGunnyBagsCount();
                int calnoofnewBags = 0;
                int x;
                for (x = 0; x < dataGridViewNewBags.Rows.Count; x++)
                {
                    calnoofnewBags += System.Convert.ToInt32(dataGridViewNewBags.Rows[x].Cells[1].Value);
                }

                int calnoofoldBags = 0;
                for (x = 0; x < dataGridViewoldBags.Rows.Count; x++)
                {
                    calnoofoldBags += System.Convert.ToInt32(dataGridViewoldBags.Rows[x].Cells[1].Value);
                }
                
                // The new and old grid counts together must equal txtNewBags exactly. Example:
                // txtNewBags 100 with counts 60 and 30 gives 90, refused as too few; 60 and 45
                // gives 105, refused as too many.
                if ((calnoofnewBags + calnoofoldBags) > System.Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
                else if ((calnoofnewBags + calnoofoldBags) < System.Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }

                // The per-order ceiling on new and old bags applies only when the centre's
                // ISSUETOSK flag is not YES.
                if (dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                {

                }
                else
                {
                    // The ceiling rests on the order's full quantity, not on this truck: the three
                    // accepted quantities summed.
                    double paddyQuantityTot = System.Convert.ToDouble(txtAcceptedPaddyMota.Text) +
                        System.Convert.ToDouble(txtAcceptedPaddyPatla.Text) +
                        System.Convert.ToDouble(txtAcceptedPaddySarna.Text);

                    // Example: an order of 100 gives 250 bags; Convert.ToInt16 rounds a fractional
                    // product to the nearest whole number, with halves going to even.
                    int numofbagscheck = System.Convert.ToInt16(paddyQuantityTot * 2.5);
                    string paddynewbagpercentage = "0";
                    string paddyoldbagpercentage = "0";
                    paddynewbagpercentage = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                    paddyoldbagpercentage = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());

                    int numofnewbags = 0;
                    int numofoldbags = 0;
                    // As in calculatedoddevenbagsNew, "0.100" or "OPEN" allows the whole count and
                    // any other ratio scales it. Example: 250 at 0.80 allows 200 new bags.
                    if (paddynewbagpercentage.Equals("0.100") || paddynewbagpercentage.Equals("OPEN"))
                    {
                        numofnewbags = numofbagscheck;
                    }
                    else
                    {
                        numofnewbags = System.Convert.ToInt16(Math.Round(System.Convert.ToDouble(numofbagscheck) * System.Convert.ToDouble(paddynewbagpercentage)));
                    }
                    if (paddyoldbagpercentage.Equals("0.100") || paddyoldbagpercentage.Equals("OPEN"))
                    {
                        numofoldbags = numofbagscheck;
                    }
                    else
                    {
                        numofoldbags = System.Convert.ToInt16(Math.Round(System.Convert.ToDouble(numofbagscheck) * System.Convert.ToDouble(paddyoldbagpercentage)));
                    }
                    // Bags already issued against this order come from dtIssueBags, fetched when
                    // the order was chosen; without a SUCCESS row they count as zero.
                    int issuedBagsNewHis = 0;
                    int issuedBagsOldHis = 0;
                    if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        issuedBagsNewHis = System.Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                        issuedBagsOldHis = System.Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                    }
                    // The bags issued earlier plus this truck's grid count must stay within each
                    // ceiling. Example: 150 new bags issued before and 60 now against a ceiling of
                    // 200 makes 210, which is refused.
                    if ((issuedBagsNewHis + System.Convert.ToInt16(calnoofnewBags)) > numofnewbags) 
                    {
                        // Substring(2, 2) takes the two digits after "0." as the percentage, a
                        // shorter ratio string padded with zeros first.
                        MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : " + issuedBagsNewHis.ToString() + " एवं  वर्तमान में : " + System.Convert.ToString(System.Convert.ToInt16(calnoofnewBags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + paddynewbagpercentage.PadRight(4, '0').Substring(2, 2) + " प्रतिशत नये बारदाने :  " + numofnewbags.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                    else if ((issuedBagsOldHis + System.Convert.ToInt16(calnoofoldBags)) > numofoldbags)
                    {
                        MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : " + issuedBagsOldHis.ToString() + " एवं  वर्तमान में : " + System.Convert.ToString(System.Convert.ToInt16(calnoofoldBags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + paddyoldbagpercentage.PadRight(4, '0').Substring(2, 2) + " प्रतिशत पुराने बारदाने :  " + numofoldbags.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                // One of the six truck types must be chosen; clearText unchecks them all for each
                // gate pass.
                if (!(rdFourTyreTruck.Checked || rdSixTyreTruck.Checked || rdTenTruckTyre.Checked || rdTweleveTruckTyre.Checked || rdFourteenTruckTyre.Checked || rdSixteenTruckTyre.Checked))
                {
                    MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                else if (txtTransporterName.Text.Trim() == "" || txtTransporterName.Text == null)
                {
                    MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                else if (txtTruckNo.Text.Trim() == "" || txtTruckNo.Text == null)
                {
                    MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                else if (txtTruckOwnerName.Text.Trim() == "" || txtTruckOwnerName.Text == null)
                {
                    MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                else if (txtDriverName.Text.Trim() == "" || txtDriverName.Text == null)
                {
                    MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                else if (toCheckDOValidity && ((System.Convert.ToDateTime(txtDODate.Text)).AddDays(validityOfDO)) < System.DateTime.Today)
                {
                    MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                    clearText();
                    btnSave.Enabled = false;
                    btnNew.Enabled = true;
                    return;
                }
                else if (System.Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                {
                    MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                    DateOfIssue.Focus();
                    return;
                }
                // What was given before plus this truck, per variety, may not exceed the order's
                // quantity of that variety; e.g. 90 given and 15 now against an order of 100 is
                // refused.
                Decimal checkaccpEdMota = System.Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                Decimal checkaccpEdPatla = System.Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                Decimal checkaccpEdSarna = System.Convert.ToDecimal(txtAcceptedPaddySarna.Text);
                decimal uptonowmota = System.Convert.ToDecimal(txtHasGivenMotaWt.Text) + System.Convert.ToDecimal(txtMotaWt.Text);
                decimal uptonowpatla = System.Convert.ToDecimal(txtHasGivenPatlaWt.Text) + System.Convert.ToDecimal(txtPatlaWt.Text);
                decimal uptonowsarna = System.Convert.ToDecimal(txtHasGivenSarnaWt.Text) + System.Convert.ToDecimal(txtSarnaWt.Text);
                if ((uptonowmota > checkaccpEdMota) || (uptonowpatla > checkaccpEdPatla) || (uptonowsarna > checkaccpEdSarna))
                {
                    MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }

                // Counts are normalized once more before the truck and save steps read the grids.
                validateGunnyBagsCount();

                // The truck checks use the three weights together. The bands are: 4 tyre up to 30,
                // 6 tyre up to 60, 10 tyre 60 to 180, 12 tyre 180 to 280, 14 tyre 280 to 350 and
                // 16 tyre 350 to 450. Every bound is inclusive except the zero floor of the first
                // two types.
                string checktruck = string.Empty;
                double paddyQty = System.Convert.ToDouble(txtMotaWt.Text) + System.Convert.ToDouble(txtPatlaWt.Text) + System.Convert.ToDouble(txtSarnaWt.Text);
                if (rdFourTyreTruck.Checked)
                {
                    if (paddyQty > 0 && paddyQty <= 30)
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
                    if (paddyQty > 0 && paddyQty <= 60)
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
                    // Band ends are shared, so 60, 180, 280 and 350 each fit two adjacent truck
                    // types.
                    if (paddyQty >= 60 && paddyQty <= 180)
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
                    if (paddyQty >= 180 && paddyQty <= 280)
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
                    if (paddyQty >= 280 && paddyQty <= 350)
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
                    if (paddyQty >= 350 && paddyQty <= 450)
                    {
                    }
                    else
                    {
                        MessageBox.Show(" दिए जाने वाले धान की मात्रा 16 टायर ट्रक मे 350 Qtl की मात्रा से कम या 450 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                        return;
                    }
                }

                // checktruck holds the phrase naming the chosen type, for the confirmation prompt.
                if (rdFourTyreTruck.Checked)
                {
                    checktruck = "4 टायर ट्रक है";
                }
                else if (rdSixTyreTruck.Checked)
                {
                    checktruck = "6 टायर ट्रक (ट्रेक्टर) है";
                }
                else if (rdTenTruckTyre.Checked)
                {
                    checktruck = "10 टायर ट्रक है";
                }
                else if (rdTweleveTruckTyre.Checked)
                {
                    checktruck = "12 टायर ट्रक है";
                }
                else if (rdFourteenTruckTyre.Checked)
                {
                    checktruck = "14 टायर ट्रक है";
                }
                else if (rdSixteenTruckTyre.Checked)
                {
                    checktruck = "16 टायर ट्रक है";
                }
                // Two Yes/No prompts, the first on the truck type and the second on the issue
                // details, must both be answered Yes; a No ends the save without a message and
                // keeps the entry.
                if (MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " + checktruck + " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // doObj's fields must be set before getValuesForIssueToSKOnline runs,
                        // because that method copies them into the upload row.
                        doObj.DONumber = cmbDONumber.SelectedValue.ToString();

                        // These doubles serve only the branch in which mota passes the order and
                        // the excess goes to sarna.
                        double Accept_Mota_Paddy = System.Convert.ToDouble(txtAcceptedPaddyMota.Text);
                        double Accept_Sarna_Paddy = System.Convert.ToDouble(txtAcceptedPaddySarna.Text);
                        double hasGvnPadyMotaW = System.Convert.ToDouble(txtHasGivenMotaWt.Text);
                        double hasGvnPadySarnaW = System.Convert.ToDouble(txtHasGivenSarnaWt.Text);
                        double paddyMW = System.Convert.ToDouble(txtMotaWt.Text);
                        double paddySW = System.Convert.ToDouble(txtSarnaWt.Text);

                        // While issuedMotaAgainstSarna is false, or while mota stays within the
                        // order, each running total is simply before plus now, in bags and in
                        // weight.
                        if (!issuedMotaAgainstSarna || uptonowmota <= checkaccpEdMota)
                        {
                            doObj.HasGvnPadySarnaB = System.Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                            doObj.HasGvnPadyMotaB = System.Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                            doObj.HasGvnPadyPatlaB = System.Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                            doObj.HasGvnPadyMotaW = uptonowmota.ToString();
                            doObj.HasGvnPadyPatlaW = uptonowpatla.ToString();
                            doObj.HasGvnPadySarnaW = uptonowsarna.ToString();
                        }
                        else
                        {
                            // Here mota is capped at the order's mota and the rest goes to sarna.
                            // Example: mota ordered 100, given 90, now 20, with sarna given 5 and
                            // now 0: sarna weight is 5+0+20-100+90 = 15 and mota weight is 100.
                            doObj.HasGvnPadySarnaW = System.Convert.ToString(hasGvnPadySarnaW + paddySW + paddyMW - Accept_Mota_Paddy + hasGvnPadyMotaW);
                            doObj.HasGvnPadyPatlaW = uptonowpatla.ToString();
                            doObj.HasGvnPadyMotaW = System.Convert.ToString(Accept_Mota_Paddy);
                            // The bags for the capped mota weight come from
                            // CommonTasks.numOfGunnyBagsUsed; sarna takes all mota and sarna bags,
                            // before and now, minus that count.
                            doObj.HasGvnPadyMotaB = System.Convert.ToString(CommonTasks.numOfGunnyBagsUsed(System.Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                            doObj.HasGvnPadyPatlaB = System.Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                            int calculateMotaBags = CommonTasks.numOfGunnyBagsUsed(System.Convert.ToDouble(Accept_Mota_Paddy));
                            doObj.HasGvnPadySarnaB = System.Convert.ToString(System.Convert.ToDouble(txtHasGivenSarnaBags.Text) + System.Convert.ToDouble(txtSarnaBags.Text) + System.Convert.ToDouble(txtMotaBags.Text) + System.Convert.ToDouble(txtHasGivenMotaBags.Text) - calculateMotaBags);
                        }

                        // The order counts as completed only when all three varieties reach their
                        // ordered quantity; a variety ordered at 0 always counts as reached.
                        if (System.Convert.ToDouble(txtHasGivenMotaWt.Text) + System.Convert.ToDouble(txtMotaWt.Text) >= System.Convert.ToDouble(txtAcceptedPaddyMota.Text) && System.Convert.ToDouble(txtHasGivenPatlaWt.Text) + System.Convert.ToDouble(txtPatlaWt.Text) >= System.Convert.ToDouble(txtAcceptedPaddyPatla.Text) && System.Convert.ToDouble(txtHasGivenSarnaWt.Text) + System.Convert.ToDouble(txtSarnaWt.Text) >= System.Convert.ToDouble(txtAcceptedPaddySarna.Text))
                        {
                            doObj.Completed = "1";
                        }
                        else
                        {
                            doObj.Completed = "0";
                        }                        
                        // The upload needs a connection; without one a message is shown and
                        // nothing is saved or reset.
                        if (chkCommon.fnChkInternetConn())
                        {
                            // Two tables go up together: the issue row in the table named Society,
                            // and one SocietyBags row for each bag type with a count.
                            DataTable dtIssueBankDetails = getValuesForIssueToSKOnline();
                            DataTable dtIssuedBags_Grid = getValuesOForIssueBag_Grid();
                            bool saved = false;
                            // If the issue table came back empty, no message is shown and saved
                            // stays false.
                            if (dtIssueBankDetails != null && dtIssueBankDetails.Rows.Count > 0)                   
                            {
                                string dmNumber = string.Empty;
                                // An exception from the upload leaves dmNumber empty, which is
                                // reported below as a failed save.
                                try
                                {
                                    dmNumber = chkCommon.SelectedwebdbExport("ISK_NEW_SubVariety", dtIssueBankDetails, dtIssuedBags_Grid);
                                }
                                catch (Exception)
                                {
                                }
                                // The reply is either a DM number or one of WSFAIL, NOGPS,
                                // TRUCKWRONG or a DMISSUE- prefix; only the final else branch
                                // counts as saved.
                                if (dmNumber.Equals("WSFAIL") || string.IsNullOrEmpty(dmNumber))
                                {
                                    MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dmNumber.StartsWith("DMISSUE-"))
                                {
                                    // For a DMISSUE- reply the text after the prefix is shown as
                                    // information, and the issue is not treated as saved.
                                    string dmnumber = dmNumber.Substring("DMISSUE-".Length).Trim();
                                    MessageBox.Show(dmnumber, "सूचना", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (dmNumber.Equals("NOGPS"))
                                {
                                    // The NOGPS and TRUCKWRONG messages name the truck number in
                                    // the box, which the gate pass filled.
                                    MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dmNumber.Equals("TRUCKWRONG"))
                                {
                                    MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर के लिये ट्रांसपोर्टर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                }
                                else
                                {
                                    MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + dmNumber + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                    saved = true;
                                    // The local DeliveryOrderTransporter row is written only after
                                    // the server accepted the issue, with the same totals that
                                    // were uploaded.
                                    doObj.update();
                                }
                            }
                            // The form is reset only after a saved issue; after WSFAIL, NOGPS
                            // or TRUCKWRONG replies and exceptions the entered issue stays.
                            if (!saved)
                                return;
                            // After a save the registry records the time, entry is locked, and the
                            // gate pass list is reloaded with the current pass passed in, so that
                            // pass stays chosen only if the server still lists it.
                            RegistryAccess regObj = new RegistryAccess();
                            regObj.setDTKey(DateTime.Now);
                            btnSave.Enabled = false;
                            ControlEnableFalse();
                            getActiveTokenNumbers(cmbReceiptNo.SelectedValue.ToString());
                            // clearText leaves txtDOSearch and cmbDONumber's data source alone, so
                            // they are cleared here, and the mota-to-sarna flag is reset for the
                            // next truck.
                            clearText();
                            txtDOSearch.Text = "";
                            cmbDONumber.DataSource = null;
                            cmbDONumber.Enabled = false;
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

        /// <summary>
        /// True only when dtGunny's first row has FStatus SUCCESS and a totBags count above zero;
        /// it reads Rows[0], so dtGunny needs at least one row.
        /// </summary>
        public bool checkSeepageBagsEntry()
        {
            bool status = false;
            if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                if ((System.Convert.ToInt32(dtGunny.Rows[0]["totBags"].ToString().Trim())) > 0)
                {
                    status = true;
                }
            }
            return status;
        }

        #region Form, data and handlers

        /// <summary>
        /// cCommon is the local database connection behind doObj; it is closed when the form
        /// closes. doObj carries the delivery order's new totals into the online row and, after a
        /// save, into the local DeliveryOrderTransporter row.
        /// </summary>
        public DataAccess.Common cCommon = null;
        Data.DeliveryOrder doObj = null;
        /// <summary>
        /// chkCommon checks the connection, shows the no-connection message and sends the uploads;
        /// socService is the web service proxy through which every fetch goes.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        /// <summary>
        /// dtStockAvbl and dtPCStatus come at load; the gate passes at load and after each save;
        /// the transporter delivery order, the bags already issued against it and the bag grids
        /// when a gate pass is chosen.
        /// </summary>
        DataTable dtStockAvbl = new DataTable();
        DataTable dtPCStatus = new DataTable();
        /// <summary>
        /// dtGunny is read only by checkSeepageBagsEntry.
        /// </summary>
        DataTable dtGunny = new DataTable();
        DataTable dtGatePass = new DataTable();
        DataTable dtTransportDeliveryOrder = new DataTable();
        DataTable dtIssueBags = new DataTable();
        /// <summary>
        /// issuedMotaAgainstSarna selects the save branch that caps mota at the order and moves the
        /// excess to sarna; each saved issue sets it back to false.
        /// </summary>
        bool issuedMotaAgainstSarna = false;
        /// <summary>
        /// toCheckDOValidity and validityOfDO are set when an order is chosen and read by the
        /// save's expiry check.
        /// </summary>
        bool toCheckDOValidity = false;
        int validityOfDO = 0;

        public NewIssueToSKSubVariety()
        {
            InitializeComponent();
            // The local Oledb connection object is created with the form and shared by doObj,
            // which is built as a DeliveryOrderTransporter.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            doObj = new Data.DeliveryOrderTransporter(cCommon);
        }

        /// <summary>
        /// Entry stays locked until New. New is enabled only when the stock and the centre's
        /// status have come from the server and the centre is not finalized, because the save
        /// reads both.
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            // Entry and both buttons start disabled; only a successful stock fetch for a centre
            // that is not finalized enables New.
            ControlEnableFalse();
            btnSave.Enabled = false;
            btnNew.Enabled = false;
            if (chkCommon.fnChkInternetConn())
            {
                try
                {
                    // Any exception is swallowed and leaves New disabled with no message,
                    // including an empty reply whose first row cannot be read.
                    dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                    if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        // The centre's status row read here holds the flags and ratios that the
                        // save and the split check use: ISSUETOSKFIFTYBAGSLESS, ISSUETOSK, SKRNEW
                        // and SKROLD.
                        dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                        if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                        {
                            MessageBox.Show("आपका उपार्जन केंद्र को फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ", "सोसायटी सॉफ्टवेयर");
                        }
                        else
                        {
                            // An empty id is passed, so no particular pass is asked for.
                            getActiveTokenNumbers("");
                            btnNew.Enabled = true;
                        }
                    }
                    else
                    {
                        // The server's MSG is shown when the stock fetch does not report SUCCESS.
                        MessageBox.Show(dtStockAvbl.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }

        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The local connection shared with doObj is closed when the form closes.
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Loads the transporters' gate passes that still wait for paddy into cmbReceiptNo. The
        /// pass given stays chosen when the server still lists it (a save that failed).
        /// </summary>
        private void getActiveTokenNumbers(string tempGatePassID)
        {
            // The combo is unbound first, so a failed fetch leaves it empty instead of showing
            // stale passes.
            cmbReceiptNo.DataSource = null;
            try
            {
                dtGatePass = socService.getSelectedGatePassForSK(GlobalValue.getPCID);
            }
            catch (Exception)
            {
                return;
            }
            // The placeholder row with id "0" sits at index 0, and
            // cmbReceiptNo_SelectionChangeCommitted treats index 0 as no pass chosen.
            if (dtGatePass.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                DataRow dr = dtGatePass.NewRow();
                dr["TempGatePassID"] = "0";
                dr["GatePassText"] = "--चुनिये--";
                dtGatePass.Rows.InsertAt(dr, 0);
                cmbReceiptNo.DisplayMember = "GatePassText";
                cmbReceiptNo.ValueMember = "TempGatePassID";
                cmbReceiptNo.DataSource = dtGatePass;
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
                // pass is only marked here and btnNew_Click refills it; if several rows match, the
                // last one wins.
                for (int i = 0; i < dtGatePass.Rows.Count; i++)
                {
                    if (dtGatePass.Rows[i]["TempGatePassID"].ToString().Equals(tempGatePassID))
                        cmbReceiptNo.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Opens entry for the next truck. A gate pass still chosen (its save failed) is filled
        /// again; otherwise the operator chooses one.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // New does not clear the entry itself: it re-runs the gate pass handler, which clears
            // the form and refills it for the pass still chosen.
            ControlEnableTrue();
            btnSave.Enabled = true;
            cmbHamali.SelectedItem = "--चुनिये--";
            // SelectionChangeCommitted fires only for a user's choice, so the handler is called
            // directly to refill a pass that was chosen again after a failed save.
            cmbReceiptNo_SelectionChangeCommitted(sender, e);
            cmbReceiptNo.Focus();
        }

        /// <summary>
        /// A gate pass names the transporter delivery order, the truck and its driver. The order
        /// is fetched and chosen at once; the truck and driver are filled after it, because
        /// choosing the order clears them.
        /// </summary>
        private void cmbReceiptNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Each change of pass first empties the order search, the order list and the entry, so
            // nothing of the previous pass remains; choosing the placeholder stops there.
            txtDOSearch.Text = "";
            cmbDONumber.DataSource = null;
            clearText();
            if (cmbReceiptNo.SelectedIndex > 0)
            {
                DataRowView gatePass = (DataRowView)cmbReceiptNo.SelectedItem;
                // The gate pass row's TO_ID names the order, which is fetched through the same
                // path as a typed search.
                txtDOSearch.Text = gatePass["TO_ID"].ToString();
                btnDOSearch_Click(sender, e);
                txtTruckNo.Text = gatePass["TruckNo"].ToString();
                txtDriverName.Text = gatePass["DriverName"].ToString();
            }
        }

        /// <summary>
        /// Fetches the transporter delivery order named in txtDOSearch and chooses it.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            // Without a connection only the message appears, and the order list keeps whatever it
            // held.
            if (chkCommon.fnChkInternetConn())
            {
                try
                {
                    dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text.Trim(), GlobalValue.getPCID, GlobalValue.getDISTID);
                }
                catch (Exception)
                {
                    // A failed fetch becomes an empty table, so neither branch below runs and no
                    // message is shown.
                    dtTransportDeliveryOrder = new DataTable();
                }
                if (dtTransportDeliveryOrder.Rows.Count > 0 && dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                {
                    // A transporter's orders are lifted one after the other: an earlier order of
                    // the same transporter must be issued in full first.
                    DataTable dtPrevTO = new DataTable();
                    try
                    {
                        dtPrevTO = socService.ChkPrevTOCompletedStatus(txtDOSearch.Text.Trim(), GlobalValue.getPCID);
                    }
                    catch (Exception)
                    {
                    }
                    // Only a reply row that is not SUCCESS stops the order; an empty reply,
                    // including one after an exception, lets it through.
                    if (dtPrevTO.Rows.Count > 0 && !dtPrevTO.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        MessageBox.Show(dtPrevTO.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                        return;
                    }
                    cmbDONumber.DisplayMember = "TO_ID";
                    cmbDONumber.ValueMember = "TO_ID";
                    // Binding the order table and then calling the selection handler fills the
                    // form, since binding in code raises no SelectionChangeCommitted.
                    cmbDONumber.DataSource = dtTransportDeliveryOrder;
                    cmbDONumber_SelectionChangeCommitted(sender, e);
                }
                else if (dtTransportDeliveryOrder.Rows.Count > 0)
                {
                    MessageBox.Show(dtTransportDeliveryOrder.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                }
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }

        /// <summary>
        /// Fills the order's collection centre, transporter, quantities and what was given against
        /// it so far, the bags already issued against it, the bag grids with the bags of its
        /// paddy (types 1-2 mota, 3-5 patla, 6 sarna) that the centre holds, and ddlPaddy with the
        /// sub-varieties of its paddy type and their stock, none chosen.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The sub-varieties and bag grids are emptied before the guard, so a placeholder
            // choice leaves them blank.
            ddlPaddy.DataSource = null;
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            if (cmbDONumber.SelectedIndex < 0 || cmbDONumber.Text == "--चुनिये--")
                return;
            DataRow dr = ((DataRowView)cmbDONumber.SelectedItem).Row;
            // TODate is shown as a short date string, which the save parses back with
            // Convert.ToDateTime for its validity and date-order checks.
            txtDODate.Text = Convert.ToDateTime(dr["TODate"]).ToShortDateString();
            // The issue time is the clock time at which the order is chosen, in 24-hour hours and
            // minutes.
            txtIssueTime.Text = DateTime.Now.ToString("HH:mm");
            txtSKID.Text = dr["SangrahanCode"].ToString();
            txtSKName.Text = dr["SangrahanName"].ToString();
            txtTransporterID.Text = dr["Transporter_ID"].ToString();
            txtTransporterName.Text = dr["TransporterName"].ToString();
            lblpaddytype.Text = dr["PaddyTypeName"].ToString();
            // Quantities are shown to two decimals, and these texts are what the save and the
            // Leave handlers compare against.
            txtAcceptedPaddyMota.Text = Convert.ToDecimal(dr["QuantityMota"]).ToString("0.00");
            txtAcceptedPaddyPatla.Text = Convert.ToDecimal(dr["QuantityPatla"]).ToString("0.00");
            txtAcceptedPaddySarna.Text = Convert.ToDecimal(dr["QuantitySarna"]).ToString("0.00");
            txtHasGivenMotaBags.Text = dr["HasGvnPadyMotaB"].ToString();
            txtHasGivenPatlaBags.Text = dr["HasGvnPadyPatlaB"].ToString();
            txtHasGivenSarnaBags.Text = dr["HasGvnPadySarnaB"].ToString();
            txtHasGivenMotaWt.Text = Convert.ToDecimal(dr["HasGvnPadyMotaW"]).ToString("0.00");
            txtHasGivenPatlaWt.Text = Convert.ToDecimal(dr["HasGvnPadyPatlaW"]).ToString("0.00");
            txtHasGivenSarnaWt.Text = Convert.ToDecimal(dr["HasGvnPadySarnaW"]).ToString("0.00");
            // TimeSpan.Days keeps whole days only: a validity date ten days after the order date
            // gives 10.
            validityOfDO = (Convert.ToDateTime(dr["TOValidityDate"]) - Convert.ToDateTime(dr["TODate"])).Days;
            toCheckDOValidity = true;

            string paddyType = dr["PaddyType"].ToString();
            // Example: PaddyType "2" gives MOTA and "6" gives SARNA, while 3, 4, 5 or any other
            // value gives PATLA.
            string variety = (paddyType == "1" || paddyType == "2") ? "MOTA" : (paddyType == "6" ? "SARNA" : "PATLA");
            DataTable dtBags = new DataTable();
            DataTable dtSubVariety = new DataTable();
            // If one of the three calls throws, the calls after it are skipped; dtIssueBags then
            // keeps its previous contents and the two local tables stay empty.
            try
            {
                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, cmbDONumber.SelectedValue.ToString());
                dtBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK(variety, GlobalValue.getPCID);
                dtSubVariety = socService.getPaddySubMaster(GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
            System.Collections.Generic.List<ComboItem> subVarieties = new System.Collections.Generic.List<ComboItem>();
            // Only SUCCESS rows for the order's paddy type become choices, each carrying its name,
            // its stock and its SubPaddyType code.
            foreach (DataRow sub in dtSubVariety.Select("FStatus = 'SUCCESS' and PaddyType = '" + paddyType + "'"))
                subVarieties.Add(new ComboItem { Variety = sub["SubPaddyName"].ToString(), Stock = Convert.ToDecimal(sub["Stock"]), Value = sub["SubPaddyType"].ToString() });
            ddlPaddy.DisplayMember = "Text";
            ddlPaddy.DataSource = subVarieties;
            // No sub-variety is preselected, so the operator must choose one before the save's
            // stock check can pass.
            ddlPaddy.SelectedIndex = -1;
            foreach (DataRow bag in dtBags.Select("FStatus = 'SUCCESS'"))
            {
                // Each bag row goes to the new or old grid by its NewOld value, with five cells: 0
                // bag type, 1 count starting at "0", 2 BagID, 3 bags in stock, 4 stock column
                // name. Every grid reader in the form relies on these positions.
                DataGridView grid = bag["NewOld"].ToString().Equals("NEW") ? dataGridViewNewBags : dataGridViewoldBags;
                grid.Rows.Add(bag["BagType"], "0", bag["BagID"], bag["UsedBags"], bag["stkcolumnName"]);
            }
        }

        /// <summary>
        /// Resets everything that belongs to one issue, including the truck type and the bag
        /// grids, for the next gate pass.
        /// </summary>
        private void clearText()
        {
            txtIssueNo.Text = "";
            // The order combo shows the placeholder text, and its data source is left for the
            // callers to clear.
            cmbDONumber.Text = "--चुनिये--";
            foreach (TextBox box in new TextBox[] { txtSKName, txtSKID, txtTransporterID, txtDriverName, txtTransporterName, txtTruckNo, txtTruckOwnerName })
                box.Text = "";
            // Count and weight boxes get "0" instead of empty text, so the Convert calls in the
            // save and the Leave handlers can parse them.
            foreach (TextBox box in new TextBox[] { txtNewBags, txtOldBags, txtHasGivenMotaBags, txtHasGivenPatlaBags, txtHasGivenSarnaBags, txtHasGivenMotaWt, txtHasGivenPatlaWt,
                txtHasGivenSarnaWt, txtMotaBags, txtPatlaBags, txtSarnaBags, txtMotaWt, txtPatlaWt, txtSarnaWt, txtHDPEBags, txtJUTEBags, txtJUTEOLDBags, txtPDSBags, txtHDPENew,
                txtJute1213, txtJute1314, txtJute1415, txtJute1516, txtJute1617, txtJuteMillBags, txtJutePrev2, txtjutePrev3 })
                box.Text = "0";
            txtAcceptedPaddyMota.Text = "0.00";
            txtAcceptedPaddyPatla.Text = "0.00";
            txtAcceptedPaddySarna.Text = "0.00";
            txtDODate.Text = "";
            txtIssueTime.Text = "";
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
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            // Unbinding ddlPaddy makes GetSelectedStock return false until a new order fills it.
            ddlPaddy.DataSource = null;
        }

        /// <summary>
        /// Builds the one-row table named "Society" that goes to the server for this issue, with
        /// the delivery order's new totals from doObj and the sub-variety chosen.
        /// </summary>
        private DataTable getValuesForIssueToSKOnline()
        {
            // Every column is a string except the two DateTime columns, and the table carries the
            // name Society.
            DataTable dt = new DataTable();
            dt.TableName = "Society";
            foreach (string column in new string[] { "IssueNo", "DONumber", "P_MotaBags", "P_MotaWeight", "P_PatlaBags", "P_PatlaWeight", "P_SarnaBags", "P_SarnaWeight",
                "NewBags", "OldBags", "TransporterName", "TruckNumber", "DriverName", "TruckOwner", "TruckType", "userid", "opration", "locked", "Transferred", "SocietyCode",
                "District_ID", "KendraCode", "Transporter_ID", "InternetUpload", "PaddyType", "HamalType", "TempGatePassID", "HasGvnPadyMotaB", "HasGvnPadyMotaW",
                "HasGvnPadyPatlaB", "HasGvnPadyPatlaW", "HasGvnPadySarnaB", "HasGvnPadySarnaW", "Completed", "SubPaddyType" })
            {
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
            // TruckType carries the checked radio button's caption; with none checked it would
            // stay DBNull, which the save rules out.
            foreach (RadioButton rd in new RadioButton[] { rdFourTyreTruck, rdSixTyreTruck, rdTenTruckTyre, rdTweleveTruckTyre, rdFourteenTruckTyre, rdSixteenTruckTyre })
            {
                if (rd.Checked)
                    dr["TruckType"] = rd.Text;
            }
            // userid, opration, locked, Transferred and InternetUpload hold fixed values for every
            // issue from this screen.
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
            // PaddyType comes from the first row of the fetched order table.
            dr["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // HamalType is "2" or "3" according to the chosen text; any other choice leaves it
            // DBNull.
            if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dr["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "3";
            dr["TempGatePassID"] = cmbReceiptNo.SelectedValue.ToString();
            // The running totals and Completed are read from doObj, so the save must set them
            // first.
            dr["HasGvnPadyMotaB"] = doObj.HasGvnPadyMotaB;
            dr["HasGvnPadyMotaW"] = doObj.HasGvnPadyMotaW;
            dr["HasGvnPadyPatlaB"] = doObj.HasGvnPadyPatlaB;
            dr["HasGvnPadyPatlaW"] = doObj.HasGvnPadyPatlaW;
            dr["HasGvnPadySarnaB"] = doObj.HasGvnPadySarnaB;
            dr["HasGvnPadySarnaW"] = doObj.HasGvnPadySarnaW;
            dr["Completed"] = doObj.Completed;
            // The cast relies on a sub-variety being chosen, which the save checks through
            // GetSelectedStock.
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
            foreach (string column in new string[] { "DONumber", "TempGatePassID", "BagID", "BagType", "QtyBags", "NewOld", "stkcolumnName" })
                dt.Columns.Add(column, typeof(string));
            // Rows with a count of 0 are skipped, so only bag types actually issued are sent, each
            // tagged NEW or OLD by its grid.
            foreach (DataGridView grid in new DataGridView[] { dataGridViewNewBags, dataGridViewoldBags })
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (Convert.ToInt32(row.Cells[1].Value) > 0)
                        dt.Rows.Add(cmbDONumber.SelectedValue.ToString(), cmbReceiptNo.SelectedValue.ToString(), row.Cells[2].Value, row.Cells[0].Value, row.Cells[1].Value,
                            grid == dataGridViewNewBags ? "NEW" : "OLD", row.Cells[4].Value);
                }
            }
            return dt;
        }

        /// <summary>
        /// The stock and name of the sub-variety chosen in ddlPaddy; false when none is chosen.
        /// </summary>
        private bool GetSelectedStock(out decimal stock, out string variety)
        {
            // With nothing selected the as-cast gives null, and the outputs become 0 and an empty
            // name.
            ComboItem item = ddlPaddy.SelectedItem as ComboItem;
            stock = item == null ? 0 : item.Stock;
            variety = item == null ? "" : item.Variety;
            return item != null;
        }

        /// <summary>
        /// The bags issued may not be more than the bags of this paddy the centre holds, i.e. the
        /// stock column of both grids.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            // Example: new-grid stocks of 30 and 20 and an old-grid stock of 10 give 60, so 60
            // bags pass and 61 fail.
            decimal stock = 0;
            foreach (DataGridView grid in new DataGridView[] { dataGridViewNewBags, dataGridViewoldBags })
            {
                foreach (DataGridViewRow row in grid.Rows)
                    stock = stock + Convert.ToDecimal(row.Cells[3].Value);
            }
            return stock >= totalNumOfBags;
        }

        /// <summary>
        /// Commits a count still being typed in a grid and turns an emptied count into 0, so the
        /// totals in the save can read every count.
        /// </summary>
        private void validateGunnyBagsCount()
        {
            foreach (DataGridView grid in new DataGridView[] { dataGridViewNewBags, dataGridViewoldBags })
            {
                // EndEdit commits a count still being edited, which also runs the CellValueChanged
                // check on it.
                grid.EndEdit();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // A blank or null count becomes "0".
                    if (Convert.ToString(row.Cells[1].Value).Trim() == "")
                        row.Cells[1].Value = "0";
                }
            }
        }

        /// <summary>
        /// A count above the bags of that type in stock is refused and set back to 0.
        /// </summary>
        private void checkBagsCount(DataGridView grid, DataGridViewCellEventArgs e)
        {
            // Only edits to the count column of a real row are checked; the header row has index
            // -1.
            if (e.RowIndex < 0 || e.ColumnIndex != 1)
                return;
            DataGridViewRow row = grid.Rows[e.RowIndex];
            // Example: 25 typed where column 3 shows 20 in stock is refused and set to "0"; an
            // empty count reads as 0 and passes.
            if (Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(Convert.ToString(row.Cells[1].Value))) > Convert.ToDecimal(row.Cells[3].Value))
            {
                MessageBox.Show("जारी किए जा रहे " + row.Cells[0].Value + " बारदानों की संख्या स्कंध में उपलब्ध बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                row.Cells[1].Value = "0";
            }
        }

        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Both grids share checkBagsCount.
            checkBagsCount(dataGridViewNewBags, e);
        }

        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            checkBagsCount(dataGridViewoldBags, e);
        }

        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the cell cannot take is dropped without an exception being thrown.
            e.ThrowException = false;
        }

        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// The count box of a grid takes digits only, like the grid itself.
        /// </summary>
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control between cells, so the handler is removed before
            // it is added, keeping exactly one subscription.
            e.Control.KeyPress -= new KeyPressEventHandler(dataGridViewNewBags_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewNewBags_KeyPress);
        }

        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(dataGridViewoldBags_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewoldBags_KeyPress);
        }

        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are filtered by Data.NumChkClass.OnlyNumcheck, the same filter the form uses
            // for every bag-count box.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Opens the portal's transporter delivery order report (the link's caption).
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The report form is shown first and then asked for the report by its key.
            WebFormOnlineReport frm = new WebFormOnlineReport();
            frm.Show();
            frm.getReport("TOREPORTDETAILS");
        }

        private void txtMotaBags_Leave(object sender, System.EventArgs e)
        {
            // An empty box becomes "0", the old-bag count is reset, and the total is recomputed
            // from the three bag boxes. Example: 10, 5 and 0 give 15 new bags. Convert.ToUInt16
            // throws on text that is not a count up to 65535.
            if (txtMotaBags.Text == "") txtMotaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtPatlaBags_Leave(object sender, System.EventArgs e)
        {
            // Same steps as txtMotaBags_Leave, for the patla box.
            if (txtPatlaBags.Text == "") txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtSarnaBags_Leave(object sender, System.EventArgs e)
        {
            // Same steps as txtMotaBags_Leave, for the sarna box.
            if (txtSarnaBags.Text == "") txtSarnaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtBagOld_Leave(object sender, System.EventArgs e)
        {
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            // The old bags are taken out of the current total. Example: a total of 15 with 5 old
            // gives 10 new.
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        /// <summary>
        /// As for the miller: the weight is shown to two decimals, must fill whole 40 kg bags
        /// unless the whole stock or less than 1 is given, sets the bags, and may not pass the
        /// stock of the order's paddy nor, with what was given before, the order's quantity.
        /// </summary>
        private void txtMotaWt_Leave(object sender, System.EventArgs e)
        {
            // An empty box becomes 0.00 and skips the bag step, but the stock, order and split
            // checks below still run.
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // The text is reformatted to two decimals first, so the later comparisons use the
                // rounded value.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // Giving the whole mota stock, or a weight under 1, is exempt from the 40 kg bag
                // rule; the exemption compares with Paddy_Mota_Mota whatever the order's paddy
                // type.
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
                // The bag count comes from CommonTasks.numOfGunnyBagsUsed, and the new-bag total
                // is rebuilt from the three bag boxes, with empty ones read as zero.
                txtMotaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }

            // The stock limit depends on the order's paddy type: 1 uses Paddy_Mota_Mota and 2 uses
            // Paddy_Mota_Mahamaya, and other types are not checked here. Reading Rows[0] needs an
            // order to have been fetched.
            if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    // An over-stock weight is reset to 0.00 but its bag count is kept, and the
                    // handler returns before the split check.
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
            // Passing the order's quantity only warns and refocuses; the weight stays and the save
            // refuses it later. The sum is rounded to two decimals first, so 90.00 plus 10.00
            // against 100.00 passes.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }
            // A false from the split check only blanks the captions of groupBox5 and groupBox1;
            // nothing is refused.
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
        }

        private void txtPatlaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtPatlaWt.Text == "")
            {
                txtPatlaWt.Text = "0.00";
            }
            else
            {
                // Handled as in txtMotaWt_Leave; the 40 kg exemption compares with
                // Paddy_Patla_Patla for every patla type.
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
            // Types 3, 4 and 5 are checked against Paddy_Patla_Patla, Paddy_Patla_Hmt and
            // Paddy_Patla_IR36 respectively.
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
            // As for mota, exceeding the order only warns here.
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

        private void txtSarnaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtSarnaWt.Text == "")
            {
                txtSarnaWt.Text = "0.00";
            }
            else
            {
                // Same steps as for mota, with Paddy_Sarna_Sarna serving as both the whole-stock
                // exemption and the stock limit.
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
            // Only paddy type 6 is checked against the sarna stock.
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
            if (Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSarnaWt.Focus();
            }
            // The split is recomputed each time a weight box is left, since each one can change
            // txtNewBags.
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
        }

        /// <summary>
        /// Weights take digits and one point; bag counts digits only; names no digits; the hidden
        /// bag boxes put 0 back when left empty.
        /// </summary>
        private void txtMotaWt_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.Numcheck(e); }
        private void txtPatlaWt_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.Numcheck(e); }
        private void txtSarnaWt_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.Numcheck(e); }
        private void txtMotaBags_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtPatlaBags_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtSarnaBags_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtBagOld_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        /// <summary>
        /// Digits are swallowed, while letters and other keys pass.
        /// </summary>
        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = char.IsDigit(e.KeyChar); }
        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = char.IsDigit(e.KeyChar); }
        /// <summary>
        /// Each typed character is upper-cased as it is entered; text that arrives without key
        /// presses is not changed.
        /// </summary>
        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e) { e.KeyChar = char.ToUpper(e.KeyChar); }
        private void txtHDPEBags_Leave(object sender, EventArgs e) { if (txtHDPEBags.Text == "") txtHDPEBags.Text = "0"; }
        private void txtHDPENew_Leave(object sender, EventArgs e) { if (txtHDPENew.Text == "") txtHDPENew.Text = "0"; }
        private void txtPDSBags_Leave(object sender, EventArgs e) { if (txtPDSBags.Text == "") txtPDSBags.Text = "0"; }
        private void txtJUTEOLDBags_Leave(object sender, EventArgs e) { if (txtJUTEOLDBags.Text == "") txtJUTEOLDBags.Text = "0"; }
        private void txtJuteMillBags_Leave(object sender, EventArgs e) { if (txtJuteMillBags.Text == "") txtJuteMillBags.Text = "0"; }
        private void txtJute1213_Leave(object sender, EventArgs e) { if (txtJute1213.Text == "") txtJute1213.Text = "0"; }
        private void txtJute1314_Leave(object sender, EventArgs e) { if (txtJute1314.Text == "") txtJute1314.Text = "0"; }
        private void txtJute1415_Leave(object sender, EventArgs e) { if (txtJute1415.Text == "") txtJute1415.Text = "0"; }
        private void txtJute1516_Leave(object sender, EventArgs e) { if (txtJute1516.Text == "") txtJute1516.Text = "0"; }
        private void txtJute1617_Leave(object sender, EventArgs e) { if (txtJute1617.Text == "") txtJute1617.Text = "0"; }
        private void txtJutePrev2_Leave(object sender, EventArgs e) { if (txtJutePrev2.Text == "") txtJutePrev2.Text = "0"; }
        private void txtjutePrev3_Leave(object sender, EventArgs e) { if (txtjutePrev3.Text == "") txtjutePrev3.Text = "0"; }
        private void txtTransporterName_Enter(object sender, System.EventArgs e) { }
        private void DateOfIssue_CloseUp(object sender, EventArgs e) { }
        private void txtMotaWt_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// The truck number parts (hidden on this screen; the number comes from the gate pass):
        /// one and three letters, two and four digits, as on the gunny bags screen.
        /// </summary>
        private void txtTruck1_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyChar(e); }
        private void txtTruck2_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        private void txtTruck3_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyChar(e); }
        private void txtTruck4_KeyPress(object sender, KeyPressEventArgs e) { Data.NumChkClass.OnlyNumcheck(e); }
        /// <summary>
        /// Minimum lengths are 2 for the first three parts and 4 for the last; the letter parts are
        /// also upper-cased.
        /// </summary>
        private void txtTruck1_Leave(object sender, EventArgs e) { checkTruckPart(txtTruck1, 2, true); }
        private void txtTruck2_Leave(object sender, EventArgs e) { checkTruckPart(txtTruck2, 2, false); }
        private void txtTruck3_Leave(object sender, EventArgs e) { checkTruckPart(txtTruck3, 2, true); }
        private void txtTruck4_Leave(object sender, EventArgs e) { checkTruckPart(txtTruck4, 4, false); }

        /// <summary>
        /// A part shorter than its length, ignoring spaces, brings a message and returns focus to
        /// it; a letter part that is long enough is upper-cased, and a digit part is left as typed.
        /// Example: "123" in the four-digit part is refused.
        /// </summary>
        private void checkTruckPart(TextBox part, int length, bool letters)
        {
            if (part.Text.Trim().Length < length)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                part.Focus();
            }
            else if (letters)
            {
                part.Text = part.Text.ToUpper();
            }
        }

        #endregion
    }
}
