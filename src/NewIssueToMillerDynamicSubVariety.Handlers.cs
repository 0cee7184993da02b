/*
 * Handles a form that issues paddy from a centre's stock to a mill against one delivery order. A
 * search pulls the stock, the lock state and the order from socService into dtStockAvbl,
 * dtPCStatus and dtDeliveryOrder. Choosing the order then fills its quantities, the amounts
 * already given, the miller's representatives, the sub-varieties and the two bag grids. Leave
 * handlers on the weight boxes turn each weight into a bag count and keep txtNewBags as the sum of
 * the three variety counts. btnSave_Click re-checks everything in a fixed order and splits the
 * bags into new and old shares; only when the online export returns an issue number does it call
 * doObj.update and reset the form for btnNew.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety : Form
    {
        #region "Save Button Events"
        /// <summary>
        /// Runs a chain of checks where the first failing one shows its message and ends the click;
        /// nothing is sent until every check passes and the user confirms. The order is:
        /// loading-labour choice, issue date, order, representative, weight and bag pairs,
        /// sub-variety stock, bag grid totals, new and old bag shares, truck details, order
        /// validity, then the cumulative limits of the order. Weights and counts are read straight
        /// from the text boxes with Convert, so they depend on the Leave handlers having put
        /// numbers there.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // SelectedItem is read with ToString, so an item must be selected. The placeholder
            // item counts as no choice, and btnNew_Click puts the placeholder back for each new
            // issue.
            if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली  व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");

            }
            else
            {
                decimal Stock_Field;
                string Quantity;
                Int32 bagsTotal;
                Int32 bagsTotalold;
                // Only the date part is compared, so any time today is allowed and only a later
                // day is refused; focus then goes back to the date picker.
                if (DateOfIssue.Value.Date > DateTime.Today)
                {
                    MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                    DateOfIssue.Focus();
                }
                else if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
                {
                    MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
                }
                else
                {
                    // A representative is demanded only when the server returned a representative
                    // list with FStatus SUCCESS, which is also when fillDataOfDOnMiller makes the
                    // combo visible. With no list, or a failed one, this check is passed over.
                    if (dtMillerRepresentative != null && dtMillerRepresentative.Rows.Count > 0)
                    {
                        if (dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            if (cmbMillerRepName.Text == "" || cmbMillerRepName.Text == "--चुनिये--")
                            {
                                MessageBox.Show("परिवहनकर्ता का नाम चुनिये  | ", "सोसायटी सॉफ्टवेयर ");
                                return;
                            }
                        }
                    }
                    // Each variety that has a weight must also have a bag count. The counts go
                    // through Convert.ToInt16, so a count above 32767 or a non-numeric text throws
                    // instead of reaching a message.
                    if (Convert.ToSingle(txtMotaWt.Text) > 0 && Convert.ToInt16(txtMotaBags.Text) == 0)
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
                    else if (Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text) == 0)
                    {
                        MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");

                    }
                    else if (!GetSelectedStock(out Stock_Field, out Quantity))
                    {
                        // When GetSelectedStock returns false there is no stock figure to compare
                        // with, so the save stops here. ddlPaddy starts with no selection after
                        // fillDataOfDOnMiller, so the user must pick a sub-variety first.
                        MessageBox.Show("कृपया धान के उप किस्म का प्रकार चुनिये!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {

                        // Only the first variety with a weight above zero, taken in the order
                        // mota, patla, sarna, is compared with Stock_Field. On excess that box is
                        // reset to 0.00 with the caret after its four characters, and the click
                        // ends, so the weight must be retyped and its Leave handler runs again.
                        if (Convert.ToSingle(txtMotaWt.Text) > 0)
                        {
                            // The float weight is widened to decimal before the compare. For
                            // example, a weight of 120.50 against a Stock_Field of 100 shows the
                            // message with Quantity in it and clears the box.
                            if (Convert.ToDecimal(Convert.ToSingle(txtMotaWt.Text)) > Stock_Field)
                            {
                                MessageBox.Show(@"दर्ज की गई मात्रा " + Quantity + @" के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtMotaWt.Text = "0.00";
                                txtMotaWt.SelectionStart = txtMotaWt.Text.Length;
                                return;
                            }
                        }
                        else if (Convert.ToSingle(txtPatlaWt.Text) > 0)
                        {
                            if (Convert.ToDecimal(Convert.ToSingle(txtPatlaWt.Text)) > Stock_Field)
                            {
                                MessageBox.Show(@"दर्ज की गई मात्रा " + Quantity + @" के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtPatlaWt.Text = "0.00";
                                txtPatlaWt.SelectionStart = txtPatlaWt.Text.Length;
                                return;
                            }
                        }
                        else if (Convert.ToSingle(txtSarnaWt.Text) > 0)
                        {
                            if (Convert.ToDecimal(Convert.ToSingle(txtSarnaWt.Text)) > Stock_Field)
                            {
                                MessageBox.Show(@"दर्ज की गई मात्रा " + Quantity + @" के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtSarnaWt.Text = "0.00";
                                txtSarnaWt.SelectionStart = txtSarnaWt.Text.Length;
                                return;
                            }
                        }
                        // bagsTotal sums the count column (cell 1) of the new-bag grid and
                        // bagsTotalold does the same for the old-bag grid; Convert.ToInt32 turns a
                        // null cell into 0. Both totals are matched later against the new and old
                        // shares.
                        bagsTotal = 0;
                        for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                        {
                            bagsTotal = bagsTotal + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                        }
                        bagsTotalold = 0;
                        for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                        {
                            bagsTotalold = bagsTotalold + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                        }

                        // txtNewBags holds the total bag count of this issue, the sum of the three
                        // variety counts set by the weight Leave handlers. The two grids together
                        // must account for exactly that many bags; for example, 40 bags need grid
                        // entries such as 25 new and 15 old.
                        if (bagsTotal + bagsTotalold > Convert.ToInt16(txtNewBags.Text))
                        {
                            MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                        }
                        else if (bagsTotal + bagsTotalold < Convert.ToInt16(txtNewBags.Text))
                        {
                            MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                        }
                        else if (bagsTotal + bagsTotalold != Convert.ToInt16(txtNewBags.Text))
                        {
                            MessageBox.Show("दिये जा रहे बारदानों का विवरण सही नहीं हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                        }
                        else
                        {
                            // With ISSUETOMILLER set to YES, the new and old split is enforced
                            // only when calculatedoddevenbagsNew returns true, and in that case
                            // the group box captions are rewritten to show the shares. When it
                            // returns false, the captions are blanked and the split is not
                            // checked.
                            if (dtPCStatus.Rows[0]["ISSUETOMILLER"].ToString().Equals("YES"))
                            {
                                if (calculatedoddevenbagsNew())
                                {
                                    int totalBags = Convert.ToInt16(txtNewBags.Text);
                                    // MILLRNEW and MILLROLD hold the new-bag and old-bag shares as
                                    // text. An empty value becomes "0" through
                                    // replaceIfEmptyStringWithZero, which makes that share zero
                                    // bags.
                                    string millNewPercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                    string millOldPercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

                                    // For the caption, "0.100" shows 100 and "OPEN" blanks it. Any
                                    // other value is padded to four characters and its third and
                                    // fourth characters are shown: "0.6" becomes "0.60" and shows
                                    // 60, while "0.45" shows 45.
                                    if (millNewPercent.Equals("0.100"))
                                    {
                                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                                    }
                                    else if (millNewPercent.Equals("OPEN"))
                                    {
                                        groupBox5.Text = " ";
                                    }
                                    else { groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + millNewPercent.PadRight(4, '0').Substring(2, 2) + "%"; }

                                    if (millOldPercent.Equals("0.100"))
                                    {
                                        groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                                    }
                                    else if (millOldPercent.Equals("OPEN"))
                                    {
                                        groupBox1.Text = " ";
                                    }
                                    else { groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + millOldPercent.PadRight(4, '0').Substring(2, 2) + "% "; }

                                    // The shares are recomputed from zero on each save. "0.100"
                                    // takes the whole total; any other value multiplies the total
                                    // and rounds with Math.Round, which sends halves to the even
                                    // number. For example, 25 bags at 0.6 and 0.4 give 15 and 10.
                                    sixtyperbags = 0;
                                    fourtyperbags = 0;

                                    if (millNewPercent.Equals("0.100"))
                                    {
                                        sixtyperbags = totalBags;
                                    }
                                    else
                                    {
                                        sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(millNewPercent)));
                                    }

                                    if (millOldPercent.Equals("0.100"))
                                    {
                                        fourtyperbags = totalBags;
                                    }
                                    else
                                    {
                                        fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(millOldPercent)));
                                    }
                                    // diff is what the rounding lost or gained. For 5 bags at 0.5
                                    // and 0.5, 2.5 rounds to 2 twice, diff is 1 and the old share
                                    // becomes 3, giving 2 and 3. For 7 bags at 0.5 each, 3.5
                                    // rounds to 4 twice, diff is -1, checkper is 0 and the new
                                    // share drops to 3, giving 3 and 4.
                                    Int32 diff = totalBags - (sixtyperbags + fourtyperbags);
                                    Int32 checkper = sixtyperbags - fourtyperbags;
                                    if (diff == 1)
                                    {
                                        fourtyperbags++;
                                    }
                                    else if (checkper == 0)
                                    {
                                        if ((sixtyperbags + fourtyperbags == totalBags)) { }
                                        else
                                        {
                                            sixtyperbags--;
                                        }
                                    }
                                    // The grid split is enforced for each variety with a weight,
                                    // unless that weight equals the whole stock of the variety in
                                    // dtStockAvbl. Issuing the last of a stock is let through with
                                    // any split that passed the total check. Each of the three
                                    // blocks checks the same two grid totals against the same
                                    // shares.
                                    if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                    {
                                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                        {

                                        }
                                        else
                                        {
                                            // The new-bag grid total must equal sixtyperbags and
                                            // the old-bag total must equal fourtyperbags. The
                                            // message shows both expected counts so the user can
                                            // retype the grids.
                                            if (Convert.ToInt16(bagsTotal) != sixtyperbags)
                                            {
                                                MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                            if (fourtyperbags != Convert.ToInt16(bagsTotalold))
                                            {
                                                MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                    }
                                    if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                                    {
                                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                                        {

                                        }
                                        else
                                        {
                                            if (Convert.ToInt16(bagsTotal) != sixtyperbags)
                                            {
                                                MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                            if (fourtyperbags != Convert.ToInt16(bagsTotalold))
                                            {
                                                MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                    }
                                    if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                                    {
                                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text))
                                        {

                                        }
                                        else
                                        {
                                            if (Convert.ToInt16(bagsTotal) != sixtyperbags)
                                            {
                                                MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                            if (fourtyperbags != Convert.ToInt16(bagsTotalold))
                                            {
                                                MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // When calculatedoddevenbagsNew returns false, the captions
                                    // are blanked and no share check runs for this save.
                                    groupBox5.Text = " ";
                                    groupBox1.Text = " ";

                                }
                            }
                            else
                            {

                                // In this branch the captions are left as they are, and "OPEN" is
                                // allowed for either share. That share then takes the grid total
                                // the user typed, so its own check below passes unless the
                                // rounding step moves it.
                                int totalBags = Convert.ToInt16(txtNewBags.Text);
                                string millNewPercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                string millOldPercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());


                                sixtyperbags = 0;
                                fourtyperbags = 0;

                                if (millNewPercent.Equals("0.100"))
                                {
                                    sixtyperbags = totalBags;
                                }
                                else if (millNewPercent.Equals("OPEN"))
                                {
                                    sixtyperbags = bagsTotal;
                                }
                                else
                                {
                                    sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(millNewPercent)));
                                }

                                if (millOldPercent.Equals("0.100"))
                                {
                                    fourtyperbags = totalBags;
                                }
                                else if (millOldPercent.Equals("OPEN"))
                                {
                                    fourtyperbags = bagsTotalold;
                                }
                                else
                                {
                                    fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(millOldPercent)));
                                }
                                // As in the branch above, when both shares round up on an equal
                                // split of an odd count, the new-bag share is reduced by one so the
                                // shares add back up to the total.
                                Int32 diff = totalBags - (sixtyperbags + fourtyperbags);

                                // A one-bag shortfall goes to the old share, as in the branch
                                // above. For example, 9 bags at 0.5 and 0.5 round 4.5 to 4 twice,
                                // diff is 1 and the split becomes 4 and 5. The -1 case also needs
                                // equal shares, so an unequal over-count is left unchanged.
                                if (diff == 1)
                                {
                                    fourtyperbags++;
                                }
                                else if (diff == -1 && sixtyperbags == fourtyperbags)
                                {
                                    sixtyperbags--;
                                }



                                // These are the same per-variety checks as in the branch above.
                                // Each is skipped when the weight equals the whole stock of that
                                // variety; otherwise both grid totals must match the computed
                                // shares.
                                if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                    {

                                    }
                                    else
                                    {
                                        if (Convert.ToInt16(bagsTotal) != sixtyperbags)
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (fourtyperbags != Convert.ToInt16(bagsTotalold))
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                }
                                if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                                    {

                                    }
                                    else
                                    {
                                        if (Convert.ToInt16(bagsTotal) != sixtyperbags)
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (fourtyperbags != Convert.ToInt16(bagsTotalold))
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                }
                                if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text))
                                    {

                                    }
                                    else
                                    {
                                        if (Convert.ToInt16(bagsTotal) != sixtyperbags)
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (fourtyperbags != Convert.ToInt16(bagsTotalold))
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                }
                            }

                            // The truck number is rebuilt from its four parts on each save, so
                            // txtTruckNo always reflects the parts. The check that follows wants
                            // at least 8 characters in the joined number.
                            txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
                            // Transporter, truck number, owner and driver are checked in that
                            // order. The first empty one shows its message, and the else chain
                            // skips everything after it, including the save.
                            if (txtTransporterName.Text == "" || txtTransporterName.Text == null)
                            {
                                MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");


                            }

                            else if (txtTruckNo.Text == "" || txtTruckNo.Text == null || txtTruckNo.Text.Length < 8)
                            {
                                MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtTruckOwnerName.Text == "" || txtTruckOwnerName.Text == null)
                            {
                                MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtDriverName.Text == "" || txtDriverName.Text == null)
                            {
                                MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (toCheckDOValidity && Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < DateTime.Today)
                            {
                                // validityOfDO is the day count from the order date to its last
                                // valid date. For an order dated day 1 with 9 days, on day 11 the
                                // sum is day 10, which is earlier than today, so the order has
                                // expired. The form is then cleared and only New is left enabled.
                                MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                                clearText();
                                btnSave.Enabled = false;
                                btnNew.Enabled = true;
                            }
                            else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                            {
                                // An order dated after the issue date is refused; equal dates
                                // pass.
                                MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                                DateOfIssue.Focus();

                            }
                            else
                            {

                                decimal AcceptedPaddyMota;
                                decimal AcceptedPaddyPatla;
                                decimal AcceptedPaddySarna;
                                decimal JMGivenM;
                                decimal JMGivenP;
                                decimal JMGivenS;
                                AcceptedPaddyMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                                AcceptedPaddyPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                                AcceptedPaddySarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);
                                // The cumulative issue (already given plus this issue) is checked
                                // against the accepted DO weight for each variety. Any one variety
                                // over its limit blocks the save; when mota is issued against
                                // sarna, mota and sarna are checked together.
                                JMGivenM = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                                // Example: accepted mota is 100 and sarna 50, with 90 mota already
                                // given, 30 mota now and no sarna. JMGivenM is then 120, over its
                                // own limit of 100. With issuedMotaAgainstSarna the pooled 120 is
                                // within 150 and the save goes on. Patla is always checked on its
                                // own.
                                JMGivenP = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                                JMGivenS = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);
                                if ((issuedMotaAgainstSarna ? JMGivenM + JMGivenS > AcceptedPaddyMota + AcceptedPaddySarna : (JMGivenM > AcceptedPaddyMota || JMGivenS > AcceptedPaddySarna)) || JMGivenP > AcceptedPaddyPatla)
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                }
                                else
                                {
                                    // This Yes/No confirmation is the last step before anything is
                                    // sent; choosing No ends the click and leaves the form as it
                                    // is.
                                    if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        #region "Save"

                                        // doObj collects the new running totals for the order. It
                                        // is written by doObj.update only after the server accepts
                                        // the issue.
                                        doObj.DONumber = cmbDONumber.SelectedValue.ToString();

                                        double ajm, aps;
                                        double jmgm, jmgs, wm, ws;

                                        ajm = Convert.ToDouble(txtAcceptedPaddyMota.Text);

                                        aps = Convert.ToDouble(txtAcceptedPaddySarna.Text);

                                        jmgm = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                        jmgs = Convert.ToDouble(txtHasGivenSarnaWt.Text);

                                        wm = Convert.ToDouble(txtMotaWt.Text);
                                        ws = Convert.ToDouble(txtSarnaWt.Text);
                                        // In the usual case each new running total is the given
                                        // amount plus this issue, for both bags and weights of
                                        // each variety. The other case is mota issued against
                                        // sarna beyond the mota limit.
                                        if (!issuedMotaAgainstSarna || JMGivenM <= AcceptedPaddyMota)
                                        {
                                            doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));

                                            doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                            doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));

                                            doObj.HasGvnPadyMotaW = JMGivenM.ToString();
                                            doObj.HasGvnPadyPatlaW = JMGivenP.ToString();
                                            doObj.HasGvnPadySarnaW = JMGivenS.ToString();
                                        }
                                        else
                                        {
                                            // Mota is capped at its accepted weight and the rest
                                            // moves to sarna, so the total is kept. Example:
                                            // accepted mota 100, mota given 90, mota now 30, sarna
                                            // given 10, sarna now 0. Sarna becomes 10 + 0 + 30 -
                                            // 100 + 90 = 30 and mota becomes 100, which adds up to
                                            // 130 as before.
                                            doObj.HasGvnPadySarnaW = Convert.ToString((jmgs + ws + wm) - ajm + (jmgm));
                                            doObj.HasGvnPadyPatlaW = JMGivenP.ToString();
                                            doObj.HasGvnPadyMotaW = Convert.ToString(ajm);


                                            // The bags follow the same move. Mota bags are
                                            // recomputed from the capped weight with
                                            // numOfGunnyBagsUsed. Sarna gets every given and new
                                            // mota and sarna bag, less those mota bags, so the bag
                                            // total is kept.
                                            doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                            doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                            int mb = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(ajm));
                                            doObj.HasGvnPadySarnaB = (Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - mb));
                                        }

                                        // The order is marked completed ("1") only when all three
                                        // cumulative weights have reached their accepted weights;
                                        // a variety with an accepted weight of zero counts as
                                        // reached. These weights come from the text boxes, before
                                        // the mota-to-sarna move above.
                                        if (Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) && Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) && Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                                        {
                                            doObj.Completed = "1";
                                        }
                                        else
                                        {
                                            doObj.Completed = "0";
                                        }

                                        #region Save Data to Online Server

                                        // Saving needs an internet connection. Without one, only
                                        // the connectivity message is shown and doObj is not sent.
                                        if (chkCommon.fnChkInternetConn())
                                        {
                                            // The issue row and the bag grid rows are built by
                                            // getValuesForIssueToMillerOnline and
                                            // getValuesOForIssueBag_Grid and exported together
                                            // under the name IM_SubVariety. If the issue table is
                                            // null or empty, nothing is sent, saved stays false
                                            // and the click ends with no message.
                                            DataTable dtissueToMillAllValues = getValuesForIssueToMillerOnline();

                                            DataTable dtIssueBagDetails = getValuesOForIssueBag_Grid();
                                            bool saved = false;
                                            if (dtissueToMillAllValues != null && dtissueToMillAllValues.Rows.Count > 0)
                                            {
                                                string dmnumber = string.Empty;
                                                try
                                                {
                                                    // An exception from the export is swallowed, which
                                                    // leaves dmnumber empty; the next test treats that
                                                    // as a failure.
                                                    dmnumber = chkCommon.SelectedwebdbExport("IM_SubVariety", dtissueToMillAllValues, dtIssueBagDetails);
                                                }
                                                catch (Exception) { }
                                                // The reply is either a code or an issue number.
                                                // WSFAIL or an empty reply means failure. A reply
                                                // starting with DMISSUE- carries a message after the
                                                // prefix. NOGPS and TRUCKWRONG refuse the truck.
                                                // Anything else is taken as the issue number.
                                                if (dmnumber.Equals("WSFAIL") || string.IsNullOrEmpty(dmnumber))
                                                {
                                                    MessageBox.Show("मिल को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else if (dmnumber.StartsWith("DMISSUE-"))
                                                {
                                                    // The prefix is cut off and the rest trimmed, so a
                                                    // reply of "DMISSUE- text" shows just "text".
                                                    string msgText = dmnumber.Substring("DMISSUE-".Length).Trim();
                                                    MessageBox.Show(msgText, "सूचना", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                                }
                                                else if (dmnumber.Equals("NOGPS"))
                                                {
                                                    MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else if (dmnumber.Equals("TRUCKWRONG"))
                                                {
                                                    MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित डिलीवरी ऑर्डर के लिये मिलर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else
                                                {
                                                    // Only this branch sets saved and calls
                                                    // doObj.update, so the running totals change only
                                                    // for an issue the server has numbered.
                                                    MessageBox.Show(" मिल को जारी डी एम क्रमांक : " + dmnumber + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                    saved = true;
                                                    doObj.update();

                                                }

                                            }

                                            // This reset runs only after a saved issue. The form is
                                            // cleared and only New stays enabled; a failed issue
                                            // stays in place for another try.
                                            if (!saved)
                                                return;
                                            // setDTKey records the current time through
                                            // RegistryAccess before the form is reset.
                                            RegistryAccess clappCommon = new RegistryAccess();
                                            clappCommon.setDTKey(DateTime.Now);
                                            btnSave.Enabled = false;
                                            ControlEnableFalse();
                                            clearText();
                                            txtDOSearch.Text = "";
                                            btnNew.Enabled = true;
                                            btnNew.Focus();
                                            // The representative combo is emptied and hidden.
                                            // fillDataOfDOnMiller shows it again only for a
                                            // SUCCESS reply on the next order.
                                            cmbMillerRepName.DataSource = null;
                                            lblMillerRepName.Visible = false;
                                            cmbMillerRepName.Visible = false;
                                            lblMillName.Text = " Mill Name";
                                            // Clearing issuedMotaAgainstSarna keeps the pooled
                                            // mota and sarna limit from carrying over to the next
                                            // order.
                                            issuedMotaAgainstSarna = false;




                                        }
                                        else
                                        {
                                            chkCommon.MsgInternetConnectivity();
                                        }






                                        #endregion
                                    }
                                    #endregion
                                }

                            }
                        }
                    }
                }

            }




        }

        /// <summary>
        /// Returns, as text, how many of bagsVal bags of one type can be taken from stock, or
        /// "ZERO". The stock comes from the first row of dtBagsStockAvbl, picked by bagstype. An
        /// unknown type or an empty table leaves the stock at 0, which gives "ZERO".
        /// </summary>
        public string chkBagsStockVarietyWiseHDPE(string paddyvariety, string bagstype, decimal bagsVal)
        {
            string chkbags = string.Empty;
            decimal gunvalue;

            DataSet dsStock = new DataSet();
            dsStock.Merge(dtBagsStockAvbl);
            gunvalue = 0;
            if (dsStock.Tables[0].Rows.Count > 0)
            {
                DataRow dr1 = dsStock.Tables[0].Rows[0];

                // Each JUTE key reads the column named one season before its own: JUTE1516 reads
                // JUTE1415 and JUTE1920 reads JUTE1819. The other keys read a column of the same
                // or another name, for example HDPEBAGS reads KisanBags.
                if (bagstype.Equals("JUTE1516"))
                {
                    gunvalue = Convert.ToDecimal(dr1["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    gunvalue = Convert.ToDecimal(dr1["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    gunvalue = Convert.ToDecimal(dr1["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    gunvalue = Convert.ToDecimal(dr1["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    gunvalue = Convert.ToDecimal(dr1["JUTE1819"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    gunvalue = Convert.ToDecimal(dr1["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    gunvalue = Convert.ToDecimal(dr1["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    gunvalue = Convert.ToDecimal(dr1["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    gunvalue = Convert.ToDecimal(dr1["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    gunvalue = Convert.ToDecimal(dr1["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    gunvalue = Convert.ToDecimal(dr1["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    gunvalue = Convert.ToDecimal(dr1["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    gunvalue = Convert.ToDecimal(dr1["JUTELAST3YR"].ToString());
                }
                else if (bagstype.Equals("HDPELAST2YR"))
                {
                    gunvalue = Convert.ToDecimal(dr1["HDPELAST2YR"].ToString());
                }
                else if (bagstype.Equals("HDPEUSEDLAST2YR"))
                {
                    gunvalue = Convert.ToDecimal(dr1["HDPEUSEDLAST2YR"].ToString());
                }

            }
            // A stock at or above the request gives the request. A smaller positive stock gives
            // the stock, for example 80 for a request of 100. That partial figure becomes "ZERO"
            // when it equals the number in txtJute1415.
            if (gunvalue > 0 && gunvalue >= bagsVal)
            {
                chkbags = Convert.ToString(bagsVal);
            }
            else if (gunvalue > 0 && gunvalue < bagsVal)
            {
                chkbags = Convert.ToString(gunvalue);
                if (gunvalue == Convert.ToDecimal(txtJute1415.Text))
                    chkbags = "ZERO";
            }
            else
            {
                chkbags = "ZERO";
            }
            // A non-zero result is reduced by the number in txtJute1213 when that number is
            // positive and smaller than the result; for example, 80 less 30 gives "50". When the
            // number is equal or larger, the result is left unchanged.
            if (chkbags.Equals("ZERO")) { }
            else
            {
                if (Convert.ToDecimal(txtJute1213.Text) > 0)
                {
                    if (Convert.ToDecimal(chkbags) > Convert.ToDecimal(txtJute1213.Text))
                    {
                        chkbags = Convert.ToString((Convert.ToDecimal(chkbags) - Convert.ToDecimal(txtJute1213.Text)));
                        if (Convert.ToDecimal(chkbags) <= 0)
                        {
                            chkbags = "ZERO";
                        }
                    }
                }
            }
            return chkbags;
        }

        #endregion "Save Button Events"




        /// <summary>
        /// Resets the weight, bag, truck and bag-type boxes to 0, 0.00 or empty. It keeps the issue
        /// number, order, miller code and grids, and runs when another order is chosen so no
        /// earlier figures reach the checks.
        /// </summary>
        private void clearWtAndBagsText()
        {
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
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            txtTruckOwnerName.Text = "";

            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtHDPENew.Text = "0";
            txtHDPEOLD.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";

            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
            txtHDPEPrev2.Text = "0";
            txtHDPEOLDPrev2.Text = "0";
        }

        /// <summary>
        /// Resets the whole form: the same boxes as clearWtAndBagsText, plus the issue number, the
        /// order and representative placeholders, the miller code, both bag grids and the
        /// sub-variety list. With ddlPaddy.DataSource set to null, no sub-variety can be chosen
        /// until an order is filled again.
        /// </summary>
        private void clearText()
        {
            txtIssueNo.Text = "";
            cmbDONumber.Text = "--चुनिये--";
            txtMillerCode.Text = "";
            cmbMillerRepName.Text = "--चुनिये--";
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
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtHDPENew.Text = "0";
            txtHDPEOLD.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";

            txtJuteMillBags.Text = "0";

            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";

            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
            txtHDPEPrev2.Text = "0";
            txtHDPEOLDPrev2.Text = "0";

            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            ddlPaddy.DataSource = null;

        }

        /// <summary>
        /// Takes the old bags out of the new-bag count; for example, 50 in txtNewBags with 10 typed
        /// as old leaves 40. An empty old count is first set to 0, and Convert.ToInt16 limits both
        /// values to 32767.
        /// </summary>
        private void txtBagOld_Leave(object sender, System.EventArgs e)
        {
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        private void txtBagOld_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Closing the form closes the connection held by cCommon.
        /// </summary>
        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
           
        }

        /// <summary>
        /// Choosing another order first clears all weights and bags so no earlier figures remain. A
        /// special order (lifting type "5") is filled only after the server confirms the miller's
        /// bags were received; otherwise a message is shown and the fields stay cleared.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clearWtAndBagsText();
            string strLifting = string.Empty;

            if (cmbDONumber.Text != "--चुनिये--")
            {
                cmbMillerRepName.DataSource = null;
                lblMillName.Text = "";
                txtMillerCode.Text = "";

                strLifting = chkMillerSpecialDO(cmbDONumber.SelectedValue.ToString());
                if (strLifting.Equals("5"))
                {
                    if (chkMillerBardanaRecvSpecialDO(cmbDONumber.SelectedValue.ToString()))
                    {
                        lblSpecialDO.Text = "";
                        lblSpecialDO.Visible = false;
                        fillDataOfDOnMiller();
                    }
                    else
                    {
                        MessageBox.Show("आपके द्वारा मिलर का डिलीवरी आर्डर के साथ जारी बारदाना प्राप्त नहीं किया गया है  । अत : मिलर का  डिलीवरी आर्डर के साथ जारी किये गये बारदाना प्राप्ति के बाद ही चयनित डिलीवरी आर्डर में धान जारी किया जा सकेगा  । ", "सोसायटी सॉफ्टवेयर");
                    }
                }
                else
                {
                    lblSpecialDO.Text = "";
                    lblSpecialDO.Visible = false;
                    fillDataOfDOnMiller();
                }
            }
        }        

        private void cmbMillerRepName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An edited mota count sets txtOldBags to 0 and txtNewBags to the sum of the three variety
        /// counts; for example, 10, 5 and 0 give 15. Convert.ToUInt16 throws on a count that is
        /// negative or above 65535.
        /// </summary>
        private void txtMotaBags_Leave(object sender, System.EventArgs e)
        {
            if (txtMotaBags.Text == "") txtMotaBags.Text = "0";
            txtOldBags.Text = "0"; 
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));


         
        }

        private void txtMotaBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtTransporterName_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Starts a new issue. The form is cleared before a new issue number is generated, then the
        /// controls are enabled and only Save stays usable. The loading-labour choice goes back to
        /// its placeholder, so the save asks for it again.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            clearText();
            txtIssueNo.Text = generateNewIssueToMillNo();
            ControlEnableTrue();
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            cmbDONumber.Focus();
            cmbHamali.SelectedItem = "--चुनिये--";
        }

        /// <summary>
        /// Turns the typed mota weight into a bag count and refreshes txtNewBags, then checks the
        /// weight against the stock and the order. An empty box becomes 0.00 and skips the bag
        /// step, but the stock and order checks below still run.
        /// </summary>
        private void txtMotaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // The weight is shown with two decimals. The 40 kg bag check is skipped when the
                // weight equals the whole mota stock or is below 1. Otherwise, a weight that
                // numOfPaddyPer40Bags rejects is reset to 0.00 and its bag count to 0.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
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
                // The bag count comes from numOfGunnyBagsUsed. txtNewBags is then rebuilt as the
                // sum of the three variety counts, with an empty count read as 0.
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text.ToString()));
                
                
                txtMotaBags.Text = bagsCalculated.ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }

            // The stock column checked depends on the order's PaddyType: "1" uses Paddy_Mota_Mota
            // and "2" uses Paddy_Mota_Mahamaya. An excess resets the weight to 0.00 and returns
            // focus to the box.
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaWt.Focus();
                    return;
                }
            }

            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mahamaya"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे मोटा (महामाया) धान की मात्रा, स्टॉक के मोटा (महामाया) धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaWt.Focus(); 
                    return;
                }

            }
            // The sum of given and new mota is rounded to two decimals before it is compared with
            // the accepted mota, so float noise on values such as 100.00 does not raise the
            // message. On excess only a message and focus follow; the typed weight is kept.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text),2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }

            // When calculatedoddevenbagsNew returns false, the new and old bag captions are
            // blanked, the same as the save does in that case.
            if (!calculatedoddevenbagsNew()) 
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
               
            }


        }

        private void txtMotaWt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The weight boxes use Numcheck, while the bag-count boxes use OnlyNumcheck.
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Works like the mota count: an edited patla count sets txtOldBags to 0 and rebuilds
        /// txtNewBags from the three counts.
        /// </summary>
        private void txtPatlaBags_Leave(object sender, System.EventArgs e)
        {
            if (txtPatlaBags.Text == "") txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";  
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtPatlaBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Follows the same flow as the mota weight, using the Paddy_Patla_Patla stock for the
        /// whole-stock exception to the 40 kg check.
        /// </summary>
        private void txtPatlaWt_Leave(object sender, System.EventArgs e)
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
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text.ToString()));
                
                
                txtPatlaBags.Text = bagsCalculated.ToString();

                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
           
            // PaddyType "3", "4" and "5" check the Paddy_Patla_Patla, Paddy_Patla_Hmt and
            // Paddy_Patla_IR36 stock in turn; any other type skips the stock check here.
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला धान की मात्रा, स्टॉक के पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.Focus();
                    return;
                }
            }

            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Hmt"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (एच.एम.टी) धान की मात्रा, स्टॉक के पतला (एच.एम.टी) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.Focus();
                    return;
                }
            }

            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_IR36"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे पतला (आई.आर.36) धान की मात्रा, स्टॉक के पतला (आई.आर.36) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtPatlaWt.Text = "0.00";
                    txtPatlaWt.Focus();
                    return;
                }
            }

            // As with mota, the cumulative patla is rounded to two decimals. An excess only warns
            // and returns focus, and the typed weight is kept.
            if (Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text),2) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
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

        private void txtPatlaWt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// An edited sarna count sets txtOldBags to 0 and rebuilds txtNewBags from the three
        /// counts.
        /// </summary>
        private void txtSarnaBags_Leave(object sender, System.EventArgs e)
        {
            if (txtSarnaBags.Text == "") txtSarnaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtSarnaBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Follows the same flow as the mota weight for sarna, using the Paddy_Sarna_Sarna stock
        /// for the whole-stock exception.
        /// </summary>
        private void txtSarnaWt_Leave(object sender, System.EventArgs e)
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
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text.ToString()));
                
                txtSarnaBags.Text = bagsCalculated.ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // Only PaddyType "6" checks the sarna stock here; other types go straight to the order
            // limit.
            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
            {
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) < Convert.ToDouble(txtSarnaWt.Text) && Convert.ToDouble(txtSarnaWt.Text) > 0)
                {
                    MessageBox.Show("दिये जा रहे सरना धान की मात्रा, स्टॉक के सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                    txtSarnaWt.Text = "0.00";
                    txtSarnaWt.Focus();
                    return;
                }
            }

            if (Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text),2) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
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

        private void txtSarnaWt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void DateOfIssue_CloseUp(object sender, EventArgs e)
        {

        }

        private void txtMotaWt_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Bag-type boxes left empty are set to 0, so later Convert calls on them, such as those in
        /// chkBagsStockVarietyWiseHDPE, get a number.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (txtHDPEBags.Text == "") txtHDPEBags.Text = "0";
        }

        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "") txtJUTEOLDBags.Text = "0";
        }

        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "") txtPDSBags.Text = "0";
        }

        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            // The form opens with its inputs disabled and Save off, so every issue starts through
            // New.
            ControlEnableFalse();
            btnSave.Enabled = false;
            btnNew.Focus();
        }

        /// <summary>
        /// Fetches the centre's stock and lock state and the delivery order typed in txtDOSearch
        /// from the server. The order is put into cmbDONumber and chosen there, so its details fill
        /// as if the user had picked it.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            // All three tables are cleared before the calls. A call that throws is swallowed and
            // leaves its cleared table, which the row-count checks below treat as no data.
            if (chkCommon.fnChkInternetConn())
            {
                cmbDONumber.DataSource = null;
                dtStockAvbl.Clear();
                dtPCStatus.Clear();
                dtDeliveryOrder.Clear();
                try
                {
                    dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                }
                catch (Exception)
                {
                }
                if (dtStockAvbl.Rows.Count > 0)
                {
                    if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        try
                        {
                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        // A centre whose lock state is Finalize gets no order data at all, and the
                        // search ends there.
                        if (dtPCStatus.Rows.Count > 0 && dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                        {
                            MessageBox.Show("आपका उपार्जन केंद्र को फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                            return;
                        }
                        try
                        {
                            dtDeliveryOrder = socService.getSelectedDeliveryOrderInsert(txtDOSearch.Text.Trim(), GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        if (dtDeliveryOrder.Rows.Count > 0 && dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            // Paddy goes out against a miller's orders one at a time: an earlier
                            // order of the same miller must be lifted in full first.
                            System.Data.DataTable dtPrevDO = new System.Data.DataTable();
                            try
                            {
                                dtPrevDO = socService.ChkPrevDOCompletedStatus(txtDOSearch.Text.Trim(), GlobalValue.getPCID);
                            }
                            catch (Exception)
                            {
                            }
                            // Any reply other than SUCCESS stops the search with the server's MSG.
                            // An empty reply, including one from a failed call, lets the search go
                            // on.
                            if (dtPrevDO.Rows.Count > 0 && !dtPrevDO.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                MessageBox.Show(dtPrevDO.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                                return;
                            }
                            cmbDONumber.DisplayMember = "DONumber";
                            cmbDONumber.ValueMember = "DONumber";
                            cmbDONumber.DataSource = dtDeliveryOrder;
                            // Setting SelectedIndex in code does not raise
                            // SelectionChangeCommitted, which fires only when the user selects.
                            // The handler is therefore called directly to clear and fill the
                            // fields.
                            cmbDONumber.SelectedIndex = 0;
                            cmbDONumber_SelectionChangeCommitted(cmbDONumber, e);
                        }
                        else if (dtDeliveryOrder.Rows.Count > 0)
                        {
                            // A reply with rows but without SUCCESS carries its reason in MSG; a
                            // reply with no rows at all gets the general message.
                            MessageBox.Show(dtDeliveryOrder.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                        }
                        else
                        {
                            MessageBox.Show("डिलिवरी आर्डर की जानकारी प्राप्त नहीं हो पाई है | ", "सोसायटी सॉफ्टवेयर ");
                        }
                    }
                    else if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("FAILED"))
                    {
                        // Only a FAILED stock reply shows its MSG; any other status ends the
                        // search with no message.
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
        /// Fills the chosen order's date, quantities, mill, what was given against it so far, the
        /// miller's representatives and the bag grids. Each service call is wrapped on its own, so
        /// one failing call leaves only its own part empty.
        /// </summary>
        private void fillDataOfDOnMiller()
        {
            // The details come from the first row of dtDeliveryOrder, which is the row the search
            // bound and selected in cmbDONumber. The order date is shown as dd/MM/yyyy and the
            // accepted weights with two decimals, with an empty weight read as 0.
            string strDONumber = cmbDONumber.SelectedValue.ToString();
            DataRow drDO = dtDeliveryOrder.Rows[0];
            txtDODate.Text = Convert.ToDateTime(drDO["DODate"].ToString()).ToString("dd/MM/yyyy");
            txtAcceptedPaddyMota.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(drDO["AcceptedPaddyMota"].ToString())).ToString("0.00");
            txtAcceptedPaddyPatla.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(drDO["AcceptedPaddyPatla"].ToString())).ToString("0.00");
            txtAcceptedPaddySarna.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(drDO["AcceptedPaddySarna"].ToString())).ToString("0.00");
            lblpaddytype.Text = drDO["PaddyTypeName"].ToString();
            // An order that carries a last valid date is checked against it on save.
            toCheckDOValidity = drDO["DOValidityDate"].ToString() != "";
            // validityOfDO counts whole days from the order date to the validity date; an order
            // dated day 1 and valid to day 10 gives 9. The save adds this count back to the shown
            // order date.
            if (toCheckDOValidity)
                validityOfDO = (Convert.ToDateTime(drDO["DOValidityDate"].ToString()) - Convert.ToDateTime(drDO["DODate"].ToString())).Days;

            System.Data.DataTable dtMill = new System.Data.DataTable();
            try
            {
                dtMill = socService.getSelectedMill(GlobalValue.getPCID, strDONumber);
            }
            catch (Exception)
            {
            }
            // Mill name and code stay empty when the mill call fails or returns nothing, because
            // they were cleared when the order was chosen.
            if (dtMill.Rows.Count > 0)
            {
                lblMillName.Text = dtMill.Rows[0]["MillName"].ToString();
                txtMillerCode.Text = dtMill.Rows[0]["Mill_ID"].ToString();
            }

            System.Data.DataTable dtDOSummary = new System.Data.DataTable();
            try
            {
                dtDOSummary = socService.getSelectedDOSummary(GlobalValue.getPCID, strDONumber);
            }
            catch (Exception)
            {
            }
            // The already-given bags and weights are the base for the cumulative checks in the
            // Leave handlers and the save. Without a summary row they stay at the 0 set by
            // clearWtAndBagsText.
            if (dtDOSummary.Rows.Count > 0)
            {
                txtHasGivenMotaBags.Text = dtDOSummary.Rows[0]["HasGvnPadyMotaB"].ToString();
                txtHasGivenPatlaBags.Text = dtDOSummary.Rows[0]["HasGvnPadyPatlaB"].ToString();
                txtHasGivenSarnaBags.Text = dtDOSummary.Rows[0]["HasGvnPadySarnaB"].ToString();
                txtHasGivenMotaWt.Text = Convert.ToDecimal(dtDOSummary.Rows[0]["HasGvnPadyMotaW"].ToString()).ToString("0.00");
                txtHasGivenPatlaWt.Text = Convert.ToDecimal(dtDOSummary.Rows[0]["HasGvnPadyPatlaW"].ToString()).ToString("0.00");
                txtHasGivenSarnaWt.Text = Convert.ToDecimal(dtDOSummary.Rows[0]["HasGvnPadySarnaW"].ToString()).ToString("0.00");
            }

            // The representative list is shown only when the server reports SUCCESS; the save then
            // asks for one to be chosen.
            dtMillerRepresentative = null;
            try
            {
                dtMillerRepresentative = socService.getSelectedMillerRepresentative(GlobalValue.getPCID, strDONumber);
            }
            catch (Exception)
            {
            }
            if (dtMillerRepresentative != null && dtMillerRepresentative.Rows.Count > 0 && dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                // The placeholder row, with Rep_ID "0", is added to a copy, so
                // dtMillerRepresentative, which the save inspects, keeps only the server rows.
                System.Data.DataTable dtRep = dtMillerRepresentative.Copy();
                DataRow rDataRow = dtRep.NewRow();
                rDataRow["RepName"] = "--चुनिये--";
                rDataRow["Rep_ID"] = "0";
                dtRep.Rows.InsertAt(rDataRow, 0);
                cmbMillerRepName.DisplayMember = "RepName";
                cmbMillerRepName.ValueMember = "Rep_ID";
                cmbMillerRepName.DataSource = dtRep;
                lblMillerRepName.Visible = true;
                cmbMillerRepName.Visible = true;
            }
            else
            {
                cmbMillerRepName.DataSource = null;
                lblMillerRepName.Visible = false;
                cmbMillerRepName.Visible = false;
            }

            // The sub-varieties of the order's paddy, each with the stock left, for ddlPaddy; the
            // save takes the stock of the chosen one through GetSelectedStock.
            System.Data.DataTable dtSubVariety = new System.Data.DataTable();
            try
            {
                dtSubVariety = socService.getPaddySubMaster(GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
            System.Collections.Generic.List<ComboItem> lstSubVariety = new System.Collections.Generic.List<ComboItem>();
            foreach (DataRow drSub in dtSubVariety.Rows)
            {
                // Only SUCCESS rows of the order's own PaddyType are listed, and each Stock must
                // parse as a decimal. Setting SelectedIndex to -1 leaves nothing chosen, so the
                // user must pick a sub-variety before saving.
                if (drSub["FStatus"].ToString().Equals("SUCCESS") && drSub["PaddyType"].ToString().Equals(drDO["PaddyType"].ToString()))
                    lstSubVariety.Add(new ComboItem { Variety = drSub["SubPaddyName"].ToString(), Stock = Convert.ToDecimal(drSub["Stock"].ToString()), Value = drSub["SubPaddyType"].ToString() });
            }
            ddlPaddy.DataSource = lstSubVariety;
            ddlPaddy.SelectedIndex = -1;

            // The bag types used for this paddy go into the new-bag or the old-bag grid by their
            // flag, each with the stock the server holds for it.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            System.Data.DataTable dtBags = new System.Data.DataTable();
            try
            {
                dtBags = socService.getSocietyBagsTypeUsed_PaddyVariety(drDO["PaddyType"].ToString(), GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
            // Each grid row holds the name, the count (starting at "0"), BagID, stock and stock
            // column, in that cell order. The save sums cell 1, and checkBagsOfGridRow compares
            // cell 1 with cell 3.
            for (int i = 0; i < dtBags.Rows.Count; i++)
            {
                DataRow drBag = dtBags.Rows[i];
                if (drBag["BagFlag"].ToString().Equals("NEW"))
                    dataGridViewNewBags.Rows.Add(drBag["BagNameHindi"].ToString(), "0", drBag["BagID"].ToString(), drBag["Stock"].ToString(), drBag["StockColumnName"].ToString());
                else
                    dataGridViewoldBags.Rows.Add(drBag["BagNameHindi"].ToString(), "0", drBag["BagID"].ToString(), drBag["Stock"].ToString(), drBag["StockColumnName"].ToString());
            }
        }

        /// <summary>
        /// The lifting type of the order, "5" for a special order.
        /// </summary>
        private string chkMillerSpecialDO(string DONumber)
        {
            // When several rows carry the same number, the last one wins. No match returns an
            // empty string, which the caller treats as a non-special order.
            string strLifting = string.Empty;
            foreach (DataRow drDO in dtDeliveryOrder.Rows)
            {
                if (drDO["DONumber"].ToString().Equals(DONumber))
                    strLifting = drDO["LiftingType"].ToString();
            }
            return strLifting;
        }

        /// <summary>
        /// True when the server holds the receipt of the bags that the miller sent with this
        /// special order.
        /// </summary>
        private bool chkMillerBardanaRecvSpecialDO(string DONumber)
        {
            // A failed call or an empty reply returns false, which keeps a special order from
            // being filled.
            System.Data.DataTable dtSpecialDO = new System.Data.DataTable();
            try
            {
                dtSpecialDO = socService.getSpecialDOBardanaRecv(DONumber);
            }
            catch (Exception)
            {
            }
            return dtSpecialDO.Rows.Count > 0 && dtSpecialDO.Rows[0]["FStatus"].ToString().Equals("SUCCESS");
        }

        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the online report window and asks it for the DOREPORT report.
            WebFormOnlineReport objOnlineReport = new WebFormOnlineReport();
            objOnlineReport.Show();
            objOnlineReport.getReport("DOREPORT");
        }

        private void txtDOSearch_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtDOSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtTransporterName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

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

        /// <summary>
        /// The truck number is typed in four parts: the first and third accept letters, the second
        /// and fourth digits. A part that is too short shows a message and takes focus back. Part
        /// one needs at least 2 characters after trimming and is upper-cased when valid.
        /// </summary>
        private void txtTruck1_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck1.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else if (Convert.ToInt16(txtTruck1.Text.Trim().Length) < 2)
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
        /// Part two needs at least 2 characters after trimming; it is not upper-cased, since it
        /// holds digits.
        /// </summary>
        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck2.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
            else if (Convert.ToInt16(txtTruck2.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
        }

        /// <summary>
        /// Unlike the other parts, part three is measured without trimming, so spaces count toward
        /// its 2 characters. It is upper-cased when valid.
        /// </summary>
        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck3.Text))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else if (Convert.ToInt16(txtTruck3.Text.Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else
            {
                txtTruck3.Text = txtTruck3.Text.ToUpper();
            }
        }

        /// <summary>
        /// Part four needs at least 4 characters after trimming.
        /// </summary>
        private void txtTruck4_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck4.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
            else if (Convert.ToInt16(txtTruck4.Text.Trim().Length) < 4)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
        }

        private void txtHDPEOLDPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLDPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLDPrev2.Text == "") txtHDPEOLDPrev2.Text = "0";
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "") txtjutePrev3.Text = "0";
        }

        private void txtHDPEPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEPrev2.Text == "") txtHDPEPrev2.Text = "0";
        }

        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "") txtJutePrev2.Text = "0";
        }

        private void txtHDPEOLD_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLD_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLD.Text == "") txtHDPEOLD.Text = "0";
        }

        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "") txtJute1516.Text = "0";
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            if (txtHDPENew.Text == "") txtHDPENew.Text = "0";
        }

        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "") txtJute1617.Text = "0";
        }

        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            if (txtJute1213.Text == "") txtJute1213.Text = "0";
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "") txtJute1415.Text = "0";
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "") txtJute1314.Text = "0";
        }

        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "") txtJuteMillBags.Text = "0";
        }

        /// <summary>
        /// A count typed in a bag grid must be a number within the stock shown beside it; an empty
        /// count becomes 0 and one above the stock is refused and set to 0.
        /// </summary>
        private void checkBagsOfGridRow(DataGridView dgvBags, int rowIndex)
        {
            // For example, 30 typed against a stock of 25 shows the message and sets the count to
            // 0. An empty or blank cell becomes "0", and a stock cell that is empty reads as 0.
            DataGridViewRow dgvRow = dgvBags.Rows[rowIndex];
            string strBags = CommonTasks.replaceIfEmptyStringWithZero(Convert.ToString(dgvRow.Cells[1].Value).Trim());
            if (Convert.ToInt32(strBags) > Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(Convert.ToString(dgvRow.Cells[3].Value))))
            {
                MessageBox.Show("दिये जा रहे बारदानों की संख्या, स्कंध में उपलब्ध बारदानों से अधिक है , सही संख्या टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                strBags = "0";
            }
            // The cell is written only when its text changed, because writing it raises
            // CellValueChanged again; the second pass finds the same text and stops.
            if (!strBags.Equals(Convert.ToString(dgvRow.Cells[1].Value)))
                dgvRow.Cells[1].Value = strBags;
        }

        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the count column (index 1) of a real row is checked; changes to a header row
            // carry a RowIndex of -1.
            if (e.RowIndex >= 0 && e.ColumnIndex == 1)
                checkBagsOfGridRow(dataGridViewNewBags, e.RowIndex);
        }

        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 1)
                checkBagsOfGridRow(dataGridViewoldBags, e.RowIndex);
        }

        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Setting ThrowException to false keeps the grid from throwing the data error for a
            // cell value it cannot convert.
            e.ThrowException = false;
        }

        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// The count cell's edit box gets the grid's own digit filter.
        /// </summary>
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The -= before += keeps a single subscription, since the grid can show the same edit
            // box again on each edit. Every TextBox column gets this filter, not only the count
            // column.
            TextBox txtCell = e.Control as TextBox;
            if (txtCell != null)
            {
                txtCell.KeyPress -= dataGridViewNewBags_KeyPress;
                txtCell.KeyPress += dataGridViewNewBags_KeyPress;
            }
        }

        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txtCell = e.Control as TextBox;
            if (txtCell != null)
            {
                txtCell.KeyPress -= dataGridViewoldBags_KeyPress;
                txtCell.KeyPress += dataGridViewoldBags_KeyPress;
            }
        }

        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both grids use the same OnlyNumcheck filter as the bag-count boxes.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
    }
}
