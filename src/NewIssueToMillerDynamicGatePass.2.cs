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
        /// Validates the issue in a fixed order and saves it online only if every check passes.
        /// Each failed check shows a message and stops, so a later check never runs against an
        /// earlier bad field. The last branches show a message without returning, and simply fall
        /// through to the end of the method.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The placeholder "--चुनिये--" counts as no selection, the same as an empty item.
            if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--" )
            {
                System.Windows.Forms.MessageBox.Show("ट्रक मे धान लोडिंग की हमली  व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ","सोसायटी सॉफ्टवेयर");
            }
            else
            {
                int totNewBagsUsed = 0;
                int totOldBagsUsed = 0;

                // Only the date part is compared, so any time today is allowed and tomorrow is
                // refused.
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
                    // The representative is required only when the lookup returned rows and its
                    // first row reports FStatus "SUCCESS". A null or empty table skips this check.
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

                    // Any weight above zero for a variety needs a non-zero bag count for that same
                    // variety. The fields are parsed with Convert, so text that is not numeric
                    // throws here rather than showing a message.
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
                        // Column 1 of each grid holds a bag count. Convert.ToInt32 turns a null
                        // cell into 0, so a blank row adds nothing.
                        for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                        {
                            totNewBagsUsed += Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                        }
                        for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                        {
                            totOldBagsUsed += Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                        }
                        #endregion

                        // The new-bag and old-bag grids together must account for exactly the
                        // total in txtNewBags, no more and no fewer.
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
                            // With ISSUETOMILLER = "YES", the ratio split is enforced only when
                            // calculatedoddevenbagsNew() passes. Otherwise both group captions are
                            // blanked and no ratio check applies. In the other branch the split is
                            // always enforced.
                            if (dtPCStatus.Rows[0]["ISSUETOMILLER"].ToString().Equals("YES"))
                            {

                                if (calculatedoddevenbagsNew())
                                {

                                    int intNewBags = Convert.ToInt16(txtNewBags.Text);
                                    string millrNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                    string millrOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

                                    // MILLRNEW and MILLROLD are fractions held as text, such as
                                    // "0.60". Substring(2, 2) turns "0.60" into "60" for the
                                    // caption. "0.100" needs its own case because Substring would
                                    // give "10". "OPEN" shows a blank caption.
                                    if (millrNew.Equals("0.100"))
                                        groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                                    else
                                        if (millrNew.Equals("OPEN"))
                                            groupBox5.Text = " ";
                                        else
                                            groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + millrNew.Substring(2, 2) + "%";


                                    if (millrOld.Equals("0.100"))
                                        groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                                    else
                                        if (millrOld.Equals("OPEN"))
                                            groupBox1.Text = " ";
                                        else
                                            groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + millrOld.Substring(2, 2) + "% ";




                                    sixtyperbags = 0;
                                    fourtyperbags = 0;

                                    // The total is split into expected new and old bags by the two
                                    // fractions. "0.100" means the whole total. Math.Round rounds
                                    // halves to even. Example: 99 bags at 0.60/0.40 gives 59.4 ->
                                    // 59 new and 39.6 -> 40 old, which adds up to 99.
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
                                    int difper = sixtyperbags - fourtyperbags;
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



                                    // The ratio is skipped when this issue takes the whole
                                    // available stock of the variety, so the last lot can leave in
                                    // whatever bags remain. Any other amount must match the
                                    // computed new and old counts exactly. The same rule repeats
                                    // for patla and sarna.
                                    if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                    {
                                        if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                        { /* Do nothing condtion is true*/ }
                                        else
                                        {
                                            // Returns on the first mismatch. The message shows
                                            // both expected counts so the user can correct both
                                            // grids at once.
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
                                else
                                {
                                    groupBox5.Text = " ";
                                    groupBox1.Text = " ";
                                }

                            }
                            else
                            {

                                // This branch applies the split without the
                                // calculatedoddevenbagsNew() gate and leaves the captions
                                // unchanged. It corrects only a shortfall of one, by adding it to
                                // old bags. It has no equal-split overshoot step.
                                int intNewBags = Convert.ToInt16(txtNewBags.Text);
                                string millrNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                string millrOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

                                sixtyperbags = 0;
                                fourtyperbags = 0;

                                if (millrNew.Equals("0.100"))
                                    sixtyperbags = intNewBags;
                                else
                                    sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(millrNew)));

                                if (millrOld.Equals("0.100"))
                                    fourtyperbags = intNewBags;
                                else
                                    fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(millrOld)));

                                //this is to work on the 59.5 and  40.5 Fractions , It is in change of 0.5 & it should be 59.5+40.5 = 100
                                int fractionNew = intNewBags - (sixtyperbags + fourtyperbags);

                                if (fractionNew == 1)
                                {
                                    fourtyperbags = fourtyperbags + 1;
                                }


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
                                decimal doPaddyMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                                decimal doPaddyPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                                decimal doPaddySarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);

                                // The running total per variety is what was already given plus
                                // this issue, and it must not exceed the accepted DO quantity.
                                // Example: accepted 100, given 80, now 25 gives 105, which is
                                // refused.
                                decimal totalMotaIssuedForDO = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                                decimal totalPatlaIssuedForDO = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                                decimal totalSarnaIssuedForDO = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);

                                if (totalMotaIssuedForDO > doPaddyMota || totalPatlaIssuedForDO > doPaddyPatla || totalSarnaIssuedForDO > doPaddySarna)
                                {
                                    System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                }
                                else if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    doObj.DONumber = cmbDONumber.SelectedValue.ToString();

                                    double motaWt = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                    double sarnaWt = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                    double HasGivenMotaWt = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                    double HasGivenSarnaWt = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                    double MotaWt = Convert.ToDouble(txtMotaWt.Text);
                                    double SarnaWt = Convert.ToDouble(txtSarnaWt.Text);
                                    // The cumulative totals written back to the DO are computed in
                                    // one of two ways. Normally each variety simply adds its own
                                    // weight and bags.
                                    if (!issuedMotaAgainstSarna)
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
                                        // When mota was issued against sarna, the mota total is
                                        // capped at the accepted mota quantity, and any excess is
                                        // counted as sarna. Example: accepted mota 100, given 80,
                                        // now 30, sarna 0 gives mota 100 and sarna 10.
                                        doObj.HasGvnPadySarnaW = Convert.ToString(HasGivenSarnaWt + SarnaWt + MotaWt - motaWt + HasGivenMotaWt);
                                        doObj.HasGvnPadyPatlaW = totalPatlaIssuedForDO.ToString();
                                        doObj.HasGvnPadyMotaW = Convert.ToString(motaWt);
                                        doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                        doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                        // Bags follow the same rule. The mota bag count is derived
                                        // from the capped mota weight, and all remaining mota bags
                                        // move to sarna.
                                        int NumofBagsMotaAdd = CommonTasks.numOfGunnyBagsUsed((Convert.ToDouble(motaWt)) );
                                        doObj.HasGvnPadySarnaB = Convert.ToString(((Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text)+Convert.ToDouble(txtMotaBags.Text) +Convert.ToDouble( txtHasGivenMotaBags.Text)  )- NumofBagsMotaAdd));
                                    }
                                    // The DO is marked complete ("1") only when all three
                                    // varieties have reached their accepted quantity. Any
                                    // shortfall leaves it at "0".
                                    if (Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) &&
                                        Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) &&
                                        Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                                    {
                                        doObj.Completed = "1";
                                    }
                                    else { doObj.Completed = "0"; }

                                    #region Save_And_Issue_To_Miller_Online
                                    // Nothing is saved without an internet connection. The offline
                                    // branch only shows the connectivity message.
                                    if (chkCommon.fnChkInternetConn())
                                    {
                                        System.Data.DataTable dtVals = getValuesForIssueToMillerOnline();
                                        System.Data.DataTable dtBags =getValuesOForIssueBag_Grid();

                                        #region Calling_Stored_Procedure_IM_NEW
                                        if (dtVals != null)
                                        {
                                            if (dtVals.Rows.Count > 0)
                                            {
                                                string mRemark = string.Empty;
                                                // Any exception from the export is swallowed,
                                                // leaving mRemark empty, and the empty value is then
                                                // reported as a failure below.
                                                try
                                                {
                                                    mRemark = chkCommon.SelectedwebdbExport("IM_NEW", dtVals, dtBags);
                                                }
                                                catch (Exception) { }

                                                if (mRemark.Equals("WSFAIL") || string.IsNullOrEmpty(mRemark))
                                                {
                                                    System.Windows.Forms.MessageBox.Show("मिल को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else if (mRemark.StartsWith("DMISSUE-"))
                                                {
                                                    // A "DMISSUE-" reply carries the server's message
                                                    // after the prefix, and only that text is shown.
                                                    string dmId1 = mRemark.Substring(("DMISSUE-").Length).Trim();
                                                    System.Windows.Forms.MessageBox.Show(dmId1, "सूचना", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                                }
                                                else if (mRemark.Equals("NOGPS"))
                                                {
                                                    System.Windows.Forms.MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है" + " ," + "अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else if (mRemark.Equals("TRUCKWRONG"))
                                                {
                                                    System.Windows.Forms.MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित डिलीवरी ऑर्डर के लिये मिलर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है" + " ," + "अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                }
                                                else
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" मिल को जारी डी एम क्रमांक : " + mRemark + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                }
                                            }
                                        }
                                        #endregion

                                        // The steps from here run after every online attempt,
                                        // whatever the server replied. They stamp the registry
                                        // time, lock the form and reset it.
                                        new RegistryAccess().setDTKey(DateTime.Now);
                                        btnSave.Enabled = false;

                                        ControlEnableFalse();
                                        // This reads cmbReceiptNo.SelectedValue before clearText()
                                        // runs below.
                                        getActiveTokenNumbers(cmbReceiptNo.SelectedValue.ToString());
                                        #region New_Code
                                        clearText(); txtDOSearch.Text = "";
                                        cmbMillerRepName.DataSource = null; lblMillerRepName.Visible = false;cmbMillerRepName.Visible = false;
                                        lblMillName.Text = " Mill Name";

                                        // Resetting the flag makes the next issue use the normal
                                        // per-variety totals again.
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
        /// Returns how many bags of the given type can be used, as a number in text, or "ZERO" when
        /// none can. It reads only the first row of dtBagsStockAvbl. An unrecognised bag type
        /// leaves availability at 0, which gives "ZERO".
        /// </summary>
        public string chkBagsStockVarietyWiseHDPE(string paddyvariety, string bagstype, decimal bagsVal)
        {
            string bagsVarietynew = string.Empty;
            string oldbagsvariety = string.Empty;

            decimal bagsAvbl = 0;
            // Merge copies the stock table into a new DataSet, and the method then reads it as
            // Tables[0].
            DataSet ds3 = new DataSet();
            ds3.Merge(dtBagsStockAvbl);
            if (ds3.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds3.Tables[0].Rows[0];
                // Each JUTE type name reads the column one season earlier. For example, "JUTE1516"
                // reads JUTE1415. The other types read the column of the same or a mapped name.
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

            // If enough bags are available, the request is granted in full. If fewer are
            // available, it is cut to what is available. Example: 300 available and 500 asked
            // gives "300".
            if (bagsAvbl > 0 && bagsAvbl >= bagsVal)
            {
                bagsVarietynew = Convert.ToString(bagsVal);
            }
            else if (bagsAvbl > 0 && bagsAvbl < bagsVal)
            {
                bagsVarietynew = Convert.ToString(bagsAvbl);
                // A partial amount that equals the value in txtJute1415 is reported as "ZERO"
                // instead.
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
                // A positive value in txtJute1213 is subtracted only when the result is larger
                // than that value. Example: 300 with 120 gives "180". The check for <= 0 cannot be
                // reached after a strict greater-than test.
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
        /// Returns false only when the requested count exceeds the available stock for that type.
        /// An equal count passes. An unrecognised type counts as 0 available, so any positive
        /// request fails.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            bool chk = true;
            string bagsvariety = string.Empty;

            // The type-to-column mapping is the same as in chkBagsStockVarietyWiseHDPE, including
            // the JUTE columns that are shifted back one season.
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

            if (bagsval > bagsAvbl)
            {

                chk = false;
            }
            return chk;
        }
        #endregion
    }
}
