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
        private void btnSave_Click(object sender, EventArgs e)
        {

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
                    // A representative name is required only when the representative lookup
                    // returned rows and its first row reports SUCCESS. With no rows, no name is
                    // asked for.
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
                    // A weight above zero with zero bags is refused per variety. Bag counts are
                    // parsed as Int16, so counts above 32767 throw here.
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
                        MessageBox.Show("कृपया धान के उप किस्म का प्रकार चुनिये!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {

                        // This is an else-if chain, so only the first variety with weight above
                        // zero is compared with Stock_Field, the figure chosen by GetSelectedStock
                        // for the selected sub variety.
                        if (Convert.ToSingle(txtMotaWt.Text) > 0)
                        {
                            if (Convert.ToDecimal(Convert.ToSingle(txtMotaWt.Text)) > Stock_Field)
                            {
                                MessageBox.Show(@"दर्ज की गई मात्रा " + Quantity + @" के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                // The offending weight is reset and the save stops, so the user
                                // has to re-enter it before the later checks run.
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
                        bagsTotal = 0;
                        // Column 1 of each bag grid holds the count. Empty cells convert to 0, so
                        // blank rows add nothing.
                        for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                        {
                            bagsTotal = bagsTotal + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                        }
                        bagsTotalold = 0;
                        for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                        {
                            bagsTotalold = bagsTotalold + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                        }

                        // The new plus old bag details must add up exactly to the total bag count
                        // typed in txtNewBags.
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
                            // The bag split is computed and checked only when
                            // calculatedoddevenbagsNew() returns true. Otherwise both group
                            // captions are blanked and no split is enforced.
                            if (dtPCStatus.Rows[0]["ISSUETOMILLER"].ToString().Equals("YES"))
                            {
                                if (calculatedoddevenbagsNew())
                                {
                                    int totalBags = Convert.ToInt16(txtNewBags.Text);
                                    string millNewPercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                    string millOldPercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

                                    if (millNewPercent.Equals("0.100"))
                                    {
                                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                                    }
                                    else if (millNewPercent.Equals("OPEN"))
                                    {
                                        groupBox5.Text = " ";
                                    }
                                    else { groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + millNewPercent.Substring(2, 2) + "%"; }

                                    if (millOldPercent.Equals("0.100"))
                                    {
                                        groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                                    }
                                    else if (millOldPercent.Equals("OPEN"))
                                    {
                                        groupBox1.Text = " ";
                                    }
                                    else { groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + millOldPercent.Substring(2, 2) + "% "; }

                                    // Both shares are reset before each calculation. They are
                                    // fields, so values from an earlier click would otherwise
                                    // carry over.
                                    sixtyperbags = 0;
                                    fourtyperbags = 0;

                                    if (millNewPercent.Equals("0.100"))
                                    {
                                        sixtyperbags = totalBags;
                                    }
                                    else
                                    {
                                        // The new-bag share is the total bag count times the
                                        // percentage string read as a fraction. Example: 23 bags
                                        // at "0.60" gives Math.Round(13.8) = 14, and at "0.40"
                                        // gives Math.Round(9.2) = 9, together 23. A value of
                                        // "0.100" bypasses the multiplication and takes the whole
                                        // count.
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
                                    // Odd bag counts can round both shares the same way. Example:
                                    // 25 bags at 0.50/0.50 gives Math.Round(12.5) = 12 for each,
                                    // since .NET rounds halves to even; diff is 1, so the old-bag
                                    // share becomes 13 and the shares add back up to 25.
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
                                    if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                    {
                                        // The new/old bag split is enforced only when the weight
                                        // differs from the whole available stock of that variety.
                                        // Issuing exactly the remaining stock skips the split
                                        // check, so the last lot can go out in whatever bags are
                                        // left.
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
                                else
                                {
                                    groupBox5.Text = " ";
                                    groupBox1.Text = " ";

                                }
                            }
                            else
                            {

                                int totalBags = Convert.ToInt16(txtNewBags.Text);
                                string millNewPercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                string millOldPercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());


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
                                // Unlike the branch above, there is no correction here when both
                                // shares round up, so an equal split of an odd count can leave the
                                // shares one bag above the total.
                                Int32 diff = totalBags - (sixtyperbags + fourtyperbags);

                                if (diff == 1)
                                {
                                    fourtyperbags++;
                                }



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

                            // The truck number is built from four parts and must reach 8
                            // characters in total.
                            txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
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
                                MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                                clearText();
                                btnSave.Enabled = false;
                                btnNew.Enabled = true;
                            }
                            else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                            {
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
                                // over its limit blocks the save.
                                JMGivenM = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                                JMGivenP = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                                JMGivenS = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);
                                if (JMGivenM > AcceptedPaddyMota || JMGivenP > AcceptedPaddyPatla || JMGivenS > AcceptedPaddySarna)
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                }
                                else
                                {
                                    // Nothing is written until the user confirms with Yes.
                                    if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        #region "Save"

                                        doObj.DONumber = cmbDONumber.SelectedValue.ToString();

                                        double ajm, aps;
                                        double jmgm, jmgs, wm, ws;

                                        ajm = Convert.ToDouble(txtAcceptedPaddyMota.Text);

                                        aps = Convert.ToDouble(txtAcceptedPaddySarna.Text);

                                        jmgm = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                        jmgs = Convert.ToDouble(txtHasGivenSarnaWt.Text);

                                        wm = Convert.ToDouble(txtMotaWt.Text);
                                        ws = Convert.ToDouble(txtSarnaWt.Text);
                                        if (!issuedMotaAgainstSarna)
                                        {
                                            // In normal mode, each variety's bag and weight totals
                                            // are the previous totals plus this issue.
                                            doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));

                                            doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                            doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));

                                            doObj.HasGvnPadyMotaW = JMGivenM.ToString();
                                            doObj.HasGvnPadyPatlaW = JMGivenP.ToString();
                                            doObj.HasGvnPadySarnaW = JMGivenS.ToString();
                                        }
                                        else
                                        {
                                            // When mota is issued against sarna, mota given is
                                            // capped at the accepted mota weight and the excess is
                                            // booked as sarna. Example: accepted mota 100, given
                                            // mota 80, this mota 30, sarna given 0 and sarna now 0
                                            // gives sarna = 0 + 0 + 30 - 100 + 80 = 10 and mota =
                                            // 100.
                                            doObj.HasGvnPadySarnaW = Convert.ToString((jmgs + ws + wm) - ajm + (jmgm));
                                            doObj.HasGvnPadyPatlaW = JMGivenP.ToString();
                                            doObj.HasGvnPadyMotaW = Convert.ToString(ajm);


                                            // In this mode, mota bags are recomputed from the
                                            // capped mota weight, not from typed counts. Sarna
                                            // bags are all bags typed for sarna and mota, less
                                            // those mota bags, so the total bag count is kept.
                                            doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                            doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                            int mb = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(ajm));
                                            // mb comes from the same accepted mota weight as the
                                            // mota bag count above, so the two bag figures stay
                                            // consistent.
                                            doObj.HasGvnPadySarnaB = (Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - mb));
                                        }

                                        // The order is marked complete only when all three
                                        // varieties have reached or passed their accepted weight.
                                        // One short variety keeps it open as "0".
                                        if (Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) && Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) && Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                                        {
                                            doObj.Completed = "1";
                                        }
                                        else
                                        {
                                            doObj.Completed = "0";
                                        }

                                        #region Save Data to Online Server

                                        // Without a connection nothing is saved or cleared, and
                                        // the entered data stays on the form.
                                        if (chkCommon.fnChkInternetConn())
                                        {
                                            DataTable dtissueToMillAllValues = getValuesForIssueToMillerOnline();

                                            DataTable dtIssueBagDetails = getValuesOForIssueBag_Grid();
                                            if (dtissueToMillAllValues != null && dtissueToMillAllValues.Rows.Count > 0)
                                            {
                                                string dmnumber = string.Empty;
                                                try
                                                {
                                                    // Any exception leaves dmnumber empty, which the
                                                    // next check reports as a failed save.
                                                    dmnumber = chkCommon.SelectedwebdbExport("IM_SubVariety", dtissueToMillAllValues, dtIssueBagDetails);
                                                }
                                                catch (Exception) { }
                                                // The server reply is either a failure code
                                                // ("WSFAIL"/empty), a message prefixed "DMISSUE-", a
                                                // truck rejection code, or otherwise the dispatch
                                                // number itself.
                                                if (dmnumber.Equals("WSFAIL") || string.IsNullOrEmpty(dmnumber))
                                                {
                                                    MessageBox.Show("मिल को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else if (dmnumber.StartsWith("DMISSUE-"))
                                                {
                                                    // Only the text after the prefix is shown; the
                                                    // prefix marks a server message, not a number.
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
                                                    MessageBox.Show(" मिल को जारी डी एम क्रमांक : " + dmnumber + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");

                                                }

                                            }

                                            // This reset runs whatever the server answered,
                                            // including failure, as long as the connection check
                                            // passed. The form is cleared and only New stays
                                            // enabled, so a failed issue has to be keyed in again.
                                            RegistryAccess clappCommon = new RegistryAccess();
                                            clappCommon.setDTKey(DateTime.Now);
                                            btnSave.Enabled = false;
                                            ControlEnableFalse();
                                            clearText();
                                            txtDOSearch.Text = "";
                                            btnNew.Enabled = true;
                                            btnNew.Focus();
                                            cmbMillerRepName.DataSource = null;
                                            lblMillerRepName.Visible = false;
                                            cmbMillerRepName.Visible = false;
                                            lblMillName.Text = " Mill Name";
                                            // The flag is cleared here so the next issue starts in
                                            // the normal cumulative mode.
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
        /// Returns how many bags of the given type can be taken from the stock row, as a number
        /// string, or "ZERO" when none can. The first row of dtBagsStockAvbl is the only row read.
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

                // Each JUTE key reads the column one step earlier than its own name, for example
                // "JUTE1516" reads JUTE1415. The other keys read the column of the same or a
                // mapped name. An unknown key leaves the stock at 0, which gives "ZERO".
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
            // Stock that covers the request returns the request in full. Partial stock returns
            // what is there. Example: stock 50 and request 80 gives "50".
            if (gunvalue > 0 && gunvalue >= bagsVal)
            {
                chkbags = Convert.ToString(bagsVal);
            }
            else if (gunvalue > 0 && gunvalue < bagsVal)
            {
                chkbags = Convert.ToString(gunvalue);
                // A partial amount equal to txtJute1415 is treated as nothing available.
                if (gunvalue == Convert.ToDecimal(txtJute1415.Text))
                    chkbags = "ZERO";
            }
            else
            {
                chkbags = "ZERO";
            }
            if (chkbags.Equals("ZERO")) { }
            else
            {
                // A positive txtJute1213 is subtracted from the amount when the amount exceeds it.
                // Example: "50" less 20 gives "30". An amount not above txtJute1213 is returned
                // unchanged.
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




    }
}
