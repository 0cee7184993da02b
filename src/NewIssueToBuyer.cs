/*
 * Validates and saves one issue of paddy from the society's stock to a buyer against a selected
 * delivery order, then reports the result from an online export. The bag count typed in txtNewBags
 * is split into a new-bag share and an old-bag share using the buyer ratios in row 0 of
 * dtPCStatus. The split is held in the form fields sixtyperbags and fourtyperbags, which
 * calculatedoddevenbagsNew writes first and btnSave_Click then recomputes and compares with the
 * totals typed into the two bag grids. Running issued totals are copied onto doObj, and
 * doObj.update() runs only after the online export returns an issue number.
 * chkBagsStockVarietyWiseHDPE separately limits a requested bag count to the stock held in one
 * column of dtBagsStockAvbl.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace SocietyModule
{
    public partial class NewIssueToBuyer : Form
    {
        /// <summary>
        /// Computes the new and old bag shares into sixtyperbags and fourtyperbags, then checks row
        /// 0 of dtBagsStockAvbl for enough stock to cover them. It returns true only when the stock
        /// covers the shares. It always returns false when either ratio is "OPEN". btnSave_Click
        /// calls it before it enforces the split, and it leaves both fields set as a side effect.
        /// </summary>
        bool calculatedoddevenbagsNew()
        {
            bool strOddEvenBagsforNew = false;
            // Convert.ToInt16 throws FormatException on non-numeric text and OverflowException
            // above 32767, so the bag count must be a whole number within that range.
            int NewBags = Convert.ToInt16(txtNewBags.Text);
            // Both ratio strings are compared literally below, so "0.100" and "OPEN" are matched
            // as exact text and not as numbers. They first go through
            // CommonTasks.replaceIfEmptyStringWithZero.
            string Buyer_RNEW = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["BUYERRNEW"].ToString());
            string Buyer_ROLD = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["BUYERROLD"].ToString());
            // These are shared form fields, not locals. Resetting them here keeps a value from an
            // earlier call from surviving into this split.
            sixtyperbags = 0;
            fourtyperbags = 0;

            if (Buyer_RNEW.Equals("0.100") || Buyer_RNEW.Equals("OPEN"))
            {
                sixtyperbags = NewBags;
            }
            else
            {
                // Math.Round uses banker's rounding by default, so a .5 product goes to the
                // nearest even number: 5 bags at "0.5" gives Math.Round(2.5) = 2, and 3 bags at
                // "0.5" gives Math.Round(1.5) = 2.
                sixtyperbags = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(Buyer_RNEW))));
            }
            if (Buyer_ROLD.Equals("0.100") || Buyer_ROLD.Equals("OPEN"))
            {
                fourtyperbags = NewBags;
            }
            else
            {
                fourtyperbags = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(Buyer_ROLD))));
            }

            // Rounding can leave the two shares one short of or one over the total, and these two
            // branches correct that. Example: 5 bags at 0.5/0.5 rounds to 2 + 2, a shortfall of 1,
            // so the old share becomes 3.
            int sumOfNewAndOldBags = NewBags - (sixtyperbags + fourtyperbags);
            int sumofNewAndOldBags1 = sixtyperbags - fourtyperbags;
            if (sumOfNewAndOldBags == 1)
            {
                fourtyperbags = fourtyperbags + 1;
            }
            else if (sumofNewAndOldBags1 == 0)
            {
                // This runs only when the shares are equal and do not add up to the total.
                // Example: 3 bags at 0.5/0.5 rounds to 2 + 2 = 4, so the new share drops to 1,
                // giving 1 + 2. If equal shares miss the total by more than one, the result still
                // does not add up.
                if (!(sixtyperbags + fourtyperbags == NewBags))
                {
                    sixtyperbags--;
                }
            }


            string jobagsNew = Convert.ToString(sixtyperbags);
            string jobagsOld = Convert.ToString(fourtyperbags);

            // For the listed district ids, when the new ratio is "0.100", only the new share is
            // checked, against JUTE1718 + JUTE1819 + JuteBagsOld. The old-share check in the else
            // branch is skipped.
            if ((GlobalValue.getDISTID.Equals("59") || GlobalValue.getDISTID.Equals("40") || GlobalValue.getDISTID.Equals("64") ||
                GlobalValue.getDISTID.Equals("54") || GlobalValue.getDISTID.Equals("63") ||
                GlobalValue.getDISTID.Equals("41") || GlobalValue.getDISTID.Equals("49") ||
                GlobalValue.getDISTID.Equals("50") || GlobalValue.getDISTID.Equals("43") ||
                GlobalValue.getDISTID.Equals("57") || GlobalValue.getDISTID.Equals("42") ||
                GlobalValue.getDISTID.Equals("52") || GlobalValue.getDISTID.Equals("51") ||
                GlobalValue.getDISTID.Equals("58"))
                && (Buyer_RNEW.Equals("0.100")))
            {
                // Each stock value is parsed with Convert.ToDecimal, so an empty or DBNull cell,
                // which becomes an empty string, throws FormatException instead of counting as
                // zero.
                if (Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["JUTE1718"].ToString()) + Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["JUTE1819"].ToString()) +
                Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["JuteBagsOld"].ToString()) >= Convert.ToDecimal(jobagsNew))
                {
                    strOddEvenBagsforNew = true;
                }
                else
                {
                    strOddEvenBagsforNew = false;
                }
            }
            else
            {
                // Two checks in order: older stock (JUTE1415, JUTE1617, MillerBags, KisanBags,
                // JuteBagsOld) must cover the old share, then JUTE1718 + JUTE1819 + PDSBags must
                // cover the new share. If the first check fails, the result stays false and the
                // second is never evaluated.
                if (Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["JUTE1415"].ToString()) + Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["JUTE1617"].ToString()) +
                    Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["MillerBags"].ToString()) + Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["KisanBags"].ToString()) +
                    Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["JuteBagsOld"].ToString())
                     >= Convert.ToDecimal(jobagsOld))
                {
                    strOddEvenBagsforNew = true;
                    if (Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["JUTE1718"].ToString()) + Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["JUTE1819"].ToString()) +
                        Convert.ToDecimal(dtBagsStockAvbl.Rows[0]["PDSBags"].ToString()) >= Convert.ToDecimal(jobagsNew))
                    {
                        strOddEvenBagsforNew = true;



                    }
                    else
                    {
                        strOddEvenBagsforNew = false;

                    }
                }
            }
            // This runs after the stock checks and overrides them, so an "OPEN" ratio always
            // yields false.
            if ((Buyer_RNEW.Equals("OPEN")) || (Buyer_ROLD.Equals("OPEN")))
            {
                strOddEvenBagsforNew = false;
            }

            return strOddEvenBagsforNew;
        }

        /// <summary>
        /// Save handler for an issue to a buyer. It runs a chain of checks in which the first
        /// failing check shows a Hindi message and stops. The chain covers the form fields, then
        /// that the bag grids match the typed total, then the new/old split, then the truck and
        /// driver details, the delivery-order validity and dates, and the remaining order quantity.
        /// After a Yes confirmation it fills doObj and exports online. Most failing checks leave
        /// the entered data in place so the user can correct it and save again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // SelectedItem is dereferenced directly, so the hamali combo must have an item
            // selected before Save is pressed.
            if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली  व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
            }
            else if (DateOfIssue.Value.Date > DateTime.Today)
            {
                // Only the date part is compared, so any time of day today is accepted and the
                // earliest rejected date is tomorrow.
                MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                DateOfIssue.Focus();
            }
            else if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
            {
                MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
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
            else if (Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text) == 0)
            {
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
            }
            else
            {
                // The new-bag and old-bag grids are summed separately because their totals are
                // later compared with the two computed shares, not only with the overall count.
                int newbagstotal = 0;
                for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                {
                    // Column 1 holds the bag count of each row. Convert.ToInt32 on a null cell
                    // value returns 0, so empty cells add nothing, but non-numeric text throws.
                    newbagstotal = newbagstotal + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                }
                int oldbagstotal = 0;
                for (int j = 0; j < dataGridViewoldBags.Rows.Count; j++)
                {
                    oldbagstotal = oldbagstotal + Convert.ToInt32(dataGridViewoldBags.Rows[j].Cells[1].Value);
                }
                // The two grids together must account for exactly the number of bags typed in
                // txtNewBags. The over and under cases show different messages.
                if (newbagstotal + oldbagstotal > Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (newbagstotal + oldbagstotal < Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (newbagstotal + oldbagstotal != Convert.ToInt16(txtNewBags.Text))
                {
                    MessageBox.Show("दिये जा रहे बारदानों का विवरण सही नहीं हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else
                {
                    // When the status row says "YES", the split is enforced only if
                    // calculatedoddevenbagsNew confirms enough stock. Otherwise the split is
                    // always computed, and "OPEN" is read from the grid totals.
                    if (dtPCStatus.Rows[0]["ISSUETOBUYER"].ToString().Equals("YES"))
                    {
                        // calculatedoddevenbagsNew returns false for any "OPEN" ratio, so the
                        // ratio parsing inside this block only ever sees "0.100" or a numeric
                        // string.
                        if (calculatedoddevenbagsNew())
                        {
                            //variable to calculate no of bags of new % and old %
                            int bgsNew = Convert.ToInt16(txtNewBags.Text);
                            string Buyer_RNEW = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["BUYERRNEW"].ToString());
                            string Buyer_ROLD = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["BUYERROLD"].ToString());
                            // The group box captions show the required percentages, so the user
                            // can see which split the grids must match when the mismatch message
                            // appears.
                            if (Buyer_RNEW.Equals("0.100"))
                            {

                                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                            }
                            else if (Buyer_RNEW.Equals("OPEN"))
                            {
                                groupBox5.Text = " ";
                            }
                            else
                            {
                                // Substring(2, 2) takes the two digits after "0." as the percent
                                // label, so "0.60" shows "60%". A ratio string shorter than four
                                // characters is padded with zeros first.
                                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + Buyer_RNEW.PadRight(4, '0').Substring(2, 2) + "%";
                            }

                            if (Buyer_ROLD.Equals("0.100"))
                            {
                                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                            }
                            else if (Buyer_ROLD.Equals("OPEN"))
                            {
                                groupBox1.Text = " ";
                            }
                            else
                            {
                                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + Buyer_ROLD.PadRight(4, '0').Substring(2, 2) + "% ";
                            }
                            // This repeats the split arithmetic from calculatedoddevenbagsNew on
                            // the same inputs, so the fields end up with the same values the stock
                            // check used.
                            sixtyperbags = 0;
                            fourtyperbags = 0;
                            if (Buyer_RNEW.Equals("0.100"))
                            {
                                sixtyperbags = bgsNew;
                            }
                            else
                            {
                                sixtyperbags = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(Buyer_RNEW))));
                            }
                            if (Buyer_ROLD.Equals("0.100"))
                            {
                                fourtyperbags = bgsNew;
                            }
                            else
                            {
                                fourtyperbags = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(Buyer_ROLD))));
                            }

                            int sumOfNewAndOldBags = bgsNew - (sixtyperbags + fourtyperbags);
                            int sumofNewAndOldBags1 = sixtyperbags - fourtyperbags;
                            if (sumOfNewAndOldBags == 1)
                            {
                                fourtyperbags = fourtyperbags + 1;
                            }
                            else if (sumofNewAndOldBags1 == 0)
                            {
                                if (!(sixtyperbags + fourtyperbags == bgsNew))
                                {
                                    sixtyperbags--;
                                }
                            }

                            // The split is enforced for a variety only when its weight is being
                            // issued and that weight differs from the whole available stock of
                            // that variety in dtStockAvbl. Issuing exactly the full stock skips
                            // the check. Example: stock 120 and issuing 120 skips it; issuing 100
                            // requires both grid totals to equal the two shares.
                            if (Convert.ToDouble(txtMotaWt.Text) > 0)
                            {
                                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) != Convert.ToDouble(txtMotaWt.Text))
                                {
                                    if (Convert.ToInt16(newbagstotal) != sixtyperbags)
                                    {
                                        // Returning here stops the save. The message tells the
                                        // user the exact new and old counts the grids must hold.
                                        MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                    else if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(oldbagstotal))
                                    {
                                        MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                }
                            }
                            if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                            {
                                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) != Convert.ToDouble(txtPatlaWt.Text))
                                {
                                    if (Convert.ToInt16(newbagstotal) != sixtyperbags)
                                    {
                                        MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                    else if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(oldbagstotal))
                                    {
                                        MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                }
                            }
                            if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                            {
                                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) != Convert.ToDouble(txtSarnaWt.Text))
                                {
                                    if (Convert.ToInt16(newbagstotal) != sixtyperbags)
                                    {
                                        MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                    else if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(oldbagstotal))
                                    {
                                        MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When stock does not cover the split or a ratio is "OPEN", the
                            // captions are blanked and no share check is made. The save continues
                            // with only the grid-total check already passed.
                            groupBox5.Text = " ";
                            groupBox1.Text = " ";
                        }


                    }

                    else
                    {

                        //variable to calculate no of bags of new % and old %
                        int bgsNew = Convert.ToInt16(txtNewBags.Text);
                        // The status row is not "YES". In this branch the split is always computed
                        // and enforced, with "OPEN" taking its share from what the user typed in
                        // the matching grid.
                        string Buyer_RNEW = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["BUYERRNEW"].ToString());
                        string Buyer_ROLD = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["BUYERROLD"].ToString());

                        sixtyperbags = 0;
                        fourtyperbags = 0;
                        if (Buyer_RNEW.Equals("0.100"))
                        {
                            sixtyperbags = bgsNew;
                        }
                        else if (Buyer_RNEW.Equals("OPEN"))
                        {
                            // Because an "OPEN" share equals the grid total, the later comparison
                            // for that grid always passes, so only the other share is held to its
                            // ratio.
                            sixtyperbags = newbagstotal;
                        }
                        else
                        {
                            sixtyperbags = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(Buyer_RNEW))));
                        }
                        if (Buyer_ROLD.Equals("0.100"))
                        {
                            fourtyperbags = bgsNew;
                        }
                        else if (Buyer_ROLD.Equals("OPEN"))
                        {
                            fourtyperbags = oldbagstotal;
                        }
                        else
                        {
                            fourtyperbags = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(Buyer_ROLD))));
                        }

                        // The plus-one shortfall correction and the equal-share decrement
                        // used above apply in this branch too.
                        int sumOfNewAndOldBags = bgsNew - (sixtyperbags + fourtyperbags);

                        // Here the shortfall of one still goes to the old share, but the new share
                        // is reduced only when the sum exceeds the total by exactly one and the
                        // shares are equal. Example: 3 bags at 0.5/0.5 gives 2 + 2 = 4, a sum one
                        // over, so the shares become 1 + 2.
                        if (sumOfNewAndOldBags == 1)
                        {
                            fourtyperbags = fourtyperbags + 1;
                        }
                        else if (sumOfNewAndOldBags == -1 && sixtyperbags == fourtyperbags)
                        {
                            sixtyperbags--;
                        }

                        // These are the same per-variety checks as in the "YES" branch. Issuing
                        // the whole stock of a variety exempts it from the split.
                        if (Convert.ToDouble(txtMotaWt.Text) > 0)
                        {
                            if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) != Convert.ToDouble(txtMotaWt.Text))
                            {
                                if (Convert.ToInt16(newbagstotal) != sixtyperbags)
                                {
                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }
                                else if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(oldbagstotal))
                                {
                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }
                            }
                        }
                        if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                        {
                            if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) != Convert.ToDouble(txtPatlaWt.Text))
                            {
                                if (Convert.ToInt16(newbagstotal) != sixtyperbags)
                                {
                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }
                                else if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(oldbagstotal))
                                {
                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }
                            }
                        }
                        if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                        {
                            if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) != Convert.ToDouble(txtSarnaWt.Text))
                            {
                                if (Convert.ToInt16(newbagstotal) != sixtyperbags)
                                {
                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }
                                else if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(oldbagstotal))
                                {
                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    return;
                                }
                            }
                        }
                    }


                    // The truck number is rebuilt from its four input parts on every save attempt,
                    // so txtTruckNo always reflects the parts rather than earlier edits.
                    txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
                    if (txtTransporterName.Text == "" || txtTransporterName.Text == null)
                    {
                        MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else if (txtTruckNo.Text == "" || txtTruckNo.Text == null)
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
                    else if ((this.toCheckDOValidity == true) && (Convert.ToDateTime(txtDODate.Text).AddDays((double)this.validityOfDO) < System.DateTime.Today))
                    {
                        // The order has expired when its date plus validityOfDO days is before
                        // today, and this check runs only when toCheckDOValidity is set. Unlike
                        // the other checks, this one clears the form and disables Save, so a new
                        // entry must be started.
                        MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                        clearText();
                        btnSave.Enabled = false;
                        btnNew.Enabled = true;
                    }
                    else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                    {
                        // A delivery order cannot be issued against before its own date. This runs
                        // after the expiry check, so an expired order is reported as expired
                        // first.
                        MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                        DateOfIssue.Focus();
                    }
                    else
                    {
                        // For each variety, the new cumulative figure is the weight already issued
                        // plus the weight issued now. None of these may exceed the accepted
                        // quantity on the delivery order.
                        decimal decAcceptedPaddyMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                        decimal decAcceptedPaddyPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                        decimal decAcceptedPaddySarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);
                        decimal decHasGivenPaddyMota = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                        decimal decHasGivenPaddyPatla = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                        decimal decHasGivenPaddySarna = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);

                        // Any one variety going over its accepted quantity blocks the whole save.
                        // Example: accepted 100, already given 80, now 25 gives 105 > 100, so the
                        // save is rejected.
                        if ((decHasGivenPaddyMota > decAcceptedPaddyMota) || ((decHasGivenPaddyPatla > decAcceptedPaddyPatla)) || (decHasGivenPaddySarna > decAcceptedPaddySarna))
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                        }
                        else
                        {
                            // Nothing is written to doObj or exported unless the user answers Yes.
                            // Answering No leaves the form as entered.
                            if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // doObj collects the cumulative bags and weights for the order,
                                // and it is persisted only by doObj.update() after a successful
                                // online save.
                                doObj.DONumber = cmbDONumber.SelectedValue.ToString();
                                double _motaBagsWeight = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                double _sarnaBagsWeight = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                double _issuedMotaWt = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                double _issuedSarnaWt = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                double _motaWt = Convert.ToDouble(txtMotaWt.Text);
                                double _sarnaWt = Convert.ToDouble(txtSarnaWt.Text);
                                // In this branch each variety's stored bags and weight are simply
                                // the earlier totals plus the amounts issued now.
                                if (!issuedMotaAgainstSarna || decHasGivenPaddyMota <= decAcceptedPaddyMota)
                                {
                                    doObj.HasGvnPadySarnaB = System.Convert.ToString(System.Convert.ToDecimal(txtHasGivenSarnaBags.Text) + (System.Convert.ToDecimal(txtSarnaBags.Text)));
                                    doObj.HasGvnPadyMotaB = System.Convert.ToString(System.Convert.ToDecimal(txtHasGivenMotaBags.Text) + (System.Convert.ToDecimal(txtMotaBags.Text)));
                                    doObj.HasGvnPadyPatlaB = System.Convert.ToString(System.Convert.ToDecimal(txtHasGivenPatlaBags.Text) + (System.Convert.ToDecimal(txtPatlaBags.Text)));
                                    doObj.HasGvnPadyMotaW = decHasGivenPaddyMota.ToString();
                                    doObj.HasGvnPadyPatlaW = decHasGivenPaddyPatla.ToString();
                                    doObj.HasGvnPadySarnaW = decHasGivenPaddySarna.ToString();
                                }
                                else
                                {
                                    // This records mota weight as exactly the accepted mota
                                    // quantity and adds the rest of the combined issued mota
                                    // weight to sarna. The mota bag count is taken from
                                    // CommonTasks.numOfGunnyBagsUsed on that accepted weight, and
                                    // the sarna bags absorb the remaining combined mota bags.
                                    doObj.HasGvnPadySarnaW = System.Convert.ToString(_issuedSarnaWt + _sarnaWt + _motaWt - _motaBagsWeight + _issuedMotaWt);
                                    doObj.HasGvnPadyPatlaW = decHasGivenPaddyPatla.ToString();
                                    doObj.HasGvnPadyMotaW = Convert.ToString(_motaBagsWeight);
                                    doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                    doObj.HasGvnPadyPatlaB = System.Convert.ToString(System.Convert.ToDecimal(txtHasGivenPatlaBags.Text) + (System.Convert.ToDecimal(txtPatlaBags.Text)));
                                    int alreadyHasGvn = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(_motaBagsWeight));
                                    doObj.HasGvnPadySarnaB = System.Convert.ToString((System.Convert.ToDouble(txtHasGivenSarnaBags.Text) + (System.Convert.ToDouble(txtSarnaBags.Text)) + (System.Convert.ToDouble(txtMotaBags.Text)) + (System.Convert.ToDouble(txtHasGivenMotaBags.Text)) - alreadyHasGvn));

                                }
                                // The order is marked completed ("1") only when all three
                                // varieties have reached or passed their accepted quantities. A
                                // variety with 0 accepted counts as reached.
                                if ((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) &&
                                    (Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) &&
                                    (Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                                {
                                    doObj.Completed = "1";
                                }
                                else
                                {
                                    doObj.Completed = "0";
                                }

                                // The save happens only through the online export. Without a
                                // connection, only a connectivity message is shown and nothing is
                                // stored.
                                if (chkCommon.fnChkInternetConn())
                                {
                                    DataTable DMdt = getValuesForIssueToMillerOnline();
                                    DataTable GridData = getValuesOForIssueBag_Grid();
                                    bool saved = false;
                                    if (DMdt != null && DMdt.Rows.Count > 0)
                                    {
                                        string _issueNumber = string.Empty;
                                        try
                                        {
                                            // Any exception from the export is swallowed and
                                            // leaves _issueNumber empty, which the next check
                                            // reports as a failed save.
                                            _issueNumber = chkCommon.SelectedwebdbExport("IB", DMdt, GridData);
                                        }
                                        catch (Exception) { }
                                        // The export returns either a status code ("WSFAIL",
                                        // "NOGPS", "TRUCKWRONG") or the new issue number, and only
                                        // the last case counts as saved. If the export data table
                                        // is null or empty, no message is shown and the method
                                        // simply returns below.
                                        if (_issueNumber.Equals("WSFAIL") || string.IsNullOrEmpty(_issueNumber))
                                        {
                                            MessageBox.Show("क्रेता को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else if (_issueNumber.Equals("NOGPS"))
                                        {
                                            MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : क्रेता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");

                                        }
                                        else if (_issueNumber.Equals("TRUCKWRONG"))
                                        {
                                            MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित डिलीवरी ऑर्डर के लिये क्रेता द्वारा गेटपास जारी नहीं किया गया है ,अत : क्रेता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");

                                        }
                                        else
                                        {

                                            MessageBox.Show(" क्रेता को जारी डी एम क्रमांक : " + _issueNumber + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                            saved = true;
                                            // The local order record is updated only after the
                                            // server has issued a number, so a failed export
                                            // leaves the cumulative totals unchanged.
                                            doObj.update();
                                        }
                                    }

                                    // The form is reset and saving disabled only after a saved
                                    // issue; otherwise the entered issue stays for another try.
                                    if (!saved)
                                        return;
                                    // The current time is stored through RegistryAccess.setDTKey
                                    // after each successful save.
                                    RegistryAccess rb = new RegistryAccess();
                                    rb.setDTKey(System.DateTime.Now);
                                    btnSave.Enabled = false;
                                    ControlEnableFalse();
                                    clearText();
                                    txtDOSearch.Text = "";
                                    btnNew.Enabled = true;
                                    btnNew.Focus();
                                    cmbMillerRepName.DataSource = null;
                                    lblMillName.Text = " Buyer Name";
                                    // This flag selects the mota/sarna branch above, so it is
                                    // reset so that it does not carry over into the next issue.
                                    issuedMotaAgainstSarna = false;
                                }
                                else
                                {
                                    // The user sees the connectivity message, and the form keeps
                                    // its entries so the save can be retried.
                                    chkCommon.MsgInternetConnectivity();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns how many of the requested bags can be taken from the stock column chosen by
        /// bagstype, as a decimal string, or "ZERO" when none can. The result is reduced by the
        /// txtJute1213 amount when that is positive and smaller. paddyvariety does not affect the
        /// result.
        /// </summary>
        public string chkBagsStockVarietyWiseHDPE(string paddyvariety, string bagstype, decimal bagsVal)
        {
            string returnVal = string.Empty;
            string returnName = string.Empty;
            decimal valueToReturn = 0;
            // Merging dtBagsStockAvbl into a new DataSet gives a copy to read, so the lookups
            // below work on Tables[0] of that DataSet rather than on the form's table.
            DataSet mergeDS = new DataSet();
            mergeDS.Merge(dtBagsStockAvbl);
            if (mergeDS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = mergeDS.Tables[0].Rows[0];
                // Each JUTE key reads the column named one season earlier, for example "JUTE1516"
                // reads JUTE1415 and "JUTE1920" reads JUTE1819. "HDPEBAGS" reads KisanBags. An
                // unmatched key, or an empty table, leaves the stock at 0 and so returns "ZERO".
                if (bagstype.Equals("JUTE1516"))
                {
                    valueToReturn = Convert.ToDecimal(dr["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    valueToReturn = Convert.ToDecimal(dr["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    valueToReturn = Convert.ToDecimal(dr["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    valueToReturn = Convert.ToDecimal(dr["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    valueToReturn = Convert.ToDecimal(dr["JUTE1819"].ToString());
                }


                else if (bagstype.Equals("MILLERBAGS"))
                {
                    valueToReturn = Convert.ToDecimal(dr["MillerBags"].ToString());
                }


                else if (bagstype.Equals("PDSBAGS"))
                {
                    valueToReturn = Convert.ToDecimal(dr["PDSBags"].ToString());
                }

                else if (bagstype.Equals("HDPEBAGS"))
                {
                    valueToReturn = Convert.ToDecimal(dr["KisanBags"].ToString());
                }

                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    valueToReturn = Convert.ToDecimal(dr["JuteBagsOld"].ToString());
                }

            }

            // The result is capped at the available stock. Example: stock 500 and request 300
            // gives "300"; stock 200 and request 300 gives "200"; stock 0 gives "ZERO".
            if (valueToReturn > 0 && valueToReturn >= bagsVal)
            {

                returnVal = Convert.ToString(bagsVal);
            }
            else if (valueToReturn > 0 && valueToReturn < bagsVal)
            {
                returnVal = Convert.ToString(valueToReturn);
                // When the capped stock equals the value in txtJute1415, "ZERO" is returned
                // instead of that stock amount.
                if (valueToReturn == Convert.ToDecimal(txtJute1415.Text))
                    returnVal = "ZERO";
            }
            else
            {
                returnVal = "ZERO";
            }
            // A positive txtJute1213 amount is taken off the result only when the result is
            // larger. Example: result 300 with 100 gives "200", while result 80 with 100 stays
            // "80".
            if (!returnVal.Equals("ZERO"))
            {
                if (Convert.ToDecimal(txtJute1213.Text) > 0)
                {
                    if (Convert.ToDecimal(returnVal) > Convert.ToDecimal(txtJute1213.Text))
                    {
                        returnVal = Convert.ToString(Convert.ToDecimal(returnVal) - Convert.ToDecimal(txtJute1213.Text));
                        if(Convert.ToDecimal(returnVal) <= 0)
                        {
                             returnVal = "ZERO";
                        }
                    }
                }

            }
            // Callers must test for the literal "ZERO" before parsing the result as a number.
            return returnVal;
        }
    }
}
