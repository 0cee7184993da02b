/*
 * Issues paddy from stock to a miller against a delivery order. New clears and unlocks the fields.
 * The search button loads the stock, lock state and typed order for GlobalValue.getPCID from
 * socService into dtStockAvbl, dtPCStatus and dtDeliveryOrder, then binds the order and runs its
 * selection handler, which fills the order, mill, representative and bag-grid details. Leaving a
 * weight field formats it and checks it against 40 kg bags, the stock for the order's paddy type
 * and the order's accepted quantity, then turns it into a bag count. The stock checks read row 0
 * of these tables, so a search must load them first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CommonData;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamic : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns either a bag count as decimal text or the marker "ZERO". It reads the stock for
        /// bagstype from the first row of dtBagsStockAvbl, caps bagsVal at that stock, then takes
        /// off txtJute1213. For example, stock 500, bagsVal 300 and txtJute1213 120 give "300",
        /// then "180". Stock 250 against bagsVal 300 gives "250", or "ZERO" if txtJute1415 also
        /// holds 250. The result must be tested for "ZERO" before it is parsed.
        /// </summary>
        public string chkBagsStockVarietyWiseHDPE(string paddyvariety, string bagstype,decimal bagsVal)
        {
            string result = string.Empty;
            string strStockVar = string.Empty;
            decimal varietyQuantity=0;
            // Merging gives the new DataSet a table with the schema and rows of dtBagsStockAvbl,
            // which is read below as Tables[0].
            DataSet ds = new DataSet();
            ds.Merge(dtBagsStockAvbl);

            // With no stock row the quantity stays 0, and the tests below turn that into "ZERO".
            if (ds.Tables[0].Rows.Count > 0)
            {
               
                // Only the first row is read; the stock table is expected to hold one row of
                // per-type counts.
                DataRow workRow = ds.Tables[0].Rows[0];

                // The five JUTE year codes each read the column one season earlier: JUTE1516 reads
                // JUTE1415 and so on up to JUTE1920, which reads JUTE1819. HDPEBAGS reads
                // KisanBags and MILLERBAGSOLD reads JuteBagsOld; the rest read the column of the
                // same name. Equals is case-sensitive, and a code not listed leaves the quantity
                // at 0. A DBNull cell turns into an empty string, which Convert.ToDecimal rejects
                // with a FormatException.
                if (bagstype.Equals("JUTE1516"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["JUTE1819"].ToString());
                }
                 
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["JUTELAST3YR"].ToString());
                }
                else if (bagstype.Equals("HDPELAST2YR"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["HDPELAST2YR"].ToString());
                }
                else if (bagstype.Equals("HDPEUSEDLAST2YR"))
                {
                    varietyQuantity = Convert.ToDecimal(workRow["HDPEUSEDLAST2YR"].ToString());
                }
            }

            
            //if condition checks that if the variety bags available are greater than and BagsVal
            // then BagsVal remains same... else balance bags are given
            //if there is no variety for the coressponding BagsVal .. then return zero
            if (varietyQuantity > 0 && varietyQuantity >= bagsVal)
            {
                // Enough stock: the full request is kept, so stock 500 against bagsVal 300 gives
                // "300".
                result = Convert.ToString(bagsVal);
            }
            else if (varietyQuantity > 0 && varietyQuantity < bagsVal)
            {
                // Short stock: the whole stock is offered instead, so 250 against a request of 300
                // gives "250". When that stock equals the count in txtJute1415 the result is
                // "ZERO". txtJute1415 must hold a number here; its Leave handler and both clear
                // methods set it to "0".
                result = Convert.ToString(varietyQuantity);
                if(varietyQuantity == Convert.ToDecimal(txtJute1415.Text))
                     result = "ZERO";
            }
            else
            {
                result = "ZERO";
            }

            // "ZERO" goes through untouched; only a numeric result reaches the subtraction.
            if (result.Equals("ZERO"))
            {
            }
            else
            {
                // The amount in txtJute1213 is taken off when the result is strictly greater
                // than it. For example, a result of 300 less 120 gives "180". A result of 100
                // against 120, or equal to it, gives "ZERO".
                if (Convert.ToDecimal(txtJute1213.Text) > 0)
                {
                    if (Convert.ToDecimal(result) > Convert.ToDecimal(txtJute1213.Text))
                    {
                        result = Convert.ToString(Convert.ToDecimal(result) - Convert.ToDecimal(txtJute1213.Text));

                        if (Convert.ToDecimal(result) <= 0)
                        {
                            result = "ZERO";
                        }
                    }
                    else
                    {
                        result = "ZERO";
                    }
                }
            }

            // The value is either "ZERO" or decimal text, with txtJute1213 already taken off when
            // that field is above 0.
            return result;
        }

        /// <summary>
        /// Returns true unless bagsval is above the stock for bagstype in the first row of
        /// dtBagsStockAvbl. For example, stock 400 against 400 is true and against 401 is false. An
        /// unknown code or an empty table leaves the stock at 0, so only a bagsval of 0 or less
        /// passes.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype,decimal bagsval)
        {
            bool result = true;
            string strStockVar = string.Empty;
            decimal varietyWiseQty = 0;
            DataSet ds = new DataSet();
            // As in the string variant, the merge exposes the stock rows as Tables[0] of a new
            // DataSet.
            ds.Merge(dtBagsStockAvbl);
            if (ds.Tables[0].Rows.Count > 0)
            {
                
                DataRow workRow = ds.Tables[0].Rows[0];

                // The code-to-column mapping matches chkBagsStockVarietyWiseHDPE entry for entry,
                // including the one-season shift for the JUTE year codes. A change to one list has
                // to be made in the other.
                if (bagstype.Equals("JUTE1516"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["JUTE1819"].ToString());
                }
                 
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["JUTELAST3YR"].ToString());
                }
                else if (bagstype.Equals("HDPELAST2YR"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["HDPELAST2YR"].ToString());
                }
                else if (bagstype.Equals("HDPEUSEDLAST2YR"))
                {
                    varietyWiseQty = Convert.ToDecimal(workRow["HDPEUSEDLAST2YR"].ToString());
                }
            }

            // The test is strictly greater than, so a request equal to the stock passes.
            if (bagsval > varietyWiseQty)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Resets the weights, bag counts, received totals, truck and vehicle fields for one issue.
        /// It keeps the issue number, the order combo, the miller code and the bag grids. Numeric
        /// fields get "0" or "0.00" rather than empty text, so the Convert calls in the Leave
        /// handlers and stock checks can parse them. The order selection handler runs it first, so
        /// the figures of an earlier order do not carry over.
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
        /// Clears the same fields as clearWtAndBagsText, plus the issue number, the miller code,
        /// the bag grids and the paddy list. It also sets both combos back to the "--चुनिये--" text
        /// that cmbDONumber_SelectionChangeCommitted treats as no selection. btnNew_Click runs it
        /// before a new issue number is set.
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

            // Both grids lose their rows; fillDataOfDOnMiller adds them again when an order is
            // chosen.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            // Setting DataSource to null unbinds ddlPaddy and empties its list.
            ddlPaddy.DataSource = null;

        }

        private void txtBagOld_Leave(object sender, System.EventArgs e)
        {
            // An empty old-bag field becomes "0" before it is parsed. For example, mota 10, patla
            // 5, sarna 0 and old 3 give new bags 12.
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            // The old bags are taken out of the new-bag count. Int16 limits each value to 32767,
            // and a value outside that range makes the conversion throw. The total is rebuilt from
            // the mota, patla and sarna bags each time, so leaving this field again is harmless.
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)) - Convert.ToInt16(txtOldBags.Text));
        }

        private void txtBagOld_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The key is handed to Data.NumChkClass.OnlyNumcheck, the filter shared by the
            // bag-count fields of this form.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
           
        }

        /// <summary>
        /// Runs when the user picks an order, and is also called directly by btnDOSearch_Click
        /// after binding. The per-issue fields are cleared first, whatever was chosen. For a real
        /// order, the mill and representative are reset, and the lifting type decides the path.
        /// Type "5" needs the server to confirm that the bags sent with the order were received
        /// before the details are filled. Any other type fills them at once.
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

                // SelectedValue is the order number, because btnDOSearch_Click binds DONumber as
                // the value member; a selected item is needed here.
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
                        // When the bags have not been received, the fields stay cleared and no
                        // order details are filled.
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

        /// <summary>
        /// Choosing a representative runs no code; the choice stays in cmbMillerRepName for later
        /// reads.
        /// </summary>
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
        /// Rebuilds the new-bag total from the three bag fields after mota bags are typed. For
        /// example, mota 10, patla 5 and sarna 0 give 15. Patla and sarna are parsed without the
        /// empty-to-zero helper, so they must already hold a number, which the Leave handlers and
        /// clear methods supply. Each value must fit UInt16 (0 to 65535); the sum is computed as
        /// int.
        /// </summary>
        private void txtMotaBags_Leave(object sender, System.EventArgs e)
        {
            if (txtMotaBags.Text == "") txtMotaBags.Text = "0";
            // The old-bag count goes back to "0" because the total below no longer subtracts it.
            // Entering old bags again makes txtBagOld_Leave take them off.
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
        /// Starts a new issue. All fields are cleared, a fresh issue number is written, and the
        /// controls are enabled. New is then locked and Save unlocked until the issue is saved.
        /// Focus goes to the order combo, and the hamali combo is set back to the placeholder text.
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
        /// Works through the mota weight in stages. An empty field becomes "0.00". Otherwise the
        /// value is formatted and checked against 40 kg bags, then turned into a bag count and a
        /// new total. The weight is then checked against the stock for the order's paddy type and
        /// against the order's accepted quantity. Stock and 40 kg failures reset the field and
        /// stop; the accepted-quantity failure only warns and refocuses. The steps read row 0 of
        /// dtStockAvbl and dtDeliveryOrder, so an order search must have loaded them.
        /// </summary>
        private void txtMotaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // The text is reparsed and written with two decimals, for example "40" becomes
                // "40.00" and "12.5" becomes "12.50"; text that is not a number makes
                // Convert.ToSingle throw.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // Two cases skip the 40 kg test: a weight equal to the whole mota stock, so the
                // last of the stock can go out, and a weight below 1.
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
                // CommonTasks.numOfGunnyBagsUsed turns the weight into a whole bag count, which
                // replaces whatever was typed in txtMotaBags.
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text.ToString()));
                
                
                txtMotaBags.Text = bagsCalculated.ToString();
                // This total passes each field through the empty-to-zero helper, so an emptied
                // patla or sarna field counts as 0 here.
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }

            // PaddyType "1" is checked against the Paddy_Mota_Mota stock and "2" against
            // Paddy_Mota_Mahamaya; other types skip the mota stock check. A weight of 0 never
            // fails it, because of the "> 0" test.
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
            // The weight already given on this order plus the new weight must not exceed the
            // accepted mota quantity. Rounding to two places keeps double noise out of the
            // comparison, so 0.1 + 0.2, which is 0.30000000000000004, compares as 0.3. For
            // example, 120.50 given plus 30.00 typed is 150.50, above an accepted 150.00, so the
            // warning shows. The typed value is kept.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text),2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }

            // When calculatedoddevenbagsNew returns false, the titles of both bag group boxes are
            // blanked to a single space.
            if (!calculatedoddevenbagsNew()) 
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
               
            }


        }

        private void txtMotaWt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Weight fields use Data.NumChkClass.Numcheck rather than OnlyNumcheck, the filter the
            // bag counts use.
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Same total rebuild as txtMotaBags_Leave, run after patla bags are typed; old bags are
        /// again reset to "0".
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
        /// Same sequence as txtMotaWt_Leave for patla paddy. It has three stock branches, one for
        /// each patla paddy type.
        /// </summary>
        private void txtPatlaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtPatlaWt.Text == "")
            {
                txtPatlaWt.Text = "0.00";
            }
            else
            {
                // Formats the weight to two decimals in the same way as the mota field.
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
                // The derived bag count overwrites txtPatlaBags before the new-bag total is
                // rebuilt.
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text.ToString()));
                
                
                txtPatlaBags.Text = bagsCalculated.ToString();

                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
           
            // PaddyType "3" is checked against Paddy_Patla_Patla, "4" against Paddy_Patla_Hmt and
            // "5" against Paddy_Patla_IR36. On failure the weight resets to "0.00" and the handler
            // stops.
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

            // Given plus typed patla weight, rounded to two places, must stay within the accepted
            // patla quantity shown from the order.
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
        /// Same total rebuild as the other bag fields, run after sarna bags are typed.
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
        /// Same sequence as txtMotaWt_Leave for sarna paddy, with a single stock branch.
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
                // The bag count from CommonTasks.numOfGunnyBagsUsed replaces the typed sarna bag
                // count before the total is rebuilt.
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text.ToString()));
                
                txtSarnaBags.Text = bagsCalculated.ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // Only PaddyType "6" has a sarna stock check, against Paddy_Sarna_Sarna.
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

            // The same rounded given-plus-typed limit is applied against the accepted sarna
            // quantity; on failure it warns and refocuses but keeps the value.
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

        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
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
        /// An emptied count becomes "0" so the field always parses as a number.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (txtHDPEBags.Text == "") txtHDPEBags.Text = "0";
        }

        private void txtJUTEBags_Leave(object sender, EventArgs e)
        {
        }

        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "") txtJUTEOLDBags.Text = "0";
        }

        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "") txtPDSBags.Text = "0";
        }


        //26/5/2013 ----BagsStock Check Funcion for HDPE..
        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        {
            // True when the GunnyBagsHDPEUSED stock in row 0 of dtStockAvbl is at least the
            // request. For example, 500 against 500 is true and 500 against 501 is false. An empty
            // table makes Rows[0] throw, and a DBNull cell makes the decimal conversion throw.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPEUSED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }

        public bool checkStockOfHDPEBagsMaize(decimal totalNumOfBags)
        {
            // Same test against the MaizeBagsHDPEUSED column.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MaizeBagsHDPEUSED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }

        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            // Same test against the GunnyBagsJUTEUSED column.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEUSED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }


        //26/5/2013 ---BagsStock Check Function for competition year wise(1213)..
        public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            // Same test against the Year_1213_USED column of the first stock row.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213_USED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }


        //26/5/2013 ---BagsStock Check Function for competition year wise(1314)..
        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            // Same test against Year_1314_USED.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314_USED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }


        //26/5/2013 ---BagsStock Check Function for competition year wise(1415)..
        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            // Same test against Year_1415_USED.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415_USED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }

        //26/5/2013 ---BagsStock Check Function for competition year wise(HDPENEW)..
        public bool checkStockOfHDPENEW(decimal totalNumOfBags)
        {
            // Same test against HDPECurrentNewUSED.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNewUSED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }
        //26/5/2013  ---BagsStock Check Function for competition year wise(HDPEOLD)..
        public bool checkStockOfHDPEOLD(decimal totalNumOfBags)
        {
            // Same test against HDPECurrentOLDUSED.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentOLDUSED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }

        //26/5/2013 ---BagsStock Check Function for competition year wise(1516)..
        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            // Same test against Year_1516_USED.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516_USED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }



        public bool checkStockOfJUTEBagsPrevLast2Yr(decimal totalNumOfBags)
        {
            // Same test against JUTELAST2YRUSED; equal stock and request still returns true.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YRUSED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }
        public bool checkStockOfJUTEBagsPrevLast3yr(decimal totalNumOfBags)
        {
            // Same test against JUTELAST3YRUSED.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YRUSED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }
        public bool checkStockOfHDPELast2yr(decimal totalNumOfBags)
        {
            // Same test against HDPELAST2YRUSED.
            bool val = true;
            Data.STOCK objData = new Data.STOCK(cCommon);


            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPELAST2YRUSED"].ToString()) < totalNumOfBags) val = false;


            return val;
        }

        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            // The form opens locked with Save off; only New can start an issue, and it unlocks the
            // controls.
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
            // Nothing is fetched without a connection; the else branch shows the connectivity
            // message instead.
            if (chkCommon.fnChkInternetConn())
            {
                // The combo is unbound before its table is emptied. A failure in any later step
                // leaves it without an order.
                cmbDONumber.DataSource = null;
                // Clear empties the existing tables. When a service call below throws, the
                // variable keeps the empty table. So a failed stock call stops with no message, a
                // failed lock call skips the finalize test, and a failed order call reaches the
                // "details not received" message.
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
                    // FStatus "SUCCESS" goes on, "FAILED" shows the server's MSG, and any other
                    // value ends the search with no message.
                    if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        try
                        {
                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        // A centre whose lock state is "Finalize" gets no data, and the search
                        // ends.
                        if (dtPCStatus.Rows.Count > 0 && dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                        {
                            MessageBox.Show("आपका उपार्जन केंद्र को फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                            return;
                        }
                        try
                        {
                            // The order number is trimmed, so spaces typed around it do not affect
                            // the lookup.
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
                                // A failed call leaves dtPrevDO empty and the order goes ahead.
                                // Only a returned row whose FStatus is not SUCCESS blocks, and it
                                // shows that row's MSG.
                                dtPrevDO = socService.ChkPrevDOCompletedStatus(txtDOSearch.Text.Trim(), GlobalValue.getPCID);
                            }
                            catch (Exception)
                            {
                            }
                            if (dtPrevDO.Rows.Count > 0 && !dtPrevDO.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                MessageBox.Show(dtPrevDO.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                                return;
                            }
                            // DONumber is both shown and used as the value, so SelectedValue gives
                            // the order number to chkMillerSpecialDO and fillDataOfDOnMiller.
                            cmbDONumber.DisplayMember = "DONumber";
                            cmbDONumber.ValueMember = "DONumber";
                            cmbDONumber.DataSource = dtDeliveryOrder;
                            cmbDONumber.SelectedIndex = 0;
                            // Setting SelectedIndex in code does not raise
                            // SelectionChangeCommitted, which fires only on a user's choice. So
                            // the handler is called directly to fill the order.
                            cmbDONumber_SelectionChangeCommitted(cmbDONumber, e);
                        }
                        else if (dtDeliveryOrder.Rows.Count > 0)
                        {
                            // The server returned a row that is not SUCCESS; its MSG gives the
                            // reason.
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
            // The number passed to the services comes from the combo's selected value, while the
            // order's own figures are read from row 0 of dtDeliveryOrder.
            string strDONumber = cmbDONumber.SelectedValue.ToString();
            DataRow drDO = dtDeliveryOrder.Rows[0];
            // Convert.ToDateTime parses the date with the current culture; it is shown as
            // two-digit day and month and a four-digit year.
            txtDODate.Text = Convert.ToDateTime(drDO["DODate"].ToString()).ToString("dd/MM/yyyy");
            // An empty accepted quantity becomes "0" and then "0.00"; "1250.5" shows as "1250.50".
            // The weight Leave handlers compare against these fields.
            txtAcceptedPaddyMota.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(drDO["AcceptedPaddyMota"].ToString())).ToString("0.00");
            txtAcceptedPaddyPatla.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(drDO["AcceptedPaddyPatla"].ToString())).ToString("0.00");
            txtAcceptedPaddySarna.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(drDO["AcceptedPaddySarna"].ToString())).ToString("0.00");
            lblpaddytype.Text = drDO["PaddyTypeName"].ToString();
            // An order that carries a last valid date is checked against it on save.
            toCheckDOValidity = drDO["DOValidityDate"].ToString() != "";
            if (toCheckDOValidity)
                validityOfDO = (Convert.ToDateTime(drDO["DOValidityDate"].ToString()) - Convert.ToDateTime(drDO["DODate"].ToString())).Days;

            System.Data.DataTable dtMill = new System.Data.DataTable();
            try
            {
                // A failed call or an empty result leaves the mill name and code blank, as the
                // selection handler cleared them.
                dtMill = socService.getSelectedMill(GlobalValue.getPCID, strDONumber);
            }
            catch (Exception)
            {
            }
            if (dtMill.Rows.Count > 0)
            {
                lblMillName.Text = dtMill.Rows[0]["MillName"].ToString();
                txtMillerCode.Text = dtMill.Rows[0]["Mill_ID"].ToString();
            }

            System.Data.DataTable dtDOSummary = new System.Data.DataTable();
            try
            {
                // These given-so-far figures feed the accepted-quantity checks of the weight
                // fields. If the call fails they stay at the "0" set by clearWtAndBagsText.
                dtDOSummary = socService.getSelectedDOSummary(GlobalValue.getPCID, strDONumber);
            }
            catch (Exception)
            {
            }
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
            // The null test covers a throwing call, since the field was set to null just before
            // it.
            if (dtMillerRepresentative != null && dtMillerRepresentative.Rows.Count > 0 && dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                // The placeholder goes into a copy, so dtMillerRepresentative itself keeps only
                // server rows.
                System.Data.DataTable dtRep = dtMillerRepresentative.Copy();
                DataRow rDataRow = dtRep.NewRow();
                rDataRow["RepName"] = "--चुनिये--";
                rDataRow["Rep_ID"] = "0";
                // The placeholder sits at index 0 with Rep_ID "0", so the combo opens on it and
                // "0" marks that no representative is chosen.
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

            // The bag types used for this paddy go into the new-bag or the old-bag grid by their
            // flag, each with the stock the server holds for it.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            System.Data.DataTable dtBags = new System.Data.DataTable();
            try
            {
                // The bag types come from the order's PaddyType and the centre. A failed call
                // leaves both grids empty.
                dtBags = socService.getSocietyBagsTypeUsed_PaddyVariety(drDO["PaddyType"].ToString(), GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
            // Each row is added with count "0" in column 1, BagID in column 2, stock in column 3
            // and StockColumnName in column 4. checkBagsOfGridRow relies on columns 1 and 3. A
            // BagFlag other than "NEW", including an empty one, puts the row in the old-bag grid.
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
            // Every row is scanned and the last row matching the number wins. With no match the
            // result is an empty string, which the selection handler treats as an ordinary order.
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
            // A throwing call, an empty result and any FStatus other than SUCCESS all return
            // false, so the order's details stay unfilled.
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
            // The report form is shown first and then asked for the "DOREPORT" report.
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
            // Truck parts 1 and 3 use the OnlyChar filter, and parts 2 and 4 the OnlyNumcheck
            // filter.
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
            // Part 1 needs at least two characters after trimming; "c" is refused and focus
            // returns, while "cg" passes and is written as "CG".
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
            // Part 2 needs at least two characters after trimming and keeps its text as typed.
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
            // Part 3 needs at least two characters; when accepted it is upper-cased like part 1.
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
            // Part 4 needs at least four characters after trimming: "1234" passes and "123" is
            // refused with focus put back.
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
            // Each of these Leave handlers turns an emptied count into "0", so later
            // Convert.ToDecimal calls on the field get a number.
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
            // txtJute1213 is subtracted in chkBagsStockVarietyWiseHDPE, which parses it with
            // Convert.ToDecimal, so it must never be left empty.
            if (txtJute1213.Text == "") txtJute1213.Text = "0";
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            // txtJute1415 is compared in chkBagsStockVarietyWiseHDPE, so it is kept parseable in
            // the same way.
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
            // Column 1 holds the typed count and column 3 the stock that fillDataOfDOnMiller
            // placed beside it.
            DataGridViewRow dgvRow = dgvBags.Rows[rowIndex];
            // A null cell value turns into an empty string and then "0"; surrounding spaces are
            // trimmed off.
            string strBags = CommonTasks.replaceIfEmptyStringWithZero(Convert.ToString(dgvRow.Cells[1].Value).Trim());
            // For example, 150 typed against stock 120 is refused and becomes "0", while 120
            // passes. An empty stock cell counts as 0, so any positive count is refused. Text that
            // is not digits makes Convert.ToInt32 throw.
            if (Convert.ToInt32(strBags) > Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(Convert.ToString(dgvRow.Cells[3].Value))))
            {
                MessageBox.Show("दिये जा रहे बारदानों की संख्या, स्कंध में उपलब्ध बारदानों से अधिक है , सही संख्या टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                strBags = "0";
            }
            // The cell is written back only when its text changed, because writing it raises
            // CellValueChanged again. An empty cell becomes "0" on the first pass, and the second
            // pass finds "0" unchanged and stops.
            if (!strBags.Equals(Convert.ToString(dgvRow.Cells[1].Value)))
                dgvRow.Cells[1].Value = strBags;
        }

        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means a header cell, and only column 1 holds a count, so other
            // edits are ignored.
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
            // A value the grid cannot accept does not throw; the grid carries on without raising
            // the exception.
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
            // The grid raises this each time a cell starts editing and reuses its edit box.
            // Removing the handler before adding it keeps one KeyPress subscription, so the filter
            // runs once per key.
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
                // Same single-subscription pattern for the old-bag grid's edit box.
                txtCell.KeyPress -= dataGridViewoldBags_KeyPress;
                txtCell.KeyPress += dataGridViewoldBags_KeyPress;
            }
        }

        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed counts in both grids go through the same OnlyNumcheck filter as the bag text
            // boxes.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
    }
}
