using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Timers;
using Microsoft.Win32; 
namespace SocietyModule
{
    public partial class NewIssueToSKCopy : System.Windows.Forms.Form
    {
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Only the date part is compared, so any time of day on today's date is accepted.
            if (DateOfIssue.Value.Date > System.DateTime.Today)
            {
                System.Windows.Forms.MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                DateOfIssue.Focus();
            }
            else if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                System.Windows.Forms.MessageBox.Show("ट्रक मे धान लोडिंग की हमली व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
            }
            else if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
            {
                System.Windows.Forms.MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
            }
            else if (System.Convert.ToSingle(txtMotaWt.Text) > 0 && System.Convert.ToInt16(txtMotaBags.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (System.Convert.ToSingle(txtPatlaWt.Text) > 0 && System.Convert.ToInt16(txtPatlaBags.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (System.Convert.ToSingle(txtSarnaWt.Text) > 0 && System.Convert.ToInt16(txtSarnaBags.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
            }
            else if (System.Convert.ToSingle(txtMotaWt.Text) + System.Convert.ToSingle(txtPatlaWt.Text) + System.Convert.ToSingle(txtSarnaWt.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
            }
            else
            {
                double currentStockDP = System.Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + System.Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + System.Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());
                // The 50-bag minimum per truck applies only when the ISSUETOSKFIFTYBAGSLESS flag
                // is not YES and the combined mota, patla and sarna stock is above 250. At or
                // below 250, any smaller bag count is accepted. The stock table must have at least
                // one row, or Rows[0] throws.
                if (dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || currentStockDP <= 250)
                { 
                }
                else
                {
                    // Returning here stops the save before any bag-type or truck checks run.
                    if (System.Convert.ToInt32(txtNewBags.Text) < 50)
                    {
                        System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                }

                // Issuing new HDPE bags with mota requires both the ISSUEHDPEINSK flag and the
                // Mota flag to be YES. The patla and sarna blocks below repeat this rule with
                // their own variety flag. Each variety is tested only when its weight is above
                // zero.
                if (System.Convert.ToSingle(txtMotaWt.Text) > 0 && System.Convert.ToInt32(txtHDPENew.Text)>0)
                {
                    if (dtPCStatus.Rows[0]["ISSUEHDPEINSK"].ToString().Equals("YES") && dtPCStatus.Rows[0]["Mota"].ToString().Equals("YES"))
                    {
                        //allow
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मोटा धान मे नया एच.डी.पी.ई. 2223 बारदाने संग्रहण केन्द्र को जारी नहीं किये जा सकते । कृपया अन्य बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                    
                }

                if (System.Convert.ToSingle(txtPatlaWt.Text) > 0 && System.Convert.ToInt32(txtHDPENew.Text) > 0)
                {
                    if (dtPCStatus.Rows[0]["ISSUEHDPEINSK"].ToString().Equals("YES") && dtPCStatus.Rows[0]["Patla"].ToString().Equals("YES"))
                    {
                        //allow
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे पतला धान मे नया एच.डी.पी.ई. 2223 बारदाने संग्रहण केन्द्र को जारी नहीं किये जा सकते । कृपया अन्य बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return ;
                    }
                    
                }


                if (System.Convert.ToSingle(txtSarnaWt.Text) > 0 && System.Convert.ToInt32(txtHDPENew.Text) > 0)
                {
                    if (dtPCStatus.Rows[0]["ISSUEHDPEINSK"].ToString().Equals("YES") && dtPCStatus.Rows[0]["Sarna"].ToString().Equals("YES"))
                    {
                        //allow
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे सरना धान मे नया एच.डी.पी.ई. 2223 बारदाने संग्रहण केन्द्र को जारी नहीं किये जा सकते । कृपया अन्य बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                        return ;
                    }
                    
                }

                // The total-stock check for each bag type runs before the per-variety checks
                // further down. Only the first failing type is reported, and nothing after it
                // runs.
                if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfHDPEBags(Convert.ToDecimal(txtHDPEBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags(Convert.ToDecimal(txtJUTEBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे नये जूट बारदानों की संख्या खरीदी में उपयोग हुए नये जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1213(Convert.ToDecimal(txtJute1213.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती  बारदाने  की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती  बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1314(Convert.ToDecimal(txtJute1314.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या खरीदी में उपयोग हुए सोसाइटी के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1415(Convert.ToDecimal(txtJute1415.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई.  बारदाने  की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBagsPrevLast3yr(Convert.ToDecimal(txtjutePrev3.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBagsPrevLast2Yr(Convert.ToDecimal(txtJutePrev2.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1516(Convert.ToDecimal(txtJute1516.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBags1617(Convert.ToDecimal(txtJute1617.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEBagsMill(Convert.ToDecimal(txtJuteMillBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे  मिलर का पुराना बारदाना की संख्या खरीदी में उपयोग हुए मिलर का पुराना बारदाने की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfJUTEOLDBags(Convert.ToDecimal(txtJUTEOLDBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर एक भर्ती जूट बारदाने  की संख्या खरीदी में उपयोग हुए मिलर एक भर्ती जूट बारदाने 2122 बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfPDSBags(Convert.ToDecimal(txtPDSBags.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे पी.डी.एस जूट बारदानों की संख्या खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (!checkStockOfHDPENEW(Convert.ToDecimal(txtHDPENew.Text)))
                {
                    System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223  बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई. 2223 की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else
                {
                    validateGunnyBagsCount();
                    // The breakdown by bag type must add up exactly to the total bag count. This
                    // line and the next reject a sum that is larger or smaller, so equality is the
                    // only way through. Each box is converted with ToInt16, so a value above 32767
                    // in any box throws.
                    if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text) > Convert.ToInt16(txtNewBags.Text))
                    {
                        System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else if (Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text) < Convert.ToInt16(txtNewBags.Text))
                    {
                        System.Windows.Forms.MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                    }
                    else
                    {
                        try
                        {
                            // Any jute 1415 bags block the issue outright, whatever the stock. The
                            // surrounding catch also swallows a conversion failure on this box,
                            // and in that case the save carries on.
                            if (Convert.ToInt16(txtJute1415.Text) > 0)
                            {

                                System.Windows.Forms.MessageBox.Show(" एच.डी.पी.ई बारदाने  संग्रहण केंद्र को जारी नहीं किया जा सकता | कृपया अन्य बारदाने जारी करें | । ", "सोसायटी सॉफ्टवेयर");
                                return ;
                            }
                        }

                        catch (Exception)
                        { }

                        #region Bagallow

                        // When the ISSUETOSK flag is YES, the whole new/old bag share limit is
                        // skipped and only the stock and count checks above apply.
                        if (dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES"))
                        {
                            //Issueallow
                        }
                        else
                        {
                            double padyInc = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text);
                            // This is the base bag allowance for the delivery order, at 2.5 bags
                            // per quintal of accepted paddy across all three varieties.
                            // Convert.ToInt16 rounds halves to the nearest even number, so 40.2
                            // qtl gives 100.5, which becomes 100 bags. A total above 13106 qtl
                            // would exceed Int16 and throw.
                            int bagsBasic = Convert.ToInt16(padyInc * 2.5);
                            string SKRNEW = "0";
                            string SKROLD = "0";


                            SKRNEW = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                            SKROLD = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());

                            int SKRBags = 0;
                            int SKoldBags = 0;

                            // The new-bag limit is the base allowance scaled by the SKRNEW share.
                            // The exact string "0.100" is the one value that bypasses the
                            // multiplication and allows the full base count. Any other share is
                            // multiplied and rounded; for example, with a base of 100 bags and a
                            // share of "0.50", the limit is 50 bags. The comparison is on the
                            // text, so "0.1" or "0.10" take the multiplying path.
                            if (SKRNEW.Equals("0.100"))
                                SKRBags = bagsBasic;
                            else
                                SKRBags = Convert.ToInt16((Math.Round(Convert.ToDouble(bagsBasic) * Convert.ToDouble(SKRNEW))));

                            // The old-bag limit uses the same rule as the new-bag limit, with the
                            // SKROLD share and the same "0.100" string bypass.
                            if (SKROLD.Equals("0.100"))
                                SKoldBags = bagsBasic;
                            else
                                SKoldBags = Convert.ToInt16((Math.Round(Convert.ToDouble(bagsBasic) * Convert.ToDouble(SKROLD))));
                            int oldBags = 0, newBags = 0;
                            // Bags issued earlier against this order are counted only when the
                            // lookup reports SUCCESS. Otherwise both earlier counts stay at zero,
                            // and the limits are tested against this truck alone.
                            if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                newBags = System.Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                                oldBags = System.Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));
                            }

                            // The new-bag limit covers four bag boxes: txtJute1516, txtJute1617,
                            // txtjutePrev3 and txtJutePrev2. Their sum, together with the new bags
                            // already issued against this order, may not exceed SKRBags. Every
                            // other bag box counts toward the old-bag limit below, so moving a box
                            // between these two sums changes which limit it uses.
                            if ((newBags + (Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text))) > SKRBags)
                            {
                                // The percentage shown is characters 2 and 3 of the share text;
                                // "0.50" shows as 50. The share text must be at least four
                                // characters long, or Substring throws.
                                System.Windows.Forms.MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : " + newBags.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtjutePrev3.Text) + Convert.ToInt16(txtJutePrev2.Text)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + SKRNEW.Substring(2, 2) + " प्रतिशत नये बारदाने :  " + SKRBags.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                                return;
                            }
                            else if ((oldBags + (Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1213.Text) + Convert.ToInt16(txtHDPEBags.Text))) > SKoldBags)
                            {
                                // The percentage here is read from SKROLD the same way as the
                                // new-bag message reads SKRNEW, so the share text must have at
                                // least four characters.
                                System.Windows.Forms.MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : " + oldBags.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(txtJuteMillBags.Text) + Convert.ToInt16(txtJUTEOLDBags.Text) + Convert.ToInt16(txtHDPEBags.Text) + Convert.ToInt16(txtPDSBags.Text) + Convert.ToInt16(txtHDPENew.Text) + Convert.ToInt16(txtJute1415.Text) + Convert.ToInt16(txtJute1314.Text) + Convert.ToInt16(txtJute1213.Text)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + SKROLD.Substring(2, 2) + " प्रतिशत पुराने बारदाने :  " + SKoldBags.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                                return;
                            }

                        }
                        #endregion

                        if (!rdFourTyreTruck.Checked && !rdSixTyreTruck.Checked && !rdTenTruckTyre.Checked && !rdTweleveTruckTyre.Checked && !rdFourteenTruckTyre.Checked && !rdSixteenTruckTyre.Checked)
                        {
                            System.Windows.Forms.MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                        }
                        else
                        {
                            // The truck number is rebuilt from its four parts before the blank
                            // check. The displayed number and the number in the GPS message
                            // therefore always match what was typed into the parts.
                            txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
                            if (txtTransporterName.Text.Trim() == "" || txtTransporterName.Text == null)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                            }
                            else if (txtTruckNo.Text.Trim() == "" || txtTruckNo.Text == null)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");

                            }
                            else if (txtTruckOwnerName.Text.Trim() == "" || txtTruckOwnerName.Text == null)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");

                            }
                            else if (txtDriverName.Text.Trim() == "" || txtDriverName.Text == null)
                            {
                                System.Windows.Forms.MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");

                            }
                            else if (toCheckDOValidity && Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < DateTime.Today)
                            {
                                // Clearing the form and disabling Save means the expired order
                                // cannot be saved by pressing Save again.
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
                                decimal AcceptedPaddyMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                                decimal AcceptedPaddyPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                                decimal AcceptedPaddySarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);

                                decimal GivenPaddyQuantityMota = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                                decimal GivenPaddyQuantityPatla = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                                decimal GivenPaddyQuantitySarna = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);

                                // The totals compared here are cumulative: what was given earlier
                                // against the order plus this truck. Each variety is checked
                                // separately against its accepted quantity, so a surplus in one
                                // variety cannot cover a shortfall in another.
                                if (GivenPaddyQuantityMota > AcceptedPaddyMota || GivenPaddyQuantityPatla > AcceptedPaddyPatla || GivenPaddyQuantitySarna > AcceptedPaddySarna)
                                {
                                    System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                }
                                else
                                {
                                    validateGunnyBagsCount();
                                    string truckTyre = String.Empty;
                                    // The truck weight is the sum of the three varieties for this
                                    // trip only, in quintals. Earlier issues against the order are
                                    // not included.
                                    double weightTruck = Convert.ToDouble(txtMotaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) + Convert.ToDouble(txtSarnaWt.Text);
                                    if (rdFourTyreTruck.Checked)
                                    {
                                        // Each truck type accepts a closed range of total weight.
                                        // The four-tyre and six-tyre trucks only need more than
                                        // zero, while the larger trucks have a lower bound as
                                        // well. Adjacent ranges share their end points (60, 180,
                                        // 280 and 350), so a load of exactly 180 is valid for both
                                        // 10-tyre and 12-tyre trucks.
                                        if (weightTruck > 0 && weightTruck <= 30)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 4 टायर ट्रक मे 30 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }
                                    }
                                    else if (rdSixTyreTruck.Checked)
                                    {
                                        if (weightTruck > 0 && weightTruck <= 60)
                                        {
                                        }
                                        else
                                        {
                                            // The message mentions a 30 Qtl minimum, but the test
                                            // above only requires more than zero.
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 6 टायर ट्रक (ट्रेक्टर) मे 30 Qtl की मात्रा से कम या 60 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }

                                    }
                                    else if (rdTenTruckTyre.Checked)
                                    {
                                        if (weightTruck >= 60 && weightTruck <= 180)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 10 टायर ट्रक मे 60 Qtl की मात्रा से कम या 180 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }

                                    }
                                    else if (rdTweleveTruckTyre.Checked)
                                    {
                                        if (weightTruck >= 180 && weightTruck <= 280)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 12 टायर ट्रक मे 180 Qtl की मात्रा से कम या 280 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }
                                    }
                                    else if (rdFourteenTruckTyre.Checked)
                                    {
                                        if (weightTruck >= 280 && weightTruck <= 350)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 14 टायर ट्रक मे 280 Qtl की मात्रा से कम या 350 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }

                                    }
                                    else if (rdSixteenTruckTyre.Checked)
                                    {
                                        if (weightTruck >= 350 && weightTruck <= 450)
                                        {
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" दिए जाने वाले धान की मात्रा 16 टायर ट्रक मे 350 Qtl की मात्रा से कम या 450 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                            return;
                                        }
                                    }

                                    // This label is used only in the confirmation prompt, so the
                                    // user can confirm the truck type before saving.
                                    if (rdFourTyreTruck.Checked)
                                    {
                                        truckTyre = "4 टायर ट्रक है";
                                    }
                                    else if (rdSixTyreTruck.Checked)
                                    {
                                        truckTyre = "6 टायर ट्रक (ट्रेक्टर) है";
                                    }
                                    else if (rdTenTruckTyre.Checked)
                                    {
                                        truckTyre = "10 टायर ट्रक है";
                                    }
                                    else if (rdTweleveTruckTyre.Checked)
                                    {
                                        truckTyre = "12 टायर ट्रक है";
                                    }
                                    else if (rdFourteenTruckTyre.Checked)
                                    {
                                        truckTyre = "14 टायर ट्रक है";
                                    }
                                    else if (rdSixteenTruckTyre.Checked)
                                    {
                                        truckTyre = "16 टायर ट्रक है";
                                    }

                                    // These checks run only for varieties with weight on this
                                    // truck, and they compare each bag box against that variety's
                                    // own stock under a fixed key. The pairings differ from the
                                    // box names; for example, txtJute1213 is checked under
                                    // "JUTE1516". The patla and sarna blocks use the same pairing,
                                    // so a change here must be repeated in all three blocks.
                                    if (Convert.ToDecimal(txtMotaWt.Text) > 0)
                                    {
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1516", Convert.ToDecimal(txtJute1213.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती  बारदाने  की मोटा धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1617", Convert.ToDecimal(txtJute1314.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए सोसाइटी के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1718", Convert.ToDecimal(txtJute1415.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदाने  की मोटा धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTELAST2YR", Convert.ToDecimal(txtJutePrev2.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTELAST3YR", Convert.ToDecimal(txtjutePrev3.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1819", Convert.ToDecimal(txtJute1516.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "JUTE1920", Convert.ToDecimal(txtJute1617.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "MILLERBAGSOLD", Convert.ToDecimal(txtJUTEOLDBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर  का एक भर्ती जूट बारदाने की संख्या खरीदी में उपयोग हुए मिलर का एक भर्ती जूट बारदाने 2122 की मोटा धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "MILLERBAGS", Convert.ToDecimal(txtJuteMillBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर पुराना बारदाने की संख्या खरीदी में उपयोग हुए मिलर पुराना बारदाने के मोटा धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "PDSBAGS", Convert.ToDecimal(txtPDSBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे पी.डी.एस बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "HDPEBAGS", Convert.ToDecimal(txtHDPEBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("MOTA", "HDPECurrentNew", Convert.ToDecimal(txtHDPENew.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223 बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई. 2223 बारदाने के मोटा धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }


                                    // This block is the same as the mota block, pairing the same
                                    // boxes with the same keys, but it checks against patla stock.
                                    if (Convert.ToDecimal(txtPatlaWt.Text) > 0)
                                    {
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1516", Convert.ToDecimal(txtJute1213.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती   बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती  बारदाने की पतला धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1617", Convert.ToDecimal(txtJute1314.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए सोसाइटी के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1718", Convert.ToDecimal(txtJute1415.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई.  बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदाने की पतला धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTELAST2YR", Convert.ToDecimal(txtJutePrev2.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTELAST3YR", Convert.ToDecimal(txtjutePrev3.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1819", Convert.ToDecimal(txtJute1516.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "JUTE1920", Convert.ToDecimal(txtJute1617.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "MILLERBAGSOLD", Convert.ToDecimal(txtJUTEOLDBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर  का एक भर्ती जूट बारदाने की संख्या खरीदी में उपयोग हुए मिलर का एक भर्ती जूट बारदाने 2122 की पतला धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "MILLERBAGS", Convert.ToDecimal(txtJuteMillBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर पुराना बारदाने की संख्या खरीदी में उपयोग हुए मिलर पुराना बारदाने के पतला धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "PDSBAGS", Convert.ToDecimal(txtPDSBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे पी.डी.एस बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "HDPEBAGS", Convert.ToDecimal(txtHDPEBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("PATLA", "HDPECurrentNew", Convert.ToDecimal(txtHDPENew.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223 बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई. 2223 बारदाने के पतला धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }



                                    // This block is the same as the mota block, with the same box
                                    // and key pairing, but it checks against sarna stock.
                                    if (Convert.ToDecimal(txtSarnaWt.Text) > 0)
                                    {
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1516", Convert.ToDecimal(txtJute1213.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई. एक भर्ती   बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. एक भर्ती  बारदाने  की सरना  धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1617", Convert.ToDecimal(txtJute1314.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे सोसाइटी के  जूट बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए सोसाइटी के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1718", Convert.ToDecimal(txtJute1415.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे एच.डी.पी.ई.  बारदाने की संख्या खरीदी में उपयोग हुए एच.डी.पी.ई. बारदाने  की सरना  धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTELAST2YR", Convert.ToDecimal(txtJutePrev2.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " के  जूट बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevtoPrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTELAST3YR", Convert.ToDecimal(txtjutePrev3.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PPPYearBags + " के  जूट बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PPPYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1819", Convert.ToDecimal(txtJute1516.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.PrevYearBags + " के  जूट बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.PrevYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "JUTE1920", Convert.ToDecimal(txtJute1617.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " के  जूट बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए खरीफ वर्ष " + CommonTasks.CurrentYearBags + " के जूट बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "MILLERBAGSOLD", Convert.ToDecimal(txtJUTEOLDBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर  का एक भर्ती जूट बारदाने की संख्या खरीदी में उपयोग हुए मिलर का एक भर्ती जूट बारदाने 2122 की सरना  धान के संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "MILLERBAGS", Convert.ToDecimal(txtJuteMillBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे मिलर पुराना बारदाने की संख्या खरीदी में उपयोग हुए मिलर पुराना बारदाने के सरना धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "PDSBAGS", Convert.ToDecimal(txtPDSBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे पी.डी.एस बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए पी.डी.एस बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "HDPEBAGS", Convert.ToDecimal(txtHDPEBags.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे किसान के बारदानों की संख्या सरना  धान के खरीदी में उपयोग हुए किसान के बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        if (!chkBagsStockVarietyWise("SARNA", "HDPECurrentNew", Convert.ToDecimal(txtHDPENew.Text)))
                                        {
                                            System.Windows.Forms.MessageBox.Show(" जारी किए जा रहे नया एच.डी.पी.ई. 2223 बारदाने की संख्या खरीदी में उपयोग हुए नया एच.डी.पी.ई. 2223 बारदाने के सरना धान की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                    }
                                    // Two Yes answers are needed before anything is written.
                                    // Answering No to either one leaves the form as it is.
                                    if (System.Windows.Forms.MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " + truckTyre + " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        if (System.Windows.Forms.MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            // SelectedValue must be set, meaning the order list
                                            // must be bound, or ToString throws here.
                                            doObj.DONumber = cmbDONumber.SelectedValue.ToString();
                                            double AcceptedPaddyMotaWeight = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                            double AcceptedPaddySarnaWeight = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                            double hasGivenMotaWeight = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                            double hasGivenSarnaWeight = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                            double currentMotaWeight = Convert.ToDouble(txtMotaWt.Text);
                                            double currentSarnaWeight = Convert.ToDouble(txtSarnaWt.Text);
                                            if (!issuedMotaAgainstSarna)
                                            {
                                                // In the normal case each variety's cumulative bags
                                                // and weights are simply the earlier totals plus
                                                // this truck. The weights reuse the decimal sums
                                                // already checked against the delivery order.
                                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));// only  Sarna bags
                                                doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                                doObj.HasGvnPadyMotaW = GivenPaddyQuantityMota.ToString();
                                                doObj.HasGvnPadyPatlaW = GivenPaddyQuantityPatla.ToString();
                                                doObj.HasGvnPadySarnaW = GivenPaddyQuantitySarna.ToString();
                                            }
                                            else
                                            {
                                                // When mota is being issued against sarna, any mota
                                                // beyond the delivery order's mota quantity is
                                                // booked as sarna. Total mota given (previous plus
                                                // current) minus the accepted mota is added to the
                                                // sarna weight. For example, with accepted mota 100,
                                                // mota given earlier 90, this truck's mota 20, sarna
                                                // given 5 and current sarna 0, the result is 5 + 0 +
                                                // 20 - 100 + 90 = 15. Mota is then capped at exactly
                                                // the accepted quantity on the next line.
                                                doObj.HasGvnPadySarnaW = Convert.ToString(hasGivenSarnaWeight + currentSarnaWeight + currentMotaWeight - AcceptedPaddyMotaWeight + hasGivenMotaWeight);
                                                doObj.HasGvnPadyPatlaW = GivenPaddyQuantityPatla.ToString();
                                                // In this branch the recorded mota weight is always
                                                // the accepted mota quantity, so mota reads as fully
                                                // delivered and only the overflow moves to sarna.
                                                doObj.HasGvnPadyMotaW = Convert.ToString((AcceptedPaddyMotaWeight));
                                                // The mota bag count is not taken from the bag boxes
                                                // here. It is recomputed from the capped mota
                                                // weight, so it stays consistent with the weight set
                                                // just above.
                                                doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));

                                                // This is the number of bags that the accepted mota
                                                // weight accounts for. The next line subtracts it
                                                // from all mota and sarna bags so that only the
                                                // overflow bags are booked as sarna. For example, if
                                                // 10 bags have been given as sarna so far, 40 bags
                                                // of mota are on this truck, 200 were given earlier
                                                // and the capacity is 220, the sarna bags come to 10
                                                // + 40 + 200 - 220 = 30.
                                                int Capacty = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(AcceptedPaddyMotaWeight));
                                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text) + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - Capacty);
                                            }

                                            // The order is marked completed only when all three
                                            // varieties have reached their accepted quantities.
                                            // Reaching the quantity for one or two of them leaves
                                            // it open.
                                            if (Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) && Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) && Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                                            {
                                                doObj.Completed = "1";
                                            }
                                            else
                                            {
                                                doObj.Completed = "0";
                                            }
                                            // Without an internet connection, nothing is uploaded
                                            // and the form keeps its contents. Only the
                                            // connectivity message is shown.
                                            if (chkCommon.fnChkInternetConn())
                                            {
                                                System.Data.DataTable dtSelected = getValuesForIssueToSKOnline();

                                                System.Data.DataTable dtAll = null;

                                                if (dtSelected != null && dtSelected.Rows.Count > 0)
                                                {
                                                    string results = string.Empty;
                                                    try
                                                    {
                                                        // Any exception from the upload is swallowed, and
                                                        // results stays empty. The empty value is then
                                                        // reported as a failed save below.
                                                        results = chkCommon.SelectedwebdbExport("ISK", dtSelected, dtAll);
                                                    }
                                                    catch (Exception)
                                                    { }
                                                    try
                                                    {

                                                        DataTable dt = new DataTable();
                                                        dt.Columns.Add("District_ID", typeof(string));
                                                        dt.Columns.Add("DONumber", typeof(string));
                                                        dt.Columns.Add("DateOfIssue", typeof(DateTime));
                                                        dt.Columns.Add("HasGvnPadyMotaB", typeof(string));
                                                        dt.Columns.Add("HasGvnPadyMotaW", typeof(string));
                                                        dt.Columns.Add("HasGvnPadyPatlaW", typeof(string));
                                                        dt.Columns.Add("HasGvnPadyPatlaB", typeof(string));
                                                        dt.Columns.Add("HasGvnPadySarnaB", typeof(string));
                                                        dt.Columns.Add("HasGvnPadySarnaW", typeof(string));
                                                        dt.Columns.Add("PaddyMota", typeof(string));
                                                        dt.Columns.Add("PaddyPatla", typeof(string));
                                                        dt.Columns.Add("PaddySarna", typeof(string));
                                                        dt.Columns.Add("SocietyCode", typeof(string));
                                                        dt.Columns.Add("User_ID", typeof(string));
                                                        dt.Columns.Add("Validity", typeof(string));
                                                        dt.Columns.Add("Transporter_ID", typeof(string));
                                                        dt.Columns.Add("KendraCode", typeof(string));
                                                        dt.Columns.Add("Locked", typeof(string));
                                                        dt.Columns.Add("Operation", typeof(string));
                                                        dt.Columns.Add("DateTimeStamp", typeof(DateTime));
                                                        dt.Columns.Add("Completed", typeof(string));
                                                        dt.Columns.Add("PaddyType", typeof(string));
                                                        dt.TableName = "Society";
                                                        DataRow dr1 = dt.NewRow();

                                                        dr1 = dt.NewRow();
                                                        dr1["District_ID"] = dtTransportDeliveryOrder.Rows[0]["User_ID"].ToString();
                                                        dr1["DONumber"] = dtTransportDeliveryOrder.Rows[0]["TO_ID"].ToString();
                                                        // The DateOfIssue column is filled from the delivery
                                                        // order's TODate and formatted as dd/MM/yyyy, not
                                                        // from the issue date chosen on the form.
                                                        dr1["DateOfIssue"] = Convert.ToDateTime(dtTransportDeliveryOrder.Rows[0]["TODate"]).ToString("dd/MM/yyyy");
                                                        dr1["HasGvnPadyMotaB"] = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));

                                                        dr1["HasGvnPadyMotaW"] = GivenPaddyQuantityMota.ToString();
                                                        dr1["HasGvnPadyPatlaW"] = GivenPaddyQuantityPatla.ToString();
                                                        dr1["HasGvnPadyPatlaB"] = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                                        dr1["HasGvnPadySarnaB"] = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                                        dr1["HasGvnPadySarnaW"] = GivenPaddyQuantitySarna.ToString();
                                                        dr1["PaddyMota"] = dtTransportDeliveryOrder.Rows[0]["QuantityMota"].ToString();
                                                        dr1["PaddyPatla"] = dtTransportDeliveryOrder.Rows[0]["QuantityPatla"].ToString();
                                                        dr1["PaddySarna"] = dtTransportDeliveryOrder.Rows[0]["QuantitySarna"].ToString();
                                                        dr1["SocietyCode"] = dtTransportDeliveryOrder.Rows[0]["PurchaseCenter_ID"].ToString();
                                                        dr1["User_ID"] = "DeliveryOrder";
                                                        DateTime issaueDate = (DateTime)dtTransportDeliveryOrder.Rows[0]["TODate"];
                                                        DateTime validityDate = (DateTime)dtTransportDeliveryOrder.Rows[0]["TOValidityDate"];
                                                        // Validity is sent as the whole number of days
                                                        // between the order date and its validity date.
                                                        TimeSpan diff = validityDate - issaueDate;
                                                        dr1["Validity"] = Convert.ToString(diff.Days);

                                                        dr1["Transporter_ID"] = dtTransportDeliveryOrder.Rows[0]["Transporter_ID"].ToString();
                                                        dr1["KendraCode"] = dtTransportDeliveryOrder.Rows[0]["SangrahanCode"].ToString();
                                                        dr1["Locked"] = "0";
                                                        dr1["Operation"] = "0";
                                                        dr1["DateTimeStamp"] = System.DateTime.Now.ToString();

                                                        // This uses the same completion rule as the one
                                                        // applied to doObj above, recomputed here in
                                                        // decimal.
                                                        if (Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text) >= Convert.ToDecimal(txtAcceptedPaddyMota.Text) && Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text) >= Convert.ToDecimal(txtAcceptedPaddyPatla.Text) && Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text) >= Convert.ToDecimal(txtAcceptedPaddySarna.Text))
                                                        {
                                                            dr1["Completed"] = "1";
                                                        }
                                                        else
                                                        {
                                                            dr1["Completed"] = "0";
                                                        }
                                                        dr1["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();

                                                        dt.Rows.Add(dr1);

                                                    }
                                                    catch (Exception)
                                                    {


                                                    }

                                                    // The service reply decides the message. WSFAIL or
                                                    // an empty reply means the save failed, and NOGPS
                                                    // means the truck has no GPS. Any other text is
                                                    // taken as the issued number and shown as a success.
                                                    if (results.Equals("WSFAIL") || String.IsNullOrEmpty(results))
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                    }
                                                    else if (results.Equals("NOGPS"))
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                    }
                                                    else
                                                    {
                                                        System.Windows.Forms.MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + results + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                    }
                                                }

                                                // This timestamp and the form reset run after every
                                                // upload attempt, whether the reply was a success, a
                                                // failure or NOGPS.
                                                new RegistryAccess().setDTKey(System.DateTime.Now);
                                                btnSave.Enabled = false;
                                                ControlEnableFalse();
                                                clearText();
                                                txtDOSearch.Text = "";
                                                btnNew.Enabled = true;
                                                btnNew.Focus();
                                                cmbDONumber.DataSource = null; cmbDONumber.Enabled = false;

                                                // The flag is cleared so that the mota-against-sarna
                                                // booking does not carry over to the next delivery
                                                // order.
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
                        }
                    }
                }
            }
        }
    }
}
