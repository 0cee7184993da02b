/*
 * Handles the screen that issues paddy from the purchase centre to a miller against a delivery
 * order, mostly through calls to socService and chkCommon. A gate pass or a typed order number
 * leads btnDOSearch_Click to fetch the centre's stock (dtStockAvbl), its lock row (dtPCStatus) and
 * the order (dtDeliveryOrder). Choosing the order then runs fillDataOfDOnMiller, which fills
 * quantities, representatives and the two bag grids. The weight boxes' Leave handlers turn each
 * weight into a bag count and check it against stock and the order. btnSave_Click repeats those
 * checks, enforces the new/old bag split and sends the issue online, reading the first rows of the
 * tables the search filled.
 */
#region Using_Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.OleDb;
using System.Net.NetworkInformation;

#endregion

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePass : Form
    {
        /// <summary>
        /// Runs a chain of checks, each of which shows a message and stops, and saves online only
        /// after the user confirms. The checks run in this order: the cmbHamali choice, the issue
        /// date, the order, the representative, weights against bag counts, grid totals against
        /// txtNewBags, the new/old split, the truck details, the order's validity and dates, and
        /// finally the order's remaining quantity per variety.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The placeholder item counts as no choice; btnNew_Click selects it for every new
            // issue, so a choice must be made each time.
            if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--" )
            {
                System.Windows.Forms.MessageBox.Show("ट्रक मे धान लोडिंग की हमली  व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ","सोसायटी सॉफ्टवेयर");
            }
            else
            {
                // Totals of the counts typed in column 1 of the new-bag and old-bag grids; they
                // are summed below and must match txtNewBags and, where a split applies, the
                // computed shares.
                int totNewBagsUsed = 0;
                int totOldBagsUsed = 0;

                // Only the date part is compared, so any day up to today is allowed; a later day
                // is refused and focus goes back to the date picker.
                if (DateOfIssue.Value.Date > DateTime.Today)
                {
                    System.Windows.Forms.MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                    DateOfIssue.Focus();
                    return;
                }
                else if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
                {
                    System.Windows.Forms.MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }
                else
                {
                    // A representative is required only when the server's representative list came
                    // back with FStatus SUCCESS. fillDataOfDOnMiller sets dtMillerRepresentative
                    // to null before fetching, so a failed fetch skips this check entirely.
                    if (dtMillerRepresentative != null)
                    {
                        if (dtMillerRepresentative.Rows.Count > 0)
                        {
                            if (dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                if (cmbMillerRepName.Text == "" || cmbMillerRepName.Text == "--चुनिये--")
                                {
                                    System.Windows.Forms.MessageBox.Show("परिवहनकर्ता का नाम चुनिये  | ", "सोसायटी सॉफ्टवेयर ");
                                    return;
                                }
                            }
                        }
                    }

                    // Each variety with a weight above zero needs a bag count. The checks run
                    // mota, patla, sarna and stop at the first failure. Convert.ToInt16 limits a
                    // bag box to 32767.
                    if (Convert.ToSingle(txtMotaWt.Text)> 0 &&Convert.ToInt16(txtMotaBags.Text) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                        return;
                    }
                    else if (Convert.ToSingle(txtPatlaWt.Text)> 0 &&Convert.ToInt16(txtPatlaBags.Text) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                        return;
                    }
                    else if (Convert.ToSingle(txtSarnaWt.Text) > 0 && Convert.ToInt16(txtSarnaBags.Text) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                        return;
                    }
                    else if (Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
                        return;
                    }
                    else
                    {
                        #region Calculation_Of_Total_Number_Of_New_And_Old_BAgs
                        // Column 1 of each grid holds the count typed by the user;
                        // fillDataOfDOnMiller starts every row at "0", so untouched rows add
                        // nothing.
                        for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                        {
                            totNewBagsUsed += Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                        }
                        for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                        {
                            totOldBagsUsed += Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                        }
                        #endregion

                        // The grid totals must equal txtNewBags, which the weight and bag Leave
                        // handlers set to the sum of the three varieties' bag counts. Example: 250
                        // mota bags and 50 patla bags give txtNewBags 300, so the new and old
                        // grids together must add up to exactly 300.
                        if (totNewBagsUsed + totOldBagsUsed > Convert.ToInt16(txtNewBags.Text))
                        {
                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                        else if (totNewBagsUsed + totOldBagsUsed < Convert.ToInt16(txtNewBags.Text))
                        {
                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                        else if (totNewBagsUsed + totOldBagsUsed != Convert.ToInt16(txtNewBags.Text))
                        {
                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण सही नहीं हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                            return;
                        }
                        else
                        {
                            #region 815 update
                            // The split rule depends on the ISSUETOMILLER value in the centre's
                            // lock row. With YES the split is gated by calculatedoddevenbagsNew()
                            // and the two grid captions are rewritten with the required
                            // percentages.
                            if (dtPCStatus.Rows[0]["ISSUETOMILLER"].ToString().Equals("YES"))
                            {

                                // When calculatedoddevenbagsNew() returns false no split is
                                // enforced for this issue and both captions are blanked in the
                                // else part.
                                if (calculatedoddevenbagsNew())
                                {

                                    // intNewBags is the total bags of this issue; MILLRNEW and
                                    // MILLROLD are the fractions of it that must be new and old
                                    // bags, read as text and passed through
                                    // replaceIfEmptyStringWithZero.
                                    int intNewBags = Convert.ToInt16(txtNewBags.Text);
                                    string millrNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                    string millrOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

                                    // The caption's percent is the two characters after the
                                    // decimal point: "0.6" is padded to "0.60" and shows 60%,
                                    // "0.55" shows 55%. "0.100" is written as 100% and "OPEN"
                                    // blanks the caption.
                                    if (millrNew.Equals("0.100"))
                                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                                    else
                                        if (millrNew.Equals("OPEN"))
                                            groupBox5.Text = " ";
                                        else
                                            groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + millrNew.PadRight(4, '0').Substring(2, 2) + "%";


                                    // The same caption rule, applied to the old-bag group box with
                                    // MILLROLD.
                                    if (millrOld.Equals("0.100"))
                                        groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                                    else
                                        if (millrOld.Equals("OPEN"))
                                            groupBox1.Text = " ";
                                        else
                                            groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + millrOld.PadRight(4, '0').Substring(2, 2) + "% ";




                                    // The shares are form fields, not locals, so the last computed
                                    // split stays set after this handler returns.
                                    sixtyperbags = 0;
                                    fourtyperbags = 0;

                                    // A rate of "0.100" gives that side every bag; any other rate
                                    // gives total × rate rounded by Math.Round, which rounds
                                    // halves to the nearest even number. Example: 300 bags at 0.60
                                    // give 180 new and at 0.40 give 120 old.
                                    if (millrNew.Equals("0.100"))
                                        sixtyperbags = intNewBags;
                                    else
                                        sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(millrNew)));

                                    if (millrOld.Equals("0.100"))
                                        fourtyperbags = intNewBags;
                                    else
                                        fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(millrOld)));

                                    //this is to work on the 59.5 and  40.5 , 60.5 and 39.5 Fractions , It is in change of 0.55 & it should be 59.5+40.5 = 99 to 100
                                    int fractionNew = intNewBags - (sixtyperbags + fourtyperbags);
                                    // fractionNew is the bags left over after rounding and difper
                                    // the gap between the two shares. Example with rates 0.5 and
                                    // 0.5: 9 bags give 4 and 4 (4.5 rounds to even), fractionNew
                                    // is 1 and old becomes 5; 11 bags give 6 and 6, difper is 0
                                    // and the sum 12 exceeds 11, so new drops to 5.
                                    int difper = sixtyperbags - fourtyperbags;
                                    // A shortfall of exactly one bag goes to the old share.
                                    // Otherwise, when the shares are equal and their sum differs
                                    // from the total, one bag is taken off the new share; any
                                    // other gap is left as it is.
                                    if (fractionNew == 1)
                                    {
                                        fourtyperbags = fourtyperbags + 1;
                                    }
                                    else if (difper == 0)
                                    {
                                        if ((sixtyperbags + fourtyperbags == intNewBags))
                                        { /* Do nothing condtion is true*/ }
                                        else
                                        {
                                            sixtyperbags = sixtyperbags - 1;
                                        }
                                    }



                                    // The split is checked for each variety that carries weight,
                                    // but always against the combined grid totals, so any of the
                                    // three blocks can stop the save with the same message naming
                                    // the required counts.
                                    if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                    {
                                        // When this issue takes exactly the whole available stock
                                        // of the variety, the split check is skipped, so that lot
                                        // may go out in any new/old mix.
                                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                        { /* Do nothing condtion is true*/ }
                                        else
                                        {
                                            // Both grid totals must equal the computed shares; the
                                            // message tells the user the exact new and old counts
                                            // to type.
                                            if (!(Convert.ToInt16(totNewBagsUsed) == sixtyperbags))
                                            {
                                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;

                                            }
                                            if (!(fourtyperbags == Convert.ToInt16(totOldBagsUsed)))
                                            {
                                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                    }

                                    // The same rule for patla, where issuing the whole
                                    // Paddy_Patla_Patla stock skips the check.
                                    if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                                    {
                                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                                        { /* Do nothing condtion is true*/ }
                                        else
                                        {
                                            if (!(Convert.ToInt16(totNewBagsUsed) == sixtyperbags))
                                            {
                                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                            if (!(fourtyperbags == Convert.ToInt16(totOldBagsUsed)))
                                            {
                                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                    }

                                    // The same rule for sarna, where issuing the whole
                                    // Paddy_Sarna_Sarna stock skips the check.
                                    if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                                    {
                                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text))
                                        { /* Do nothing condtion is true*/ }
                                        else
                                        {
                                            if (!(Convert.ToInt16(totNewBagsUsed) == sixtyperbags))
                                            {
                                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                            if (!(fourtyperbags == Convert.ToInt16(totOldBagsUsed)))
                                            {
                                                System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Blank captions show that no split is required for this
                                    // issue.
                                    groupBox5.Text = " ";
                                    groupBox1.Text = " ";
                                }

                            }
                            else
                            {

                                // This branch applies the split without the
                                // calculatedoddevenbagsNew() gate and leaves the captions
                                // unchanged. It corrects a shortfall of one, by adding it to old
                                // bags, and an equal-split overshoot of one, by taking it off new.
                                int intNewBags = Convert.ToInt16(txtNewBags.Text);
                                // The rates are read the same way as in the gated branch, from the
                                // first row of dtPCStatus.
                                string millrNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                string millrOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

                                sixtyperbags = 0;
                                fourtyperbags = 0;

                                // Here "OPEN" sets that share to the count already typed in its
                                // grid, so that side is compared with itself unless a one-bag
                                // correction below moves it; "0.100" still gives that side the
                                // whole total.
                                if (millrNew.Equals("0.100"))
                                    sixtyperbags = intNewBags;
                                else if (millrNew.Equals("OPEN"))
                                    sixtyperbags = totNewBagsUsed;
                                else
                                    sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(millrNew)));

                                // The old-bag share follows the same three cases with MILLROLD and
                                // the old grid's total.
                                if (millrOld.Equals("0.100"))
                                    fourtyperbags = intNewBags;
                                else if (millrOld.Equals("OPEN"))
                                    fourtyperbags = totOldBagsUsed;
                                else
                                    fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(millrOld)));

                                //this is to work on the 59.5 and  40.5 Fractions , It is in change of 0.5 & it should be 59.5+40.5 = 100
                                int fractionNew = intNewBags - (sixtyperbags + fourtyperbags);

                                // Example with rates 0.5 and 0.5: 7 bags round to 4 and 4 (3.5
                                // goes to even 4), fractionNew is -1 and the shares are equal, so
                                // new becomes 3 and 3 + 4 = 7. Unequal shares that overshoot by
                                // one are left unchanged.
                                if (fractionNew == 1)
                                {
                                    fourtyperbags = fourtyperbags + 1;
                                }
                                else if (fractionNew == -1 && sixtyperbags == fourtyperbags)
                                {
                                    sixtyperbags = sixtyperbags - 1;
                                }


                                // These three blocks repeat the gated branch's per-variety checks,
                                // with this branch's shares, including the skip when the whole
                                // stock of a variety is issued.
                                if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                    { /* Do nothing condtion is true*/ }
                                    else
                                    {
                                        if (!(Convert.ToInt16(totNewBagsUsed) == sixtyperbags))
                                        {
                                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;

                                        }
                                        if (!(fourtyperbags == Convert.ToInt16(totOldBagsUsed)))
                                        {
                                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                }

                                if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                                    { /* Do nothing condtion is true*/ }
                                    else
                                    {
                                        if (!(Convert.ToInt16(totNewBagsUsed) == sixtyperbags))
                                        {
                                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!(fourtyperbags == Convert.ToInt16(totOldBagsUsed)))
                                        {
                                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }

                                }

                                if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text))
                                    { /* Do nothing condtion is true*/ }
                                    else
                                    {
                                        if (!(Convert.ToInt16(totNewBagsUsed) == sixtyperbags))
                                        {
                                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!(fourtyperbags == Convert.ToInt16(totOldBagsUsed)))
                                        {
                                            System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                }

                            }
                            #endregion

                            // From here each failed check shows a message and ends the else-if
                            // chain, leaving the form as typed; only the expired-order case also
                            // clears the form and locks Save.
                            if (txtTransporterName.Text == "" || txtTransporterName.Text == null)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtTruckNo.Text == "" || txtTruckNo.Text == null || txtTruckNo.Text.Length < 8)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtTruckOwnerName.Text == "" || txtTruckOwnerName.Text == null)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtDriverName.Text == "" || txtDriverName.Text == null)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (toCheckDOValidity == true && (Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < DateTime.Today))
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
                                // The order's quantities per variety; the totals below add what
                                // was already given against the order to this issue's weights.
                                decimal doPaddyMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                                decimal doPaddyPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                                decimal doPaddySarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);

                                decimal totalMotaIssuedForDO = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                                decimal totalPatlaIssuedForDO = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                                decimal totalSarnaIssuedForDO = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);

                                // If any variety would pass its ordered quantity the save stops.
                                // Example: order 500.00 mota, 420.00 already given and 100.00
                                // typed make 520.00, which is refused. The weight Leave handlers
                                // warn of the same case but keep the typed weight, so this is
                                // where it is enforced.
                                if (totalMotaIssuedForDO > doPaddyMota || totalPatlaIssuedForDO > doPaddyPatla || totalSarnaIssuedForDO > doPaddySarna)
                                {
                                    System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                }
                                else if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // doObj carries the order's running totals; its DONumber comes
                                    // from the combo's value, which btnDOSearch_Click binds to the
                                    // DONumber column.
                                    doObj.DONumber = cmbDONumber.SelectedValue.ToString();

                                    double motaWt = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                    double sarnaWt = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                    double HasGivenMotaWt = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                    double HasGivenSarnaWt = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                    double MotaWt = Convert.ToDouble(txtMotaWt.Text);
                                    double SarnaWt = Convert.ToDouble(txtSarnaWt.Text);
                                    // In the usual case each running total is what was given
                                    // before plus this issue, for the bags and weights of all
                                    // three varieties, kept as text.
                                    if (!issuedMotaAgainstSarna || totalMotaIssuedForDO <= doPaddyMota)
                                    {
                                        doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                        doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                        doObj.HasGvnPadyMotaW = totalMotaIssuedForDO.ToString();
                                        doObj.HasGvnPadyPatlaW = totalPatlaIssuedForDO.ToString();
                                        doObj.HasGvnPadySarnaW = totalSarnaIssuedForDO.ToString();
                                    }
                                    else
                                    {
                                        doObj.HasGvnPadySarnaW = Convert.ToString(HasGivenSarnaWt + SarnaWt + MotaWt - motaWt + HasGivenMotaWt);
                                        doObj.HasGvnPadyPatlaW = totalPatlaIssuedForDO.ToString();
                                        doObj.HasGvnPadyMotaW = Convert.ToString(motaWt);
                                        doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                        int NumofBagsMotaAdd = CommonTasks.numOfGunnyBagsUsed((Convert.ToDouble(motaWt)) );
                                        doObj.HasGvnPadySarnaB = Convert.ToString(((Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text)+Convert.ToDouble(txtMotaBags.Text) +Convert.ToDouble( txtHasGivenMotaBags.Text)  )- NumofBagsMotaAdd));
                                    }
                                    // The order is marked complete ("1") only when every variety's
                                    // given-plus-issued weight reaches its ordered quantity; a
                                    // variety ordered at 0.00 always meets this part of the test.
                                    if (Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) &&
                                        Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) &&
                                        Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                                    {
                                        doObj.Completed = "1";
                                    }
                                    else { doObj.Completed = "0"; }

                                    #region Save_And_Issue_To_Miller_Online
                                    // Saving needs a connection; without one only the connectivity
                                    // message is shown and nothing is sent or stored.
                                    if (chkCommon.fnChkInternetConn())
                                    {
                                        // dtVals comes from getValuesForIssueToMillerOnline() and
                                        // dtBags is the IssueBags table of grid counts; both go to
                                        // the server together under the IM_NEW call.
                                        System.Data.DataTable dtVals = getValuesForIssueToMillerOnline();
                                        System.Data.DataTable dtBags =getValuesOForIssueBag_Grid();
                                        bool saved = false;

                                        #region Calling_Stored_Procedure_IM_NEW
                                        // When dtVals is null or has no rows nothing is sent and
                                        // saved stays false, so the form is left filled.
                                        if (dtVals != null)
                                        {
                                            if (dtVals.Rows.Count > 0)
                                            {
                                                string mRemark = string.Empty;
                                                // Any exception from the export is swallowed and
                                                // leaves mRemark empty, which the next test treats
                                                // as a failed save.
                                                try
                                                {
                                                    mRemark = chkCommon.SelectedwebdbExport("IM_NEW", dtVals, dtBags);
                                                }
                                                catch (Exception) { }

                                                // The remark decides the outcome: WSFAIL, empty, a
                                                // DMISSUE- message, NOGPS or TRUCKWRONG leave saved
                                                // false, and any other text is taken as the new DM
                                                // number.
                                                if (mRemark.Equals("WSFAIL") || string.IsNullOrEmpty(mRemark))
                                                {
                                                    System.Windows.Forms.MessageBox.Show("मिल को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else if (mRemark.StartsWith("DMISSUE-"))
                                                {
                                                    // The text after the DMISSUE- prefix, trimmed, is
                                                    // shown as an information message.
                                                    string dmId1 = mRemark.Substring(("DMISSUE-").Length).Trim();
                                                    System.Windows.Forms.MessageBox.Show(dmId1, "सूचना", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                                }
                                                else if (mRemark.Equals("NOGPS"))
                                                {
                                                    // NOGPS and TRUCKWRONG are refusals about the truck
                                                    // number in txtTruckNo; the message names that truck
                                                    // and the form stays filled.
                                                    System.Windows.Forms.MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है" + " ," + "अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else if (mRemark.Equals("TRUCKWRONG"))
                                                {
                                                    System.Windows.Forms.MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित डिलीवरी ऑर्डर के लिये मिलर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है" + " ," + "अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" मिल को जारी डी एम क्रमांक : " + mRemark + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                    // Only this path sets saved and calls
                                                    // doObj.update(), after the success message has been
                                                    // shown.
                                                    saved = true;
                                                    doObj.update();
                                                }
                                            }
                                        }
                                        #endregion

                                        // The steps from here run only after a saved issue. They
                                        // stamp the registry time, lock the form and reset it.
                                        if (!saved)
                                            return;
                                        new RegistryAccess().setDTKey(DateTime.Now);
                                        btnSave.Enabled = false;
                                        btnNew.Enabled = true;

                                        ControlEnableFalse();
                                        // The gate pass just used is read from cmbReceiptNo before
                                        // getActiveTokenNumbers unbinds and rebinds the combo, so
                                        // the refreshed list leaves that pass out.
                                        getActiveTokenNumbers(cmbReceiptNo.SelectedValue.ToString());
                                        #region New_Code
                                        // clearText resets the boxes and grids; the search box,
                                        // the representative list and the mill label are reset
                                        // here because clearText leaves them as they were.
                                        clearText(); txtDOSearch.Text = "";
                                        cmbMillerRepName.DataSource = null; lblMillerRepName.Visible = false;cmbMillerRepName.Visible = false;
                                        lblMillName.Text = " Mill Name";

                                        // issuedMotaAgainstSarna is reset so the next issue starts
                                        // with it false.
                                        issuedMotaAgainstSarna=false;
                                        #endregion
                                    }
                                    #endregion
                                    #region Save_And_Issue_To_Miller_Offline
                                    else
                                    {
                                        chkCommon.MsgInternetConnectivity();
                                    }
                                    #endregion
                                }
                            }
                        }

                    }
                }
            }
        }

        #region Bags_Type_And_Stock_Validation
        /// <summary>
        /// Returns, as text, how many of bagsVal bags can come from the stock of bagstype, or
        /// "ZERO" when none can. The stock is read from the first row of the table that Merge puts
        /// into ds3 from dtBagsStockAvbl; an unknown bagstype or an empty table leaves the stock at
        /// 0 and the answer "ZERO".
        /// </summary>
        public string chkBagsStockVarietyWiseHDPE(string paddyvariety, string bagstype, decimal bagsVal)
        {
            string bagsVarietynew = string.Empty;
            string oldbagsvariety = string.Empty;

            decimal bagsAvbl = 0;
            DataSet ds3 = new DataSet();
            ds3.Merge(dtBagsStockAvbl);
            if (ds3.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds3.Tables[0].Rows[0];
                // Each bag type picks one column of the stock row as listed; for the JUTE seasons,
                // HDPEBAGS and MILLERBAGSOLD the column name differs from the type name.
                if (bagstype.Equals("JUTE1516"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTE1819"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTELAST3YR"].ToString());
                }
                else if (bagstype.Equals("HDPELAST2YR"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["HDPELAST2YR"].ToString());
                }
                else if (bagstype.Equals("HDPEUSEDLAST2YR"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["HDPEUSEDLAST2YR"].ToString());
                }
            }

            // Enough stock returns bagsVal itself; partial stock returns what is there, except
            // that stock equal to txtJute1415's count gives "ZERO"; no stock gives "ZERO".
            // Example: 300 asked with 200 in stock gives "200".
            if (bagsAvbl > 0 && bagsAvbl >= bagsVal)
            {
                bagsVarietynew = Convert.ToString(bagsVal);
            }
            else if (bagsAvbl > 0 && bagsAvbl < bagsVal)
            {
                bagsVarietynew = Convert.ToString(bagsAvbl);
                if (bagsAvbl == Convert.ToDecimal(txtJute1415.Text)) bagsVarietynew = "ZERO";
            }
            else
            {
                bagsVarietynew = "ZERO";
            }


            /*****************Jute1213 modification********************/


            if (bagsVarietynew.Equals("ZERO"))
            {
                // do nothing;
            }
            else
            {
                // A count above zero in txtJute1213 is then taken off any answer larger than it.
                // Example: "200" with txtJute1213 at 50 gives "150"; an answer of 40 with
                // txtJute1213 at 50 stays "40".
                if (Convert.ToDecimal(txtJute1213.Text) > 0)
                {
                    if (Convert.ToDecimal(bagsVarietynew) > Convert.ToDecimal(txtJute1213.Text))
                    {
                        bagsVarietynew = Convert.ToString(Convert.ToDecimal(bagsVarietynew) - Convert.ToDecimal(txtJute1213.Text));

                        if (Convert.ToDecimal(bagsVarietynew) <= 0)
                        {
                            bagsVarietynew = "ZERO";
                        }
                    }
                }
            }

            /****************************************************************************/

            return bagsVarietynew;
        }

        /// <summary>
        /// Reads the same stock column for bagstype as chkBagsStockVarietyWiseHDPE and returns
        /// false only when bagsval exceeds it. An unknown type or an empty stock table counts as 0
        /// stock, so any positive request fails and a request of 0 passes.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            bool chk = true;
            string bagsvariety = string.Empty;

            decimal bagsAvbl = 0;
            DataSet ds3 = new DataSet();
            ds3.Merge(dtBagsStockAvbl);
            if (ds3.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds3.Tables[0].Rows[0];
                if (bagstype.Equals("JUTE1516"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTE1415"].ToString());

                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTE1516"].ToString());

                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTE1617"].ToString());

                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTE1718"].ToString());
                  
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTE1819"].ToString());

                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["MillerBags"].ToString());

                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["PDSBags"].ToString());

                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["KisanBags"].ToString());

                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JuteBagsOld"].ToString());

                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["HDPECurrentNew"].ToString());

                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["JUTELAST3YR"].ToString());
                }
                else if (bagstype.Equals("HDPELAST2YR"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["HDPELAST2YR"].ToString());
                }
                else if (bagstype.Equals("HDPEUSEDLAST2YR"))
                {
                    bagsAvbl = Convert.ToDecimal(dr["HDPEUSEDLAST2YR"].ToString());
                }
            }

            // Equal to the stock passes; one bag over fails. Example: 120 in stock passes a
            // request of 120 and refuses 121.
            if (bagsval > bagsAvbl)
            {

                chk = false;
            }
            return chk;
        }
        #endregion

        /// <summary>
        /// Resets the quantity, bag-type, truck and driver boxes: counts and given weights to "0",
        /// ordered quantities to "0.00", names and truck parts to empty. The issue number, order,
        /// miller code and grids are left as they are; cmbDONumber_SelectionChangeCommitted calls
        /// this before refilling the order's details.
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
        /// Resets everything clearWtAndBagsText does, plus the issue number, miller code and the
        /// order and representative combo texts, and empties both bag grids and ddlPaddy's list.
        /// The search box, the representative list's data and the mill label are not touched here.
        /// </summary>
        private void clearText()
        {
            txtIssueNo.Text = "";
            // The placeholder text is what btnSave_Click treats as no order or representative
            // chosen.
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

            // The grids stay empty until fillDataOfDOnMiller adds the bag types of the next order.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            ddlPaddy.DataSource = null;

        }

        /// <summary>
        /// Takes the old-bag count off the total in txtNewBags; an empty box counts as 0. Example:
        /// a total of 300 and 40 old bags leave 260.
        /// </summary>
        private void txtBagOld_Leave(object sender, System.EventArgs e)
        {
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        /// <summary>
        /// Bag count boxes use OnlyNumcheck on key press, while the weight boxes use Numcheck.
        /// </summary>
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
        /// Clears the quantity boxes, then fills the chosen order unless it is a special order
        /// whose miller-sent bags have not been received. btnDOSearch_Click also calls it directly
        /// after binding the combo, since setting SelectedIndex in code does not raise
        /// SelectionChangeCommitted.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clearWtAndBagsText();
            string strLifting = string.Empty;

            // Quantities are cleared even when the placeholder is chosen; the mill, miller code
            // and representative list are reset only for a real order.
            if (cmbDONumber.Text != "--चुनिये--")
            {
                cmbMillerRepName.DataSource = null;
                lblMillName.Text = "";
                txtMillerCode.Text = "";

                // For LiftingType "5" the fill waits on chkMillerBardanaRecvSpecialDO; a failed or
                // empty server answer counts as not received, so only the message is shown and the
                // order's details stay empty.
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
        /// A bag edit resets the old-bag count to 0 and makes txtNewBags the sum of the three
        /// varieties' bag counts. Convert.ToUInt16 limits each box to 65535 and the sum is taken as
        /// int. Example: 250 mota, 50 patla and 0 sarna give 300.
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
        /// Starts a new issue: clears the form, takes a number from generateNewIssueToMillNo(),
        /// enables the inputs and swaps New and Save, so Save stays enabled until a successful save
        /// or an expired order disables it again.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            clearText();
            txtIssueNo.Text = generateNewIssueToMillNo();
            ControlEnableTrue();
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            cmbDONumber.Focus();
            // The placeholder item makes btnSave_Click ask for a cmbHamali choice before anything
            // else.
            cmbHamali.SelectedItem = "--चुनिये--";
        }

        /// <summary>
        /// Formats the mota weight to two decimals, derives its bag count, then checks it against
        /// stock and the order. A failed proportion check in numOfPaddyPer40Bags clears both the
        /// weight and its bag box and stops.
        /// </summary>
        private void txtMotaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtMotaWt.Text == "")
            {
                // An emptied box becomes 0.00; its bag count is not recalculated here, and the
                // stock and order checks below then run with zero.
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // The typed weight is parsed and written back with two decimals, e.g. "100.5"
                // becomes "100.50", before any comparison.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // A weight below 1, or one equal to the whole Paddy_Mota_Mota stock, skips the
                // proportion check.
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
                // numOfGunnyBagsUsed turns the weight into a bag count, which goes to txtMotaBags
                // and into txtNewBags with the other two varieties. Unlike the bag Leave handlers,
                // this keeps txtOldBags as it is.
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text.ToString()));
                
                
                txtMotaBags.Text = bagsCalculated.ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }

            // The stock check depends on the order's PaddyType: "1" compares with Paddy_Mota_Mota
            // and "2" with Paddy_Mota_Mahamaya; other types skip it. Too much weight clears the
            // weight box and returns before the order and split checks.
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
            // Given plus typed is rounded to two places before comparing with the ordered
            // quantity, so tiny double errors in the sum do not trip it. It warns and refocuses
            // but keeps the weight; btnSave_Click refuses such a save.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text),2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }

            // When calculatedoddevenbagsNew() returns false both split captions are blanked,
            // matching what btnSave_Click does in the same case.
            if (!calculatedoddevenbagsNew()) 
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
               
            }


        }

        private void txtMotaWt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Same rule as the mota bag box: old bags reset to 0 and txtNewBags rebuilt from the three
        /// bag counts.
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
        /// Same steps as the mota weight, with the proportion check skipped for a weight below 1 or
        /// equal to the whole Paddy_Patla_Patla stock.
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
                // The patla bag count is derived from the weight and rolled into txtNewBags;
                // txtOldBags is left unchanged.
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text.ToString()));
                
                
                txtPatlaBags.Text = bagsCalculated.ToString();

                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
           
            // Patla stock depends on PaddyType: "3", "4" and "5" compare with Paddy_Patla_Patla,
            // Paddy_Patla_Hmt and Paddy_Patla_IR36 in turn. Too much weight clears the box,
            // refocuses and returns.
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

            // The same rounded order check as for mota: it warns and refocuses but keeps the
            // weight.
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
        /// Same rule as the other bag boxes: old bags reset to 0 and txtNewBags rebuilt from the
        /// three bag counts.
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
        /// Same steps as the mota weight, with the proportion check skipped for a weight below 1 or
        /// equal to the whole Paddy_Sarna_Sarna stock.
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
            // Only PaddyType "6" has a sarna stock check, against Paddy_Sarna_Sarna; too much
            // weight clears the box and returns.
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

            // The same rounded order check against the ordered sarna quantity; the weight is kept
            // and the save enforces it.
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

        /// <summary>
        /// The bag-type boxes each follow one pattern: OnlyNumcheck on key press, and a "0" written
        /// in when the box is left empty.
        /// </summary>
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
        /// An emptied box gets "0", the same value clearWtAndBagsText and clearText put there, so
        /// it never stays blank after focus leaves.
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



        /// <summary>
        /// Builds the "IssueBags" table of the bags typed in both grids: one row per bag type with
        /// a count above zero. BagFlag tells the new-bag grid (NEW) from the old-bag grid (OLD).
        /// </summary>
        private DataTable getValuesOForIssueBag_Grid()
        {
            // A new table is built on each call. The grids' columns, in the order
            // fillDataOfDOnMiller adds them, are 0 bag name, 1 count, 2 BagID, 3 stock shown and 4
            // stock column name.
            DataTable dtBags = new DataTable();
            dtBags.TableName = "IssueBags";
            dtBags.Columns.Add("IssueNo", typeof(string));
            dtBags.Columns.Add("BagID", typeof(string));
            dtBags.Columns.Add("BagType", typeof(string));
            dtBags.Columns.Add("Bags", typeof(string));
            dtBags.Columns.Add("BagFlag", typeof(string));
            dtBags.Columns.Add("StockColumnName", typeof(string));
            // Rows whose count is 0 or empty are left out; every row carries the issue number from
            // txtIssueNo and the bag's stock column name.
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                if (Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value) > 0)
                    dtBags.Rows.Add(txtIssueNo.Text, Convert.ToString(dataGridViewNewBags.Rows[i].Cells[2].Value), Convert.ToString(dataGridViewNewBags.Rows[i].Cells[0].Value), Convert.ToString(dataGridViewNewBags.Rows[i].Cells[1].Value), "NEW", Convert.ToString(dataGridViewNewBags.Rows[i].Cells[4].Value));
            }
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                if (Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value) > 0)
                    dtBags.Rows.Add(txtIssueNo.Text, Convert.ToString(dataGridViewoldBags.Rows[i].Cells[2].Value), Convert.ToString(dataGridViewoldBags.Rows[i].Cells[0].Value), Convert.ToString(dataGridViewoldBags.Rows[i].Cells[1].Value), "OLD", Convert.ToString(dataGridViewoldBags.Rows[i].Cells[4].Value));
            }
            return dtBags;
        }

        /// <summary>
        /// Fills the gate-pass list with the miller's gate passes that are still open for this
        /// centre, leaving out usedGatePassID, the one just issued against. The placeholder's value
        /// is "0".
        /// </summary>
        private void getActiveTokenNumbers(string usedGatePassID)
        {
            // A thrown fetch is swallowed and dtGatePass keeps its earlier value; the combo is
            // rebound only for a SUCCESS answer with rows.
            cmbReceiptNo.DataSource = null;
            try
            {
                dtGatePass = socService.getSelectedGatePassForMiller(GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
            if (dtGatePass.Rows.Count > 0 && dtGatePass.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                DataTable dtActive = new DataTable();
                dtActive.Columns.Add("TempGatePassID", typeof(string));
                dtActive.Columns.Add("GatePassText", typeof(string));
                // The placeholder row comes first with value "0", which
                // cmbReceiptNo_SelectionChangeCommitted ignores. Each other row shows pass ID,
                // order number and truck number joined by " - ".
                dtActive.Rows.Add("0", "--चुनिये--");
                foreach (DataRow dr in dtGatePass.Rows)
                {
                    // Only the pass whose TempGatePassID equals usedGatePassID is left out of the
                    // list.
                    if (!dr["TempGatePassID"].ToString().Equals(usedGatePassID))
                        dtActive.Rows.Add(dr["TempGatePassID"].ToString(), dr["TempGatePassID"].ToString() + " - " + dr["DONumber"].ToString() + " - " + dr["TruckNo"].ToString());
                }
                cmbReceiptNo.DisplayMember = "GatePassText";
                cmbReceiptNo.ValueMember = "TempGatePassID";
                cmbReceiptNo.DataSource = dtActive;
            }
        }

        /// <summary>
        /// Choosing a gate pass puts its delivery order in the search box and fetches that order,
        /// as the search button does on the screen without gate passes. The truck and its driver
        /// are the gate pass's (both boxes are read-only); they are set after the order's fill,
        /// which clears them.
        /// </summary>
        private void cmbReceiptNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbReceiptNo.SelectedValue.ToString() != "0")
            {
                DataRow drGatePass = null;
                // Looks the chosen pass up in dtGatePass, the table the list was built from; if
                // IDs repeat, the last matching row is kept.
                foreach (DataRow dr in dtGatePass.Rows)
                {
                    if (dr["TempGatePassID"].ToString().Equals(cmbReceiptNo.SelectedValue.ToString()))
                        drGatePass = dr;
                }
                txtDOSearch.Text = drGatePass["DONumber"].ToString();
                // Calls the search handler directly with this event's arguments, which fills the
                // order from the pass's DONumber.
                btnDOSearch_Click(sender, e);
                txtTruckNo.Text = drGatePass["TruckNo"].ToString();
                txtDriverName.Text = drGatePass["DriverName"].ToString();
            }
        }

        /// <summary>
        /// Starts with the inputs and Save disabled, lists every open gate pass and puts focus on
        /// New, so work begins with btnNew_Click.
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            ControlEnableFalse();
            btnSave.Enabled = false;
            getActiveTokenNumbers("");
            btnNew.Focus();
        }

        /// <summary>
        /// Fetches the centre's stock and lock state and the delivery order typed in txtDOSearch
        /// from the server. The order is put into cmbDONumber and chosen there, so its details fill
        /// as if the user had picked it.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            // The three tables are cleared before fetching, so a thrown stock fetch leaves an
            // empty table and the search ends without a message and without an order.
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
                    // Stock must report SUCCESS to go on; FAILED shows the server's MSG, and any
                    // other status shows nothing.
                    if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        try
                        {
                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        // A centre whose lock row says Finalize cannot fetch orders. dtPCStatus
                        // also supplies ISSUETOMILLER, MILLRNEW and MILLROLD for the save's bag
                        // split.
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
                        // Three outcomes: SUCCESS binds the order, any other status shows the
                        // server's MSG, and no rows shows a fixed message.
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
                            // A thrown or empty check lets the search go on; only a row whose
                            // FStatus is not SUCCESS stops it and shows its MSG.
                            if (dtPrevDO.Rows.Count > 0 && !dtPrevDO.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                MessageBox.Show(dtPrevDO.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                                return;
                            }
                            // The combo shows and returns DONumber; index 0 is selected and the
                            // selection handler is called by hand to fill the order's details.
                            cmbDONumber.DisplayMember = "DONumber";
                            cmbDONumber.ValueMember = "DONumber";
                            cmbDONumber.DataSource = dtDeliveryOrder;
                            cmbDONumber.SelectedIndex = 0;
                            cmbDONumber_SelectionChangeCommitted(cmbDONumber, e);
                        }
                        else if (dtDeliveryOrder.Rows.Count > 0)
                        {
                            MessageBox.Show(dtDeliveryOrder.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                        }
                        else
                        {
                            MessageBox.Show("डिलिवरी आर्डर की जानकारी प्राप्त नहीं हो पाई है | ", "सोसायटी सॉफ्टवेयर ");
                        }
                    }
                    else if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("FAILED"))
                    {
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
            // The details always come from the first row of dtDeliveryOrder, the table
            // btnDOSearch_Click filled for the one order searched.
            string strDONumber = cmbDONumber.SelectedValue.ToString();
            DataRow drDO = dtDeliveryOrder.Rows[0];
            // The order date is written as dd/MM/yyyy; btnSave_Click reads this text back for its
            // validity and date checks.
            txtDODate.Text = Convert.ToDateTime(drDO["DODate"].ToString()).ToString("dd/MM/yyyy");
            // Each ordered quantity is passed through replaceIfEmptyStringWithZero and formatted
            // to two decimals; the weight Leave handlers and the save compare against these boxes.
            txtAcceptedPaddyMota.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(drDO["AcceptedPaddyMota"].ToString())).ToString("0.00");
            txtAcceptedPaddyPatla.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(drDO["AcceptedPaddyPatla"].ToString())).ToString("0.00");
            txtAcceptedPaddySarna.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(drDO["AcceptedPaddySarna"].ToString())).ToString("0.00");
            lblpaddytype.Text = drDO["PaddyTypeName"].ToString();
            // An order that carries a last valid date is checked against it on save.
            toCheckDOValidity = drDO["DOValidityDate"].ToString() != "";
            // validityOfDO is the whole days from the order date to its last valid date. When the
            // order has none, validityOfDO keeps its earlier value but is not used, because
            // toCheckDOValidity is false.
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
            // Without a mill row the mill name and code stay empty, as
            // cmbDONumber_SelectionChangeCommitted left them.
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
            // Without a summary row the given-so-far boxes keep the zeros clearWtAndBagsText set;
            // with one, the weights are reformatted to two decimals and the bag counts copied as
            // text.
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
                // The bound list is a copy with a placeholder row (Rep_ID "0") inserted on top, so
                // dtMillerRepresentative itself keeps only the server rows that btnSave_Click
                // tests.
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
                // With no SUCCESS answer the representative list and its label are hidden, and the
                // save does not ask for one.
                cmbMillerRepName.DataSource = null;
                lblMillerRepName.Visible = false;
                cmbMillerRepName.Visible = false;
            }

            // The bag types used for this paddy go into the new-bag or the old-bag grid by their
            // flag, each with the stock the server holds for it.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            System.Data.DataTable dtBags = new System.Data.DataTable();
            try
            {
                // Bag types are fetched for the order's PaddyType; a thrown fetch leaves both
                // grids empty.
                dtBags = socService.getSocietyBagsTypeUsed_PaddyVariety(drDO["PaddyType"].ToString(), GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
            // Each grid row gets the Hindi bag name, a starting count of "0", BagID, stock and the
            // stock column name, the layout getValuesOForIssueBag_Grid and checkBagsOfGridRow read
            // by index.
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
            string strLifting = string.Empty;
            // Scans every order row and keeps the last match; no match returns an empty string,
            // which cmbDONumber_SelectionChangeCommitted handles as an ordinary order.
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
            System.Data.DataTable dtSpecialDO = new System.Data.DataTable();
            try
            {
                dtSpecialDO = socService.getSpecialDOBardanaRecv(DONumber);
            }
            catch (Exception)
            {
            }
            // A thrown call, an empty answer or any status other than SUCCESS counts as not
            // received.
            return dtSpecialDO.Rows.Count > 0 && dtSpecialDO.Rows[0]["FStatus"].ToString().Equals("SUCCESS");
        }

        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the online report form and asks it for the DOREPORT report.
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
            // The truck number is typed in four parts: parts 1 and 3 use OnlyChar and are
            // upper-cased on leave, parts 2 and 4 use OnlyNumcheck.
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
            // Part 1, trimmed, must have at least 2 characters; a shorter or empty part shows a
            // message and takes focus back, otherwise it is upper-cased.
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

        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            // Part 2, trimmed, must have at least 2 characters; it is not upper-cased.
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

        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            // Part 3 checks its length without trimming, so spaces count toward its 2 characters.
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

        private void txtTruck4_Leave(object sender, EventArgs e)
        {
            // Part 4, trimmed, must have at least 4 characters.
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

        /// <summary>
        /// The older bag-type boxes follow the same pattern as the others: OnlyNumcheck on key
        /// press and "0" when left empty.
        /// </summary>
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
            // Column 1 is the typed count and column 3 the stock shown beside it; an empty cell in
            // either counts as 0. Example: stock 120 and a typed 150 show the warning and reset
            // the count to "0"; a typed 80 is left as it is.
            DataGridViewRow dgvRow = dgvBags.Rows[rowIndex];
            string strBags = CommonTasks.replaceIfEmptyStringWithZero(Convert.ToString(dgvRow.Cells[1].Value).Trim());
            if (Convert.ToInt32(strBags) > Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(Convert.ToString(dgvRow.Cells[3].Value))))
            {
                MessageBox.Show("दिये जा रहे बारदानों की संख्या, स्कंध में उपलब्ध बारदानों से अधिक है , सही संख्या टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                strBags = "0";
            }
            // The cell is written only when its text changed, because writing raises
            // CellValueChanged again; the second pass finds the value equal and stops, so the
            // handler does not loop.
            if (!strBags.Equals(Convert.ToString(dgvRow.Cells[1].Value)))
                dgvRow.Cells[1].Value = strBags;
        }

        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the count column of a real row are checked; a RowIndex below 0 does
            // not refer to a data row.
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
            // Cell data errors are not thrown out of the grid; the count check in
            // checkBagsOfGridRow handles the values it reads.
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
            TextBox txtCell = e.Control as TextBox;
            if (txtCell != null)
            {
                // The grid reuses its editing TextBox across cells, so the handler is removed
                // before it is added, and it stays attached at most once.
                txtCell.KeyPress -= dataGridViewNewBags_KeyPress;
                txtCell.KeyPress += dataGridViewNewBags_KeyPress;
            }
        }

        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txtCell = e.Control as TextBox;
            if (txtCell != null)
            {
                // Same reuse rule for the old-bag grid's editing TextBox.
                txtCell.KeyPress -= dataGridViewoldBags_KeyPress;
                txtCell.KeyPress += dataGridViewoldBags_KeyPress;
            }
        }

        /// <summary>
        /// Key presses in the new-bag grid's edit box go through OnlyNumcheck, as the bag count
        /// boxes do.
        /// </summary>
        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Key presses in the old-bag grid's edit box go through OnlyNumcheck as well.
        /// </summary>
        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
    }
}
