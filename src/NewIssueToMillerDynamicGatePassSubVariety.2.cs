using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Management;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using SocietyModule;
namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePassSubVariety : Form
    {
        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली  व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
            }
            else
            {
                // Issue dates later than today are refused, and the check runs before any other
                // field. Earlier dates are accepted here, but a date before the DO date is refused
                // further down.
                if (DateOfIssue.Value.Date > System.DateTime.Today)
                {
                    MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                    DateOfIssue.Focus();
                    return;
                }


                if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
                {
                    MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
                }
                else
                {
                    // A transporter name is required only when the representative lookup came back
                    // with FStatus SUCCESS. With no rows, or any other status, the combo box may
                    // stay unset.
                    if (this.dtMillerRepresentative != null && this.dtMillerRepresentative.Rows.Count > 0)
                    {
                        if (this.dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            if (this.cmbMillerRepName.Text == "" || this.cmbMillerRepName.Text == "--चुनिये--")
                            {
                                System.Windows.Forms.MessageBox.Show("परिवहनकर्ता का नाम चुनिये  | ", "सोसायटी सॉफ्टवेयर ");
                                return;
                            }
                        }
                    }
                    // All weight and bag boxes must hold numbers, or these conversions throw. A
                    // variety with a weight needs a bag count above zero, and at least one variety
                    // must have some weight.
                    if (Convert.ToSingle(txtMotaWt.Text) > 0 && Convert.ToInt16(this.txtMotaBags.Text) == 0)
                    {
                        MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                    }
                    else if (Convert.ToSingle(txtPatlaWt.Text) > 0 && Convert.ToInt16(this.txtPatlaBags.Text) == 0)
                    {
                        MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                    }
                    else if (Convert.ToSingle(txtSarnaWt.Text) > 0 && Convert.ToInt16(this.txtSarnaBags.Text) == 0)
                    {
                        MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                    }

                    else if ((Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text)) == 0)
                    {
                        MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
                    }
                    else
                    {
                        decimal stockQty;
                        string strselectedSaleableStock;
                        // GetSelectedStock supplies the available stock of the chosen sub-variety
                        // and its display name. It returns false when no sub-variety is chosen,
                        // and the save stops there.
                        if (!this.GetSelectedStock(out stockQty, out strselectedSaleableStock))
                        {
                            MessageBox.Show("कृपया धान के उप किस्म का प्रकार चुनिये!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Because these are else-if branches, only the first variety that has a
                        // weight above zero, checked in the order Mota, Patla, Sarna, is compared
                        // with stockQty. When the entry is over the stock, its weight box is reset
                        // to 0.00 so the user must type it again.
                        if (Convert.ToSingle(this.txtMotaWt.Text) > 0)
                        {
                            if (Convert.ToDecimal(Convert.ToSingle(this.txtMotaWt.Text)) > stockQty)
                            {
                                MessageBox.Show("दर्ज की गई मात्रा " + strselectedSaleableStock + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.txtMotaWt.Text = "0.00";
                                this.txtMotaWt.SelectionStart = this.txtMotaWt.Text.Length;
                                return;
                            }
                        }
                        else if (Convert.ToSingle(this.txtPatlaWt.Text) > 0)
                        {
                            if (Convert.ToDecimal(Convert.ToSingle(this.txtPatlaWt.Text)) > stockQty)
                            {
                                MessageBox.Show("दर्ज की गई मात्रा " + strselectedSaleableStock + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.txtPatlaWt.Text = "0.00";
                                this.txtPatlaWt.SelectionStart = this.txtPatlaWt.Text.Length;
                                return;
                            }
                        }
                        else if (Convert.ToSingle(this.txtSarnaWt.Text) > 0)
                        {
                            if (Convert.ToDecimal(Convert.ToSingle(this.txtSarnaWt.Text)) > stockQty)
                            {
                                MessageBox.Show("दर्ज की गई मात्रा " + strselectedSaleableStock + " के उपलब्ध स्टॉक से अधिक है!", "सोसायटी साफ्टवेयर", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.txtSarnaWt.Text = "0.00";
                                this.txtSarnaWt.SelectionStart = this.txtSarnaWt.Text.Length;
                                return;
                            }
                        }
                        // The second column of each bag grid holds a bag count. The new-bag and
                        // old-bag totals together must equal the total in txtNewBags before any
                        // split rule is checked.
                        int q = 0;
                        q = 0;
                        for (int a = 0, len = this.dataGridViewNewBags.Rows.Count; a < len; ++a)
                        {
                            q = q + Convert.ToInt32(dataGridViewNewBags.Rows[a].Cells[1].Value);
                        }
                        int r = 0;
                        r = 0;
                        for (int a = 0, len = this.dataGridViewoldBags.Rows.Count; a < len; ++a)
                        {
                            r = r + Convert.ToInt32(dataGridViewoldBags.Rows[a].Cells[1].Value);
                        }

                        // A mismatch in either direction gets its own message. The amounts are not
                        // saved until q + r equals the bag total exactly.
                        if ((q + r) > Convert.ToInt16(this.txtNewBags.Text))
                        {
                            MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                        }
                        else if ((q + r) < Convert.ToInt16(this.txtNewBags.Text))
                        {
                            MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                        }
                        else if ((q + r) != Convert.ToInt16(this.txtNewBags.Text))
                        {
                            MessageBox.Show("दिये जा रहे बारदानों का विवरण सही नहीं हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                        }
                        else
                        {
                            if (dtPCStatus.Rows[0]["ISSUETOMILLER"].ToString().Equals("YES"))
                            {
                                // When calculatedoddevenbagsNew returns false, no split is
                                // enforced and both captions are blanked before saving continues.
                                if (calculatedoddevenbagsNew())
                                {

                                    Int16 totalbagsnew = Convert.ToInt16(this.txtNewBags.Text);
                                    string newbagspercentage = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                    string oldbagspercentage = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());
                                    // "0.100" is handled on its own because Substring(2, 2) would
                                    // read "10" from it. Any other value such as "0.60" is shown
                                    // as "60%", which assumes exactly two digits after "0.".
                                    // "OPEN" leaves the caption blank.
                                    if (newbagspercentage.Equals("0.100"))
                                    {
                                        this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                                    }
                                    else if (newbagspercentage.Equals("OPEN"))
                                    {
                                        this.groupBox5.Text = " ";
                                    }
                                    else
                                    {
                                        this.groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + newbagspercentage.Substring(2, 2) + "%";
                                    }

                                    if (oldbagspercentage.Equals("0.100"))
                                    {
                                        this.groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                                    }
                                    else if (oldbagspercentage.Equals("OPEN"))
                                    {
                                        this.groupBox1.Text = " ";
                                    }
                                    else
                                    {
                                        this.groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + oldbagspercentage.Substring(2, 2) + "% ";
                                    }

                                    this.sixtyperbags = 0;
                                    this.fourtyperbags = 0;
                                    // At "0.100" the share is the whole bag count instead of the
                                    // product, so 100% new and 100% old can both be set at once.
                                    if (newbagspercentage.Equals("0.100"))
                                    {
                                        this.sixtyperbags = totalbagsnew;
                                    }
                                    else
                                    {
                                        // Worked example of the split with banker's rounding: 35
                                        // bags at "0.50"/"0.50" gives Math.Round(17.5) = 18 for
                                        // both, 36 in total, so the step below takes one off the
                                        // new share and leaves 17 new and 18 old. With 33 bags at
                                        // "0.60"/"0.40", 19.8 rounds to 20 and 13.2 rounds to 13,
                                        // which already adds up to 33.
                                        this.sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(this.txtNewBags.Text) * Convert.ToDouble(newbagspercentage)));
                                    }
                                    if (oldbagspercentage.Equals("0.100"))
                                    {
                                        this.fourtyperbags = totalbagsnew;
                                    }
                                    else
                                    {
                                        this.fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(this.txtNewBags.Text) * Convert.ToDouble(oldbagspercentage)));
                                    }

                                    // designRem is the count of bags lost to rounding. When one
                                    // bag is missing it always goes to the old share. For 25 bags
                                    // at 0.50/0.50, 12.5 and 12.5 both round to 12, so the old
                                    // share becomes 13.
                                    int designRem = totalbagsnew - (this.sixtyperbags + this.fourtyperbags);
                                    // A difference of zero means both shares rounded the same way.
                                    // If their sum then differs from the total, one bag is taken
                                    // off the new share, as in the 35-bag case.
                                    int checkDecimalRem = this.sixtyperbags - this.fourtyperbags;

                                    if (designRem == 1)
                                    {
                                        this.fourtyperbags = this.fourtyperbags + 1;
                                    }
                                    else if (checkDecimalRem == 0)
                                    {
                                        if (!(this.sixtyperbags + this.fourtyperbags).Equals(totalbagsnew))
                                        {
                                            this.sixtyperbags = this.sixtyperbags - 1;
                                        }
                                    }

                                        // When the weight issued equals the entire available stock
                                        // of that variety, the new/old split is not enforced; only
                                        // a partial issue has to match the computed shares. q is
                                        // the new-bag grid total and r the old-bag grid total.
                                        if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                        {
                                            if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                            {
                                            }
                                            else
                                            {
                                                if (Convert.ToInt16(q) != sixtyperbags)
                                                {
                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                                if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(r))
                                                {
                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                            }
                                        }//mota

                                        if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                                        {
                                            if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                                            {
                                            }
                                            else
                                            {
                                                if (Convert.ToInt16(q) != sixtyperbags)
                                                {
                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                                if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(r))
                                                {
                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                            }
                                        }//patla
                                        if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                                        {
                                            if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text))
                                            {
                                            }
                                            else
                                            {
                                                if (Convert.ToInt16(q) != sixtyperbags)
                                                {
                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                                if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(r))
                                                {
                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                            }
                                        }//sarna
                                          }//calculated 
                                else
                                {
                                    this.groupBox5.Text = " ";
                                    this.groupBox1.Text = " ";
                                }
                            }
                            else
                            {
                                // If the society status does not say YES for ISSUETOMILLER, the
                                // shares are still computed and enforced. Here the captions are
                                // not set, and only the missing-one-bag correction is applied, not
                                // the equal-shares correction.
                                Int16 totalbagsnew = Convert.ToInt16(this.txtNewBags.Text);
                                string newbagspercentage = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                string oldbagspercentage = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());
                                
                                this.sixtyperbags = 0;
                                this.fourtyperbags = 0;
                                if (newbagspercentage.Equals("0.100"))
                                {
                                    this.sixtyperbags = totalbagsnew;
                                }
                                else
                                {
                                    this.sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(this.txtNewBags.Text) * Convert.ToDouble(newbagspercentage)));
                                }
                                if (oldbagspercentage.Equals("0.100"))
                                {
                                    this.fourtyperbags = totalbagsnew;
                                }
                                else
                                {
                                    this.fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(this.txtNewBags.Text) * Convert.ToDouble(oldbagspercentage)));
                                }

                                int designRem = totalbagsnew - (this.sixtyperbags + this.fourtyperbags);

                                if (designRem == 1)
                                {
                                    this.fourtyperbags = this.fourtyperbags + 1;
                                }

                                if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                    {
                                    }
                                    else
                                    {
                                        if (Convert.ToInt16(q) != sixtyperbags)
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(r))
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                }//mota

                                if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                                    {
                                    }
                                    else
                                    {
                                        if (Convert.ToInt16(q) != sixtyperbags)
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(r))
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                }//patla
                                if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                                {
                                    if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text))
                                    {
                                    }
                                    else
                                    {
                                        if (Convert.ToInt16(q) != sixtyperbags)
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (Convert.ToInt16(fourtyperbags) != Convert.ToInt16(r))
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                }//sarna
                            }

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
                                // Each variety is checked on its own. Earlier issues plus this
                                // issue must not go over the accepted DO quantity for that
                                // variety.
                                decimal accptedPaddyMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                                decimal accptedPaddyPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                                decimal accptedPaddySarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);
                                decimal hashgvnPayddyMota = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                                decimal hashgvnPayddyPatla = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                                decimal hashgvnPayddySarna = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);
                                if (hashgvnPayddyMota > accptedPaddyMota || hashgvnPayddyPatla > accptedPaddyPatla || hashgvnPayddySarna > accptedPaddySarna)
                                {
                                    MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                    return;
                                }
                                if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {

                                    // The DO number comes from the combo box's SelectedValue, not
                                    // its text.
                                    doObj.DONumber = cmbDONumber.SelectedValue.ToString();
                                    double a = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                    double b2 = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                    double c2 = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                    double d2 = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                    double e3 = Convert.ToDouble(txtMotaWt.Text);
                                    double f1 = Convert.ToDouble(txtSarnaWt.Text);

                                    // In the normal case the running totals for weight and bags
                                    // are simply earlier issues plus this issue, per variety.
                                    if (!issuedMotaAgainstSarna)
                                    {
                                        doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                        doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                        doObj.HasGvnPadyMotaW = hashgvnPayddyMota.ToString();
                                        doObj.HasGvnPadyPatlaW = hashgvnPayddyPatla.ToString();
                                        doObj.HasGvnPadySarnaW = hashgvnPayddySarna.ToString();

                                    }
                                    else
                                    {
                                        //**** quantity from SARNA through MOTA *****
                                        doObj.HasGvnPadySarnaW = Convert.ToString(((d2 + f1 + e3) - a) + c2);
                                        doObj.HasGvnPadyPatlaW = hashgvnPayddyPatla.ToString();
                                        doObj.HasGvnPadyMotaW = Convert.ToString(a);
                                        doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                        // The Mota bag total is recomputed from the capped weight
                                        // a through numOfGunnyBagsUsed. All Mota and Sarna bags
                                        // above that number are then booked as Sarna bags, so the
                                        // total bag count does not change.
                                        int SarnaBagsIssuedinMota = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(a));
                                        doObj.HasGvnPadySarnaB = Convert.ToString((Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text)) - SarnaBagsIssuedinMota);


                                    }


                                    // The DO is marked complete only when all three varieties have
                                    // reached or passed their accepted quantities. Otherwise it
                                    // stays open for further issues.
                                    if ((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text)) &&
                                    (Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text)) &&
                                    (Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text)))
                                    {
                                        doObj.Completed = "1";
                                    }
                                    else
                                    {
                                        doObj.Completed = "0";
                                    }
                                    // Without an internet connection nothing is uploaded or saved,
                                    // and the form keeps its values so the save can be tried
                                    // again.
                                    if (chkCommon.fnChkInternetConn())
                                    {
                                        DataTable dtMS = getValuesForIssueToMillerOnline();
                                        DataTable dtGrid = getValuesOForIssueBag_Grid();

                                        if (dtMS != null && dtMS.Rows.Count > 0)
                                        {
                                            string strmsg = string.Empty;
                                            // Any exception during the upload leaves strmsg empty,
                                            // and that is reported as a failed save.
                                            try
                                            {
                                                strmsg = chkCommon.SelectedwebdbExport("IM_NEW_SubVariety", dtMS, dtGrid);
                                            }
                                            catch (Exception ex)
                                            { }
                                            if (strmsg.Equals("WSFAIL") || string.IsNullOrEmpty(strmsg))
                                            {
                                                MessageBox.Show("मिल को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else if (strmsg.StartsWith("DMISSUE-"))
                                            {
                                                string msg = strmsg.Substring("DMISSUE-".Length).Trim();
                                                MessageBox.Show(msg, "सूचना", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            }
                                            else if (strmsg.Equals("NOGPS"))
                                            {
                                                MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else if (strmsg.Equals("TRUCKWRONG"))
                                            {
                                                MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित डिलीवरी ऑर्डर के लिये मिलर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else
                                            {
                                                MessageBox.Show(" मिल को जारी डी एम क्रमांक : " + strmsg + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                            }
                                        }
                                        // This reset runs whatever the server replied, including
                                        // failure. It stamps the registry date, locks the form,
                                        // reloads the token numbers for the selected receipt, and
                                        // clears the Mota-against-Sarna flag for the next issue.
                                        new RegistryAccess().setDTKey(DateTime.Now);
                                        btnSave.Enabled = false;
                                        ControlEnableFalse();
                                        getActiveTokenNumbers(cmbReceiptNo.SelectedValue.ToString());
                                        clearText();
                                        txtDOSearch.Text = "";
                                        cmbMillerRepName.DataSource = null;
                                        lblMillerRepName.Visible = false;
                                        cmbMillerRepName.Visible = false;
                                        lblMillName.Text = " Mill Name";
                                        this.issuedMotaAgainstSarna = false;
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

        #endregion
        #region Methods

        /// <summary>
        /// Returns how many bags of the given type can be used, as a decimal string, or "ZERO" when
        /// none can. Only the first row of dtBagsStockAvbl is read. An unknown bag type leaves the
        /// stock at 0 and so returns "ZERO".
        /// </summary>
        public string chkBagsStockVarietyWiseHDPE(string paddyvariety, string bagstype, decimal bagsVal)
        {
            string while_checking_Condition = string.Empty;
            string stockBagsType = "";
            decimal Stockbagsavl = 0;
            DataSet dsStockBagesAvbl = new DataSet();
            dsStockBagesAvbl.Merge(dtBagsStockAvbl);

            if (dsStockBagesAvbl.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsStockBagesAvbl.Tables[0].Rows[0];

                // Each bag type reads its own column. The JUTE codes each read the column named
                // for the season before their own name, for example JUTE1617 reads JUTE1516.
                if (bagstype.Equals("JUTE1516"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["JUTE1819"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["JUTELAST3YR"].ToString());
                }
                else if (bagstype.Equals("HDPELAST2YR"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["HDPELAST2YR"].ToString());
                }
                else if (bagstype.Equals("HDPEUSEDLAST2YR"))
                {
                    Stockbagsavl = Convert.ToDecimal(dr["HDPEUSEDLAST2YR"].ToString());
                }
            }

            // The request is capped at the stock on hand. For example, 50 requested with 30 in
            // stock gives "30", and 20 requested gives "20".
            if (Stockbagsavl > 0 && Stockbagsavl >= bagsVal)
            {
                while_checking_Condition = Convert.ToString(bagsVal);
            }
            else if (Stockbagsavl > 0 && Stockbagsavl < bagsVal)
            {
                while_checking_Condition = Convert.ToString(Stockbagsavl);
                // When the stock is smaller than the request and equals the value in txtJute1415,
                // the result is "ZERO".
                if (Stockbagsavl == Convert.ToDecimal(txtJute1415.Text)) while_checking_Condition = "ZERO";
            }
            else
            {
                while_checking_Condition = "ZERO";
            }
            if (while_checking_Condition.Equals("ZERO"))
            {
            }
            else
            {
                // When txtJute1213 holds a positive amount and the usable count is larger than it,
                // that amount is subtracted. For example, 30 usable with 12 in txtJute1213 gives
                // "18". A count equal to or below that amount is returned unchanged.
                if (Convert.ToDecimal(txtJute1213.Text) > 0)
                {
                    if (Convert.ToDecimal(while_checking_Condition) > Convert.ToDecimal(txtJute1213.Text))
                    {
                        while_checking_Condition = Convert.ToString(Convert.ToDecimal(while_checking_Condition) - Convert.ToDecimal(txtJute1213.Text));
                        if (Convert.ToDecimal(while_checking_Condition) <= 0)
                        {
                            while_checking_Condition = "ZERO";
                        }
                    }
                }
            }
            return while_checking_Condition;
        }

        #endregion
    }
}
