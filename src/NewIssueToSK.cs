/*
 * A Windows Forms screen that records paddy sent from this procurement centre to a collection
 * centre on a transporter's truck. The flow runs in order: load, then New, then a gate pass, then
 * its transporter delivery order and bag grids, then typed weights and bag counts, then Save. Load
 * fetches the centre's paddy stock and status; both are needed before New is enabled. Choosing a
 * gate pass fetches the order, the bags already issued against it and the centre's bags for its
 * paddy into two grids. Leave handlers turn weights into bag counts and warn early. Save runs a
 * chain of checks, writes the new running totals into doObj, sends an issue table and a bag table
 * to the server, and updates the local order row only when the server accepts the issue.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace SocietyModule
{
    public partial class NewIssueToSK : Form
    {
        #region  Private Methods

        /// <summary>
        /// Locks every entry control, txtNewBags included. The form calls this at load and after a
        /// successful save, so nothing can be typed until New is pressed again for the next truck.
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
        /// Reopens the same controls as ControlEnableFalse except txtNewBags, which nothing here
        /// turns back on. After load, the bag total therefore only changes through the weight and
        /// bag Leave handlers.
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
            Dispose();
        }

        /// <summary>
        /// Checks whether the centre's bag stock in the two grids can cover this truck's bags,
        /// split into new and old by the shares SKRNEW and SKROLD from dtPCStatus. A share of
        /// "0.100" or "OPEN" gives the whole total to that side; any other share is the total times
        /// the share, rounded. The result is true only when old stock covers the old share and new
        /// stock covers the new share. It is never true when either share is "OPEN". The weight
        /// Leave handlers call this after each change.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool flag = false;
            // Convert.ToInt16 throws on text that is not a whole number or on more than 32767
            // bags. The weight handlers fill this box with a sum before they call here.
            int totalBags = Convert.ToInt16(txtNewBags.Text);
            string skrNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string skrOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());

            int percentageNewBaqs = 0;
            int percentageOldBags = 0;

            percentageNewBaqs = 0;
            percentageOldBags = 0;

            // Worked: 25 bags with SKRNEW 0.6 give Math.Round(15.0) = 15 new bags.
            if (skrNew.Equals("0.100") || skrNew.Equals("OPEN"))
            {
                percentageNewBaqs = totalBags;
            }
            else
            {
                // Math.Round rounds halves to the even neighbour by default, so 12.5 becomes 12
                // and 3.5 becomes 4. The two repairs below correct the sum that this can leave off
                // by one.
                percentageNewBaqs = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(skrNew)));
            }

            if (skrOld.Equals("0.100") || skrOld.Equals("OPEN"))
            {
                percentageOldBags = totalBags;
            }
            else
            {
                percentageOldBags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(skrOld)));
            }


            // bagsDiff is what rounding lost (positive) or added (negative) against the total.
            // OddBagDiff is zero when both shares came out equal.
            int bagsDiff = totalBags - (percentageNewBaqs + percentageOldBags);
            int OddBagDiff = percentageNewBaqs - percentageOldBags;


            // Worked: 25 bags at 0.5 and 0.5 give 12 and 12, so bagsDiff is 1, old becomes 13 and
            // the sum is 25. Worked: 7 bags at 0.5 and 0.5 give 4 and 4, so bagsDiff is -1 with
            // equal shares, new drops to 3 and the sum is 7. Any other gap is left as it is.
            if (bagsDiff == 1)
            {
                percentageOldBags = percentageOldBags + 1;
            }
            else if (OddBagDiff == 0)
            {
                if ((percentageNewBaqs + percentageOldBags) != totalBags)
                {
                    percentageNewBaqs = percentageNewBaqs - 1;
                }
            }

            string newpercentageBags = Convert.ToString(percentageNewBaqs);
            string oldpercentageBags = Convert.ToString(percentageOldBags);


            int newBags = 0;
            int oldBags = 0;



            // Column 3 of each grid is the UsedBags value that choosing the order put there, the
            // centre's stock of that bag type. The counts typed into column 1 are not read here.
            if (dataGridViewNewBags.Rows.Count > 0)
            {
                for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                {
                    newBags = newBags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value);
                }
            }

            if (dataGridViewoldBags.Rows.Count > 0)
            {
                for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                {
                    oldBags = oldBags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value);
                }
            }

            // When old stock is below the old share, flag stays false without new stock being
            // looked at. Both stocks must reach their shares for a true result.
            if (Convert.ToDecimal(oldBags) >= Convert.ToDecimal(oldpercentageBags))
            {
                flag = true;
                if (Convert.ToDecimal(newBags) >= Convert.ToDecimal(newpercentageBags))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }

            // An "OPEN" share on either side always ends in false, whatever the stock.
            if (skrNew.Equals("OPEN") || skrOld.Equals("OPEN"))
                flag = false;

            return flag;
        }
        /// <summary>
        /// Each failed check shows its message and stops; nothing is sent until every check passes
        /// and the user has confirmed twice. The order is: date, loading labour, order, bags for
        /// each weight, total weight, 50-bag minimum, bag stock, grid counts against the total, new
        /// and old bag caps, truck and people, the order's validity and date, the order's
        /// quantities, and the truck's load range. Then the totals go into doObj and both tables go
        /// to the server. The reply decides whether the local row is updated.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // Only the date part is compared, so any time of today passes and tomorrow does not.
            if (DateOfIssue.Value.Date > System.DateTime.Today)
            {

                MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                DateOfIssue.Focus();
            }
            else if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                // Reached when the loading-labour choice is empty or still the placeholder that
                // btnNew sets. getValuesForIssueToSKOnline later turns the chosen item into a
                // code.
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
            }
            else if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
            {
                // clearText leaves the placeholder text in the order combo, and that counts as no
                // order chosen.
                MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (Convert.ToSingle(txtMotaWt.Text) > 0 && Convert.ToInt16(txtMotaBags.Text) == 0)
            {
                // The Leave handler normally fills the bag count from the weight. This stops a
                // mota weight above 0 whose bag count is still 0; the two checks below do the same
                // for patla and sarna.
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
                // Reached when all three weights are zero, so a truck cannot be saved empty.
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
            }
            else
            {

                // 250 Qtl Checking Starts
                double sumtotal = Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());
                // The 50-bag minimum applies only when the centre's ISSUETOSKFIFTYBAGSLESS flag is
                // not "YES" and its three paddy stocks add up to more than 250 quintals. Worked:
                // stocks 120 + 100 + 40 = 260 with 45 bags is refused. With stocks totalling 240,
                // any count passes this check.
                if (dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || sumtotal <= 250)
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
                // 250 Qtl Checking  End

                //Stock Checking Starts

                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                {
                    // Reached when the stock column of both grids together holds fewer bags than
                    // txtNewBags, as computed by checkStockOfGunnyBags.
                    MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else
                {
                    // Commits a count still being edited and turns blank counts into "0" before
                    // they are summed below.
                    validateGunnyBagsCount();
                    // tomoreBags sums the counts typed into the new-bags grid and moreBags those
                    // in the old-bags grid. Each sum is checked below against its cap.
                    int tomoreBags = 0;
                    if (dataGridViewNewBags.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                        {
                            tomoreBags = tomoreBags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                        }
                    }

                    int moreBags = 0;
                    if (dataGridViewoldBags.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                        {
                            moreBags = moreBags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                        }
                    }
                    // The typed counts must add up to exactly the bag total. Worked: a total of
                    // 120 with 80 new and 30 old is refused as too few; 80 and 50 is refused as
                    // too many.
                    if ((tomoreBags + moreBags) > Convert.ToInt16(txtNewBags.Text))
                    {
                        MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if ((tomoreBags + moreBags) < Convert.ToInt16(txtNewBags.Text))
                    {
                        MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else
                    {

                        //Stock Checking Ends

                        if (dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                        {

                        }
                        else
                        {
                            // When the centre's ISSUETOSK flag is not "YES", new and old bags
                            // issued against this order are capped by shares of the bags the whole
                            // order needs. The order needs 2.5 bags of 40 kg per quintal, so a
                            // 100-quintal order needs 250 bags.
                            double accepttedPaddy = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text);
                            // Convert.ToInt16 of a double rounds to the nearest whole number, with
                            // halves to even. Worked: 10.1 quintals give 25.25 and so 25 bags.
                            int accepttedBags = Convert.ToInt16(accepttedPaddy * 2.5);
                            string skrNew = "0";
                            string skrOld = "0";
                            skrNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                            skrOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());

                            int minnewpercentageBags = 0;
                            int minoldpercentageBags = 0;

                            // Same share rule as calculatedoddevenbagsNew, without its rounding
                            // repair. Worked: 250 bags at SKRNEW 0.6 and SKROLD 0.4 give caps of
                            // 150 new and 100 old.
                            if (skrNew.Equals("0.100") || skrNew.Equals("OPEN"))
                            {
                                minnewpercentageBags = accepttedBags;
                            }
                            else
                            {
                                minnewpercentageBags = Convert.ToInt16(Math.Round(Convert.ToDouble(accepttedBags) * Convert.ToDouble(skrNew)));
                            }
                            if (skrOld.Equals("0.100") || skrOld.Equals("OPEN"))
                            {
                                minoldpercentageBags = accepttedBags;
                            }
                            else
                            {
                                minoldpercentageBags = Convert.ToInt16(Math.Round(Convert.ToDouble(accepttedBags) * Convert.ToDouble(skrOld)));
                            }

                            int issuedBagslive1 = 0;
                            int issuedoldBagslive1 = 0;
                            // Bags already issued against the order count towards the caps only
                            // when the fetch made on choosing the order returned SUCCESS.
                            // Otherwise they are taken as 0.
                            if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                issuedBagslive1 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                                issuedoldBagslive1 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                            }

                            // Worked: 120 new bags issued before plus 40 now make 160, which is
                            // above a cap of 150, so the save stops here.
                            if ((issuedBagslive1 + Convert.ToInt16(tomoreBags)) > minnewpercentageBags)
                            {
                                // The percentage shown is the two digits after "0." of the share,
                                // padded to four characters. Worked: "0.6" becomes "0.60" and
                                // shows 60; "0.35" shows 35.
                                MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : " + issuedBagslive1.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(tomoreBags)) + " " +
                                    "का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + skrNew.PadRight(4, '0').Substring(2, 2) + " प्रतिशत नये बारदाने :  " + minnewpercentageBags.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |",
                                    "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            if ((issuedoldBagslive1 + Convert.ToInt16(moreBags)) > minoldpercentageBags)
                            {
                                MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : " + issuedoldBagslive1.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(moreBags)) + " " +
                                    "का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + skrOld.PadRight(4, '0').Substring(2, 2) + " प्रतिशत पुराने बारदाने :  " + minoldpercentageBags.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |",
                                    "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                        }

                        // One of the six truck buttons must be checked. clearText unchecks them
                        // all for each gate pass, so the type is chosen anew for every truck.
                        if (!rdFourTyreTruck.Checked && !rdSixTyreTruck.Checked && !rdTenTruckTyre.Checked && !rdTweleveTruckTyre.Checked && !rdFourteenTruckTyre.Checked && !rdSixteenTruckTyre.Checked)
                        {
                            MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                        }
                        else if (txtTransporterName.Text.Trim() == "" || txtTransporterName.Text == null)
                        {
                            MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                        }
                        else if (txtTruckNo.Text.Trim() == "" || txtTruckNo.Text == null)
                        {
                            MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                        }
                        else if (txtTruckOwnerName.Text.Trim() == "" || txtTruckOwnerName.Text == null)
                        {
                            MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        }
                        else if (txtDriverName.Text.Trim() == "" || txtDriverName.Text == null)
                        {
                            MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                        }
                        else if ((toCheckDOValidity == true) && (Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < System.DateTime.Today))
                        {
                            // The order can be issued against through its TODate plus validityOfDO
                            // days. Worked: an order of the 1st valid to the 8th gives 7 days, so
                            // issue is refused from the 9th. The form is then cleared and Save
                            // locked, so only New leads on.
                            MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                            clearText();
                            btnSave.Enabled = false;
                            btnNew.Enabled = true;
                        }
                        else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                        {
                            // The issue date may not come before the order's date; an issue on the
                            // order's own date passes.
                            MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                            DateOfIssue.Focus();
                        }
                        else
                        {
                            // amp, app and aps are the order's quantities. hgmw, hgpw and hgsw are
                            // what was given before plus this truck, per variety. The same sums
                            // are reused when the totals are written into doObj.
                            decimal amp = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                            decimal app = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                            decimal aps = Convert.ToDecimal(txtAcceptedPaddySarna.Text);
                            decimal hgmw = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                            decimal hgpw = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                            decimal hgsw = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);

                            // The weight Leave handlers only warn about an excess, but here the
                            // save is refused when any variety would pass its order quantity.
                            // Worked: 80 given plus 30 now against 100 ordered is refused.
                            if ((hgmw > amp) || (hgpw > app) || (hgsw > aps))

                            {
                                MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            }
                            else
                            {
                                // Run again so the counts that getValuesOForIssueBag_Grid reads
                                // are committed and never blank.
                                validateGunnyBagsCount();
                                string ttyre = string.Empty;

                                // qty is this truck's total in quintals, and it must fit the range
                                // of the checked truck type.
                                double qty = Convert.ToDouble(txtMotaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) + Convert.ToDouble(txtSarnaWt.Text);
                                // Ranges in quintals: 4 tyres above 0 up to 30; 6 tyres above 0 up
                                // to 60; 10 tyres 60 to 180; 12 tyres 180 to 280; 14 tyres 280 to
                                // 350; 16 tyres 350 to 450. The ends are inclusive, so 60, 180,
                                // 280 and 350 each fit two types.
                                if (rdFourTyreTruck.Checked)
                                {
                                    if (qty > 0 && qty <= 30)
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
                                    if (qty > 0 && qty <= 60)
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
                                    if (qty >= 60 && qty <= 180)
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
                                    if (qty >= 180 && qty <= 280)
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
                                    if (qty >= 280 && qty <= 350)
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
                                    if (qty >= 350 && qty <= 450)
                                    {

                                    }
                                    else
                                    {
                                        MessageBox.Show(" दिए जाने वाले धान की मात्रा 16 टायर ट्रक मे 350 Qtl की मात्रा से कम या 450 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                        return;
                                    }

                                }
                                // ttyre only feeds the confirmation question. The truck type sent
                                // to the server is the checked button's caption, read in
                                // getValuesForIssueToSKOnline.
                                if (rdFourTyreTruck.Checked)
                                {
                                    ttyre = "4 टायर ट्रक है";
                                }
                                else if (rdSixTyreTruck.Checked)
                                {
                                    ttyre = "6 टायर ट्रक (ट्रेक्टर) है";
                                }
                                else if (rdTenTruckTyre.Checked)
                                {
                                    ttyre = "10 टायर ट्रक है";
                                }
                                else if (rdTweleveTruckTyre.Checked)
                                {
                                    ttyre = "12 टायर ट्रक है";
                                }
                                else if (rdFourteenTruckTyre.Checked)
                                {
                                    ttyre = "14 टायर ट्रक है";
                                }
                                else if (rdSixteenTruckTyre.Checked)
                                {
                                    ttyre = "16 टायर ट्रक है";
                                }

                                // Answering No to either question leaves everything on screen, so
                                // the entry can be corrected and saved again.
                                if (MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " + ttyre + " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {

                                        // doObj gets the order number and the new running totals
                                        // here. getValuesForIssueToSKOnline copies them into the
                                        // row sent, and doObj.update writes them locally after a
                                        // success, so these steps must come before both.
                                        doObj.DONumber = cmbDONumber.SelectedValue.ToString();
                                        double ampv = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                        double asps = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                        double hgmwv = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                        double hgsv = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                        double mwv = Convert.ToDouble(txtMotaWt.Text);
                                        double swv = Convert.ToDouble(txtSarnaWt.Text);

                                        // The running totals are the previous figures plus this
                                        // truck's, per variety. Bags are summed from the boxes,
                                        // and the weights reuse the sums the quantity check used.
                                        if (issuedMotaAgainstSarna == false || hgmw <= amp)
                                        {
                                            doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                            doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                            doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));

                                            doObj.HasGvnPadyMotaW = hgmw.ToString();
                                            doObj.HasGvnPadyPatlaW = hgpw.ToString();
                                            doObj.HasGvnPadySarnaW = hgsw.ToString();
                                        }
                                        else
                                        {
                                            doObj.HasGvnPadySarnaW = Convert.ToString(hgsv + swv + mwv - ampv + hgmwv);
                                            doObj.HasGvnPadyPatlaW = hgpw.ToString();

                                            doObj.HasGvnPadyMotaW = Convert.ToString(ampv);
                                            doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                            doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));

                                            int numBagUsed = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(ampv));
                                            doObj.HasGvnPadySarnaB = Convert.ToString((Convert.ToDouble((txtHasGivenSarnaBags.Text)) + Convert.ToDouble(txtSarnaBags.Text)) + Convert.ToDouble((txtMotaBags.Text)) + Convert.ToDouble(txtHasGivenMotaBags.Text) - numBagUsed);
                                        }




                                        // The order is marked completed ("1") only when every
                                        // variety has reached its ordered quantity. Worked: mota
                                        // 100 of 100, patla 0 of 0 and sarna 40 of 50 leave it
                                        // "0".
                                        if (((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyMota.Text)) &&
                                            ((Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text)) &&
                                            ((Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddySarna.Text)))
                                        {
                                            doObj.Completed = "1";
                                        }
                                        else
                                        {
                                            doObj.Completed = "0";
                                        }


                                        // Saving needs the server. Without a connection, chkCommon
                                        // shows its notice and nothing is stored locally either.
                                        if (chkCommon.fnChkInternetConn())
                                        {

                                            // dt is the one-row issue table and dtBagsGrid holds
                                            // one row per bag type issued. Both are sent in a
                                            // single call under "ISK_NEW".
                                            DataTable dt = getValuesForIssueToSKOnline();
                                            DataTable dtBagsGrid = getValuesOForIssueBag_Grid();
                                            if (dt != null && dt.Rows.Count > 0)
                                            {
                                                string DMIssueNo = string.Empty;
                                                try
                                                {
                                                    // If the export throws, DMIssueNo stays empty, and
                                                    // the next test treats that like "WSFAIL".
                                                    DMIssueNo = chkCommon.SelectedwebdbExport("ISK_NEW", dt, dtBagsGrid);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                                // The reply is read as a code. "WSFAIL" or empty
                                                // means failure; a "DMISSUE-" prefix carries a
                                                // message to show; "NOGPS" and "TRUCKWRONG" reject
                                                // the truck; anything else is the new issue number.
                                                // Only that last case updates the local row and
                                                // resets the form. The others return with the entry
                                                // still on screen.
                                                if (DMIssueNo.Equals("WSFAIL") || string.IsNullOrEmpty(DMIssueNo))
                                                {
                                                    MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                                else if (DMIssueNo.StartsWith("DMISSUE-"))
                                                {
                                                    // Worked: a reply of "DMISSUE- some text" shows
                                                    // "some text", with the prefix and the spaces around
                                                    // the rest removed.
                                                    string DMIssueNo1 = DMIssueNo.Substring("DMISSUE-".Length).Trim();
                                                    MessageBox.Show(DMIssueNo1, "सूचना", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    return;
                                                }
                                                else if (DMIssueNo.Equals("NOGPS"))
                                                {
                                                    MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                                else if (DMIssueNo.Equals("TRUCKWRONG"))
                                                {
                                                    MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर के लिये ट्रांसपोर्टर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                                else
                                                {
                                                    MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + DMIssueNo + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                    // The local row is updated only after the server has
                                                    // accepted the issue, so local totals never run
                                                    // ahead of the server's.
                                                    doObj.update();
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }


                                            //REG키에 현재 집계한 날짜를 저장
                                            new RegistryAccess().setDTKey(DateTime.Now);

                                            // After a success the form is locked again, and New
                                            // must be pressed for the next truck.
                                            btnSave.Enabled = false;
                                            ControlEnableFalse();
                                            // The chosen gate pass id is read before the list is
                                            // reloaded. If the server still lists that pass, it
                                            // stays chosen; otherwise the placeholder shows.
                                            getActiveTokenNumbers(cmbReceiptNo.SelectedValue.ToString());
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
                                    else { }
                                }

                            }

                        }

                    }

                }
            }
        }



        /// <summary>
        /// True only when dtGunny's first row reports SUCCESS and a totBags greater than 0. Any
        /// other status, or a count of 0 or below, gives false. Reading Rows[0] of an empty dtGunny
        /// throws.
        /// </summary>
        public bool checkSeepageBagsEntry()
        {
            bool ret = false;

            if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                if (Convert.ToInt32(dtGunny.Rows[0]["totBags"].ToString().Trim()) > 0)
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns false when bagsval is more than the stock of the named bag type in the first row
        /// of dtBagsStockAvbl. An unknown type or an empty table leaves the stock at 0, so any
        /// positive count is refused and a count of 0 passes. Worked: 100 asked against 100 in
        /// stock returns true; 101 returns false.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            bool ret = true;
            string validationMsg = string.Empty;
            decimal selbagvalue = 0;
            DataSet retDB = new DataSet();
            retDB.Merge(dtBagsStockAvbl);
            if (retDB.Tables[0].Rows.Count > 0)
            {
                DataRow dr = retDB.Tables[0].Rows[0];
                // Each jute season code reads the column one season earlier. "JUTE1516" reads
                // "JUTE1415", and so on up to "JUTE1920", which reads "JUTE1819".
                if (bagstype.Equals("JUTE1516"))
                {
                    selbagvalue = Convert.ToDecimal(dr["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    selbagvalue = Convert.ToDecimal(dr["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    selbagvalue = Convert.ToDecimal(dr["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    selbagvalue = Convert.ToDecimal(dr["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    selbagvalue = Convert.ToDecimal(dr["JUTE1819"].ToString());
                }

                else if (bagstype.Equals("MILLERBAGS"))
                {
                    // The other codes read columns of their own kind. "HDPEBAGS" is read from
                    // "KisanBags" and "MILLERBAGSOLD" from "JuteBagsOld".
                    selbagvalue = Convert.ToDecimal(dr["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    selbagvalue = Convert.ToDecimal(dr["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    selbagvalue = Convert.ToDecimal(dr["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    selbagvalue = Convert.ToDecimal(dr["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    selbagvalue = Convert.ToDecimal(dr["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    selbagvalue = Convert.ToDecimal(dr["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    selbagvalue = Convert.ToDecimal(dr["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    selbagvalue = Convert.ToDecimal(dr["JUTELAST3YR"].ToString());
                }

            }
            if (bagsval > selbagvalue)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Resets everything taken from the chosen order and typed against it. Names become empty
        /// and numbers become zero. The zeros matter because the save and the Leave handlers
        /// convert these boxes straight to numbers, and an empty box would not parse. Truck parts,
        /// truck type and grids are left to clearText.
        /// </summary>
        private void clearWtandBagText()
        {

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

        #endregion

        #region Form, data and handlers

        /// <summary>
        /// cCommon is the local database connection behind doObj; it is closed when the form
        /// closes. doObj carries the delivery order's new totals into the online row and, after a
        /// save, into the local DeliveryOrderTransporter row.
        /// </summary>
        public DataAccess.Common cCommon = null;
        /// <summary>
        /// Declared as Data.DeliveryOrder but built in the constructor as
        /// Data.DeliveryOrderTransporter on cCommon.
        /// </summary>
        Data.DeliveryOrder doObj = null;
        /// <summary>
        /// chkCommon is used here to test the connection, to show the no-connection notice and to
        /// send the issue to the server.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        /// <summary>
        /// Every fetch in this form goes through socService, and each one is wrapped in try/catch
        /// by its caller.
        /// </summary>
        SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        /// <summary>
        /// dtStockAvbl and dtPCStatus come at load; the gate passes at load and after each save;
        /// the transporter delivery order, the bags already issued against it and the bag grids
        /// when a gate pass is chosen.
        /// </summary>
        DataTable dtStockAvbl = new DataTable();
        DataTable dtPCStatus = new DataTable();
        DataTable dtGunny = new DataTable();
        DataTable dtBagsStockAvbl = new DataTable();
        DataTable dtGatePass = new DataTable();
        DataTable dtTransportDeliveryOrder = new DataTable();
        DataTable dtIssueBags = new DataTable();
        /// <summary>
        /// Chooses how the save builds the mota and sarna running totals. It starts false, and the
        /// save sets it false again after each success.
        /// </summary>
        bool issuedMotaAgainstSarna = false;
        /// <summary>
        /// Set true when an order is chosen; this turns on the save's validity check.
        /// </summary>
        bool toCheckDOValidity = false;
        /// <summary>
        /// Days from the order's date to its validity date, set when an order is chosen.
        /// </summary>
        int validityOfDO = 0;

        public NewIssueToSK()
        {
            // doObj is built on cCommon, so it uses the same connection that FormClosing closes.
            InitializeComponent();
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
            ControlEnableFalse();
            btnSave.Enabled = false;
            btnNew.Enabled = false;
            if (chkCommon.fnChkInternetConn())
            {
                try
                {
                    // The stock row gives the centre's paddy by variety. The 50-bag minimum and
                    // the weight handlers read it, so New is only enabled when it arrived.
                    dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                    if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                        // A finalized centre gets only a notice, and New stays disabled. Any
                        // exception in these fetches also leaves New disabled.
                        if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                        {
                            MessageBox.Show("आपका उपार्जन केंद्र को फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ", "सोसायटी सॉफ्टवेयर");
                        }
                        else
                        {
                            // An empty id matches no gate pass, so the list opens on its
                            // placeholder.
                            getActiveTokenNumbers("");
                            btnNew.Enabled = true;
                        }
                    }
                    else
                    {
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
            // Releases the connection behind cCommon, which doObj also uses.
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Loads the transporters' gate passes that still wait for paddy into cmbReceiptNo. The
        /// pass given stays chosen when the server still lists it (a save that failed).
        /// </summary>
        private void getActiveTokenNumbers(string tempGatePassID)
        {
            // The old binding is cleared first, so a failed fetch leaves the combo empty rather
            // than showing stale passes.
            cmbReceiptNo.DataSource = null;
            try
            {
                dtGatePass = socService.getSelectedGatePassForSK(GlobalValue.getPCID);
            }
            catch (Exception)
            {
                return;
            }
            // Only a SUCCESS reply fills the combo; any other status leaves it empty.
            if (dtGatePass.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                // The placeholder row with id "0" goes in at index 0, so a SelectedIndex above 0
                // always means a real gate pass.
                DataRow dr = dtGatePass.NewRow();
                dr["TempGatePassID"] = "0";
                dr["GatePassText"] = "--चुनिये--";
                dtGatePass.Rows.InsertAt(dr, 0);
                cmbReceiptNo.DisplayMember = "GatePassText";
                cmbReceiptNo.ValueMember = "TempGatePassID";
                cmbReceiptNo.DataSource = dtGatePass;
                // The pass with the given id is chosen again. If several rows matched, the last
                // would win.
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
            ControlEnableTrue();
            btnSave.Enabled = true;
            // The placeholder must be replaced with a real choice before Save will go past that
            // check.
            cmbHamali.SelectedItem = "--चुनिये--";
            // Calling the handler directly refills the form for a gate pass that is still chosen.
            // With the placeholder chosen it only clears the form.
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
            txtDOSearch.Text = "";
            cmbDONumber.DataSource = null;
            clearText();
            // Index 0 is the placeholder row added in getActiveTokenNumbers.
            if (cmbReceiptNo.SelectedIndex > 0)
            {
                DataRowView gatePass = (DataRowView)cmbReceiptNo.SelectedItem;
                // TO_ID names the transporter delivery order, and btnDOSearch_Click reads it back
                // from txtDOSearch.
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
            if (chkCommon.fnChkInternetConn())
            {
                try
                {
                    // The fetch is scoped to the centre and district held in GlobalValue.
                    dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text.Trim(), GlobalValue.getPCID, GlobalValue.getDISTID);
                }
                catch (Exception)
                {
                    // A failed fetch becomes an empty table, which neither branch below reports,
                    // so nothing happens on screen.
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
                    // Only a returned row whose status is not SUCCESS stops the order. An empty
                    // result lets it through.
                    if (dtPrevTO.Rows.Count > 0 && !dtPrevTO.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        MessageBox.Show(dtPrevTO.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                        return;
                    }
                    cmbDONumber.DisplayMember = "TO_ID";
                    cmbDONumber.ValueMember = "TO_ID";
                    // The combo is bound to the fetched table, and its first row becomes the
                    // chosen order.
                    cmbDONumber.DataSource = dtTransportDeliveryOrder;
                    // Binding a data source does not raise SelectionChangeCommitted, which fires
                    // only on a user's choice. The handler is therefore called here to fill the
                    // order's fields and grids.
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
        /// it so far, the bags already issued against it, and the bag grids with the bags of its
        /// paddy (types 1-2 mota, 3-5 patla, 6 sarna) that the centre holds.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clearWtandBagText();
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            // With no row chosen, or with the placeholder text that clearText sets, the fields
            // stay cleared.
            if (cmbDONumber.SelectedIndex < 0 || cmbDONumber.Text == "--चुनिये--")
                return;
            DataRow dr = ((DataRowView)cmbDONumber.SelectedItem).Row;
            // The date is kept as short date text, and the save parses it back for the validity
            // and date checks.
            txtDODate.Text = Convert.ToDateTime(dr["TODate"]).ToShortDateString();
            txtIssueTime.Text = DateTime.Now.ToString("HH:mm");
            txtSKID.Text = dr["SangrahanCode"].ToString();
            txtSKName.Text = dr["SangrahanName"].ToString();
            txtTransporterID.Text = dr["Transporter_ID"].ToString();
            txtTransporterName.Text = dr["TransporterName"].ToString();
            lblpaddytype.Text = dr["PaddyTypeName"].ToString();
            txtAcceptedPaddyMota.Text = Convert.ToDecimal(dr["QuantityMota"]).ToString("0.00");
            txtAcceptedPaddyPatla.Text = Convert.ToDecimal(dr["QuantityPatla"]).ToString("0.00");
            txtAcceptedPaddySarna.Text = Convert.ToDecimal(dr["QuantitySarna"]).ToString("0.00");
            txtHasGivenMotaBags.Text = dr["HasGvnPadyMotaB"].ToString();
            txtHasGivenPatlaBags.Text = dr["HasGvnPadyPatlaB"].ToString();
            txtHasGivenSarnaBags.Text = dr["HasGvnPadySarnaB"].ToString();
            txtHasGivenMotaWt.Text = Convert.ToDecimal(dr["HasGvnPadyMotaW"]).ToString("0.00");
            txtHasGivenPatlaWt.Text = Convert.ToDecimal(dr["HasGvnPadyPatlaW"]).ToString("0.00");
            txtHasGivenSarnaWt.Text = Convert.ToDecimal(dr["HasGvnPadySarnaW"]).ToString("0.00");
            // Worked: TODate the 1st and TOValidityDate the 8th give 7.
            validityOfDO = (Convert.ToDateTime(dr["TOValidityDate"]) - Convert.ToDateTime(dr["TODate"])).Days;
            toCheckDOValidity = true;

            string paddyType = dr["PaddyType"].ToString();
            // Paddy types 1 and 2 are mota, 6 is sarna, and every other value is patla. The
            // variety decides which bags the server lists for the grids.
            string variety = (paddyType == "1" || paddyType == "2") ? "MOTA" : (paddyType == "6" ? "SARNA" : "PATLA");
            DataTable dtBags = new DataTable();
            try
            {
                // If this call throws, dtIssueBags keeps the previous order's table. If the next
                // call throws, dtBags stays empty, and so do the grids.
                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, cmbDONumber.SelectedValue.ToString());
                dtBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK(variety, GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
            // Only rows with status SUCCESS become grid rows, so a reply that holds only a status
            // adds none.
            foreach (DataRow bag in dtBags.Select("FStatus = 'SUCCESS'"))
            {
                DataGridView grid = bag["NewOld"].ToString().Equals("NEW") ? dataGridViewNewBags : dataGridViewoldBags;
                // Cells: 0 is the bag name, 1 the count to issue (starting at "0"), 2 the BagID, 3
                // the bags of that type in stock, and 4 the stock column name sent back with the
                // issue.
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
            // Setting the text to the placeholder makes the save's order check fail until a real
            // order is chosen.
            cmbDONumber.Text = "--चुनिये--";
            clearWtandBagText();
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
            ddlPaddy.DataSource = null;
        }

        /// <summary>
        /// Builds the one-row table named "Society" that goes to the server for this issue, with
        /// the delivery order's new totals from doObj.
        /// </summary>
        private DataTable getValuesForIssueToSKOnline()
        {
            DataTable dt = new DataTable();
            dt.TableName = "Society";
            foreach (string column in new string[] { "IssueNo", "DONumber", "P_MotaBags", "P_MotaWeight", "P_PatlaBags", "P_PatlaWeight", "P_SarnaBags", "P_SarnaWeight",
                "NewBags", "OldBags", "TransporterName", "TruckNumber", "DriverName", "TruckOwner", "TruckType", "userid", "opration", "locked", "Transferred", "SocietyCode",
                "District_ID", "KendraCode", "Transporter_ID", "InternetUpload", "PaddyType", "HamalType", "TempGatePassID", "HasGvnPadyMotaB", "HasGvnPadyMotaW",
                "HasGvnPadyPatlaB", "HasGvnPadyPatlaW", "HasGvnPadySarnaB", "HasGvnPadySarnaW", "Completed" })
            {
                dt.Columns.Add(column, typeof(string));
            }
            // The two date columns are typed as DateTime; every other column holds strings.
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
            foreach (RadioButton rd in new RadioButton[] { rdFourTyreTruck, rdSixTyreTruck, rdTenTruckTyre, rdTweleveTruckTyre, rdFourteenTruckTyre, rdSixteenTruckTyre })
            {
                // The caption of the checked truck button is sent. With none checked, TruckType
                // stays null, but the save does not get this far without a type.
                if (rd.Checked)
                    dr["TruckType"] = rd.Text;
            }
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
            // The paddy type comes from the first row of the fetched order table, the same table
            // cmbDONumber is bound to.
            dr["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // Society-arranged loading is sent as "2" and transporter-arranged as "3". Any other
            // item leaves HamalType null.
            if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dr["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "3";
            dr["TempGatePassID"] = cmbReceiptNo.SelectedValue.ToString();
            // These fields hold this issue's totals only after the save has filled doObj, which it
            // does before calling here.
            dr["HasGvnPadyMotaB"] = doObj.HasGvnPadyMotaB;
            dr["HasGvnPadyMotaW"] = doObj.HasGvnPadyMotaW;
            dr["HasGvnPadyPatlaB"] = doObj.HasGvnPadyPatlaB;
            dr["HasGvnPadyPatlaW"] = doObj.HasGvnPadyPatlaW;
            dr["HasGvnPadySarnaB"] = doObj.HasGvnPadySarnaB;
            dr["HasGvnPadySarnaW"] = doObj.HasGvnPadySarnaW;
            dr["Completed"] = doObj.Completed;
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
            foreach (DataGridView grid in new DataGridView[] { dataGridViewNewBags, dataGridViewoldBags })
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Only counts above 0 are sent. Convert.ToInt32 reads a null cell as 0, and
                    // validateGunnyBagsCount has already turned blanks into "0". Worked: new-grid
                    // counts 80 and 0 with an old-grid count of 40 give two rows, one NEW and one
                    // OLD.
                    if (Convert.ToInt32(row.Cells[1].Value) > 0)
                        dt.Rows.Add(cmbDONumber.SelectedValue.ToString(), cmbReceiptNo.SelectedValue.ToString(), row.Cells[2].Value, row.Cells[0].Value, row.Cells[1].Value,
                            grid == dataGridViewNewBags ? "NEW" : "OLD", row.Cells[4].Value);
                }
            }
            return dt;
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
            // Worked: stocks of 100 and 50 new with 30 old give 180, so 170 bags pass and 190
            // fail.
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
                // EndEdit pushes a count still in the editing box into the cell, so the loop and
                // the later sums see it.
                grid.EndEdit();
                foreach (DataGridViewRow row in grid.Rows)
                {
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
            // Header cells (RowIndex -1) and every column but the count are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != 1)
                return;
            DataGridViewRow row = grid.Rows[e.RowIndex];
            // A blank count is read as 0. Worked: stock 40 with a count of 55 shows the message
            // and resets the count. Setting the cell to "0" raises CellValueChanged again, and
            // that second pass goes through because 0 is not above the stock.
            if (Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(Convert.ToString(row.Cells[1].Value))) > Convert.ToDecimal(row.Cells[3].Value))
            {
                MessageBox.Show("जारी किए जा रहे " + row.Cells[0].Value + " बारदानों की संख्या स्कंध में उपलब्ध बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                row.Cells[1].Value = "0";
            }
        }

        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            checkBagsCount(dataGridViewNewBags, e);
        }

        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            checkBagsCount(dataGridViewoldBags, e);
        }

        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the cell cannot hold is dropped without the grid's exception dialog.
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
            // The grid reuses its editing control, so the handler is removed before it is added;
            // this keeps it attached once however often editing starts.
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
            WebFormOnlineReport frm = new WebFormOnlineReport();
            frm.Show();
            frm.getReport("TOREPORTDETAILS");
        }

        private void txtMotaBags_Leave(object sender, System.EventArgs e)
        {
            // Leaving a variety's bag box resets txtOldBags to 0 and sets txtNewBags to the sum of
            // the three variety counts, so old bags must be entered after them. Worked: 50 + 30 +
            // 0 = 80. Convert.ToUInt16 throws on a count above 65535.
            if (txtMotaBags.Text == "") txtMotaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtPatlaBags_Leave(object sender, System.EventArgs e)
        {
            if (txtPatlaBags.Text == "") txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtSarnaBags_Leave(object sender, System.EventArgs e)
        {
            if (txtSarnaBags.Text == "") txtSarnaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtBagOld_Leave(object sender, System.EventArgs e)
        {
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            // Moves old bags out of the total. Worked: a total of 80 with 20 old leaves 60 new.
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        /// <summary>
        /// As for the miller: the weight is shown to two decimals, must fill whole 40 kg bags
        /// unless the whole stock or less than 1 is given, sets the bags, and may not pass the
        /// stock of the order's paddy nor, with what was given before, the order's quantity.
        /// </summary>
        private void txtMotaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // Reformats to two decimals; worked: "12.5" becomes "12.50".
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // The 40 kg check is skipped when the whole mota stock is given or when less than
                // 1 quintal is given. A refused weight returns before the stock and order checks
                // below.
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
                // The bag count follows from the weight. The total is then recomputed, with blank
                // boxes read as 0.
                txtMotaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }

            // The stock check uses the column for the order's paddy type: type 1 against
            // Paddy_Mota_Mota and type 2 against Paddy_Mota_Mahamaya. For other types only the
            // order quantity check below applies.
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
            // Rounding to 2 decimals keeps floating error from tripping the check; 0.1 + 0.2 is
            // 0.30000000000000004 before rounding. After this warning the box keeps its value, and
            // the save refuses it later.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }
            // When the split check fails, the captions of groupBox5 and groupBox1 are blanked.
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
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                // Same rule as for mota: the 40 kg check is skipped for the whole patla stock or
                // for less than 1 quintal.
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
            // Patla types map to their own stock columns: 3 to Paddy_Patla_Patla, 4 to
            // Paddy_Patla_Hmt and 5 to Paddy_Patla_IR36.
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
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");
                // Same rule as for mota, against the sarna stock.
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
            // Only paddy type 6 is checked against the sarna stock column.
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
        /// Digits are swallowed in the owner and driver names; every other key passes.
        /// </summary>
        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = char.IsDigit(e.KeyChar); }
        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = char.IsDigit(e.KeyChar); }
        /// <summary>
        /// Letters in the truck number are upper-cased as they are typed.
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
        private void txtTruck1_Leave(object sender, EventArgs e) { checkTruckPart(txtTruck1, 2, true); }
        private void txtTruck2_Leave(object sender, EventArgs e) { checkTruckPart(txtTruck2, 2, false); }
        private void txtTruck3_Leave(object sender, EventArgs e) { checkTruckPart(txtTruck3, 2, true); }
        private void txtTruck4_Leave(object sender, EventArgs e) { checkTruckPart(txtTruck4, 4, false); }

        /// <summary>
        /// Refuses a part shorter than its length and keeps focus on it; otherwise a letter part is
        /// upper-cased.
        /// </summary>
        private void checkTruckPart(TextBox part, int length, bool letters)
        {
            // Parts 1 to 3 need at least 2 characters and part 4 at least 4. Worked: "a" in part 1
            // is refused, and "ab" becomes "AB".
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
