/*
 * Records an issue of paddy from a procurement centre to a collection centre against a transporter
 * delivery order, on a Windows Forms screen. New unlocks the entry boxes. The order search then
 * fetches the centre's stock, its status row and the order from the web service. Choosing the
 * order fills its quantities and the two bag grids. The weight boxes' Leave handlers derive bag
 * counts and check them against stock and the order. Save runs a long chain of checks, sends one
 * issue row and its bag rows to the server, and on success updates the order through doObj and
 * resets the form. The DataTable fields are shared state that the search and the order selection
 * fill and that the Leave handlers and Save read at Rows[0], so they must run in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToSKPrev : Form
    {
        /// <summary>
        /// Database helper opened for OLE DB in the constructor, shared with doObj, and closed by
        /// the FormClosing handler.
        /// </summary>
        DataAccess.Common cCommon;
        /// <summary>
        /// Holds the delivery order's new running totals. Save sets DONumber, the given bags and
        /// weights and Completed; getValuesForIssueToSKOnline copies them into the upload row;
        /// update() is called only after the server answers with a DM number.
        /// </summary>
        Data.DeliveryOrder doObj;
        /// <summary>
        /// chkCommon does the internet check and the export on save; socService supplies the
        /// tables below, fetched by btnDOSearch_Click and cmbDONumber_SelectionChangeCommitted.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();
        /// <summary>
        /// One row of this centre's paddy stock from getStockPCWsie, with FStatus, MSG and
        /// per-variety columns such as Paddy_Mota_Mota and Paddy_Patla_Hmt. The weight Leave
        /// handlers and Save read row 0, so the search must have succeeded first.
        /// </summary>
        DataTable dtStockAvbl = new DataTable();
        /// <summary>
        /// The centre's status row from getPCWiseLockOpen: FStatus ("Finalize" stops the search),
        /// the new and old bag rates SKRNEW and SKROLD, and the flags ISSUETOSK and
        /// ISSUETOSKFIFTYBAGSLESS that Save tests for "YES".
        /// </summary>
        DataTable dtPCStatus = new DataTable();
        /// <summary>
        /// The order found by the search. Row 0 is the order itself and feeds the selection
        /// handler, the paddy-type checks in the weight Leave handlers and the PaddyType column of
        /// the upload row.
        /// </summary>
        DataTable dtTransportDeliveryOrder = new DataTable();
        /// <summary>
        /// Bags already issued against the selected order, from getSelectedIssueNoBagsCalculation.
        /// Save adds row 0's NewBags and oldBags to the current counts, but only when its FStatus
        /// is SUCCESS.
        /// </summary>
        DataTable dtIssueBags = new DataTable();
        /// <summary>
        /// Bag stock per bag type, read by chkBagsStockVarietyWise from its first row.
        /// </summary>
        DataTable dtBagsStockAvbl = new DataTable();
        /// <summary>
        /// Read by checkSeepageBagsEntry through row 0's FStatus and totBags.
        /// </summary>
        DataTable dtGunny = new DataTable();
        /// <summary>
        /// When true and the mota total would pass the order's mota quantity, Save books the mota
        /// at the order's limit and moves the excess weight and bags to sarna. A successful save
        /// sets it back to false.
        /// </summary>
        bool issuedMotaAgainstSarna = false;
        /// <summary>
        /// Becomes true once an order is selected, and switches on the order expiry check in Save.
        /// </summary>
        bool toCheckDOValidity = false;
        /// <summary>
        /// Whole days between the order's TODate and TOValidityDate. For example, a TODate of the
        /// 1st and a validity date of the 16th give 15, and Save refuses the issue once TODate plus
        /// 15 days falls before today.
        /// </summary>
        int validityOfDO = 0;

        public NewIssueToSKPrev()
        {
            InitializeComponent();
            // The helper must exist before doObj, because the delivery order object is built on
            // this same connection.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            doObj = new Data.DeliveryOrderTransporter(cCommon);
        }

        /// <summary>
        /// Locks every entry box, including txtNewBags. Load calls it so that nothing can be typed
        /// before New, and Save calls it after a successful upload.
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
        /// Unlocks the same boxes as ControlEnableFalse except txtNewBags. The total bag count is
        /// therefore written only by the bag and weight Leave handlers and by txtBagOld_Leave.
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
            // Disposing the form ends the screen at once; nothing is saved on the way.
            this.Dispose();
        }

        /// <summary>
        /// Splits the total bags into a new share (SKRNEW rate) and an old share (SKROLD rate),
        /// evens out rounding, and checks the grids against the shares. It returns true only when
        /// the old grid's column 3 sum reaches the old share, the new grid's column 3 sum reaches
        /// the new share, and neither rate is "OPEN". The three weight Leave handlers call it and
        /// blank two group box captions when it returns false.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool retval = false;
            // txtNewBags must hold a whole number within Int16 range; the Leave handlers and
            // clearWtandBagText keep a number there.
            int newBags = Convert.ToInt16(txtNewBags.Text);
            // Rates arrive as strings such as "0.600" and are compared as strings. "0.100" and
            // "OPEN" do not scale the total: they give that share the whole bag count.
            string strSKRNEW = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string strSKROLD = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
            int bagsSKRNew = 0;
            int bagsSKROld = 0;

            bagsSKRNew = 0;
            bagsSKROld = 0;

            if (strSKRNEW.Equals("0.100") || strSKRNEW.Equals("OPEN"))
            {
                bagsSKRNew = newBags;
            }
            else
            {

                // The share is the rounded product of total and rate. With 75 bags and a rate of
                // 0.600 it is Math.Round(45.0) = 45.
                bagsSKRNew = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(strSKRNEW)));
            }

            if (strSKROLD.Equals("0.100") || strSKROLD.Equals("OPEN"))
            {
                bagsSKROld = newBags;
            }
            else
            {

                bagsSKROld = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(strSKROLD)));
            }

            // id is what is left after both rounded shares. Math.Round rounds halves to even, so
            // 25 bags at 0.500 and 0.500 gives 12 and 12, id is 1, and the spare bag goes to the
            // old share (12 new, 13 old).
            int id = newBags - (bagsSKRNew + bagsSKROld);
            // Equal shares that overshoot the total lose one bag from the new share. For example,
            // 75 bags at 0.500 and 0.500 give 38 and 38, which sum to 76, so the result is 37 new
            // and 38 old.
            int sixtyminusfour = bagsSKRNew - bagsSKROld;
            if (id == 1)
                bagsSKROld = bagsSKROld + 1;
            else if (sixtyminusfour == 0)
            {
                if (!(bagsSKRNew + bagsSKROld == newBags))
                    bagsSKRNew = bagsSKRNew - 1;
            }

            // Both shares become strings here and decimals in the comparison below; the values do
            // not change on the way.
            string finaltotalbagsforODD = Convert.ToString(bagsSKRNew);
            string finaltotalbagsforEven = Convert.ToString(bagsSKROld);

            int sumEntRdNewBags = 0;
            // Column 3 of each grid is the UsedBags value that the order selection put there, not
            // the count typed in column 1.
            for (int i1 = 0; i1 < dataGridViewNewBags.Rows.Count; i1++)
            {
                sumEntRdNewBags += Convert.ToInt32(dataGridViewNewBags.Rows[i1].Cells[3].Value);
            }

            int sumEntRdOldBags = 0;
            for (int j1 = 0; j1 < dataGridViewoldBags.Rows.Count; j1++)
            {
                sumEntRdOldBags += Convert.ToInt32(dataGridViewoldBags.Rows[j1].Cells[3].Value);
            }

            // retval stays false when the old grid falls short of the old share. Otherwise the new
            // grid decides.
            if (Convert.ToDecimal(sumEntRdOldBags) >= Convert.ToDecimal(finaltotalbagsforEven))
            {
                retval = true;
                if (Convert.ToDecimal(sumEntRdNewBags) >= Convert.ToDecimal(finaltotalbagsforODD))
                {
                    retval = true;
                }
                else
                {
                    retval = false;
                }
            }

            // An "OPEN" rate always makes the result false, whatever the grid sums are.
            if (strSKRNEW.Equals("OPEN") || strSKROLD.Equals("OPEN"))
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Save runs checks in a fixed order, and each failed check shows a message and stops. The
        /// order is: issue date, loading arrangement, order chosen, bags for each weight, some
        /// weight, the 50-bag minimum, bag stock, grid counts equal to the total, new/old bag
        /// limits, truck type, transport names, order expiry, order date, order quantities and
        /// truck capacity. After two confirmations it fills doObj and uploads.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so an issue dated today passes and any later date
            // is refused.
            if (DateOfIssue.Value.Date > DateTime.Today)
            {
                MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                DateOfIssue.Focus();
                return;
            }

            // "--चुनिये--" is the unselected item that Load and New put into cmbHamali, so it
            // counts the same as no choice.
            if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
                return;
            }

            // The order list's first row is the same placeholder, inserted by the search, so
            // choosing it counts as no order.
            if ((cmbDONumber.Text == string.Empty) || (cmbDONumber.Text == "--चुनिये--"))
            {
                MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            // A weight with zero bags is refused for each variety. The weight and bag boxes must
            // hold numbers, which clearWtandBagText and the Leave handlers keep in them.
            if ((Convert.ToSingle(txtMotaWt.Text) > 0) && (Convert.ToInt16(txtMotaBags.Text) == 0))
            {
                MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                return;
            }
            if ((Convert.ToSingle(txtPatlaWt.Text) > 0) && (Convert.ToInt16(txtPatlaBags.Text) == 0))
            {
                MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                return;
            }
            if ((Convert.ToSingle(txtSarnaWt.Text) > 0) && (Convert.ToInt16(txtSarnaBags.Text) == 0))
            {
                MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                return;
            }

            // At least one of the three weights must be above zero.
            if ((Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text)) == 0)
            {
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
                return;
            }

            // Total paddy stock of the three main varieties at the centre, used only for the
            // minimum-bag rule below.
            double SumOfAvlMSPPaddy = Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) +
                   Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString());


            // The 50-bag minimum applies unless the centre's ISSUETOSKFIFTYBAGSLESS flag is "YES"
            // or total stock is 250 or less. With a stock of 300 and 40 bags the issue is refused;
            // with a stock of 200 it is allowed.
            if (!(dtPCStatus.Rows[0]["ISSUETOSKFIFTYBAGSLESS"].ToString().Equals("YES") || SumOfAvlMSPPaddy <= 250))
            {
                if (Convert.ToInt32(txtNewBags.Text) < 50)
                {
                    MessageBox.Show(@" जारी किए जा रहे कुल बारदानों की संख्या 50 बारदानें से कम हैं । कृपया संग्रहण केन्द्र को जारी करते समय न्यूनतम संख्या 50 बारदाना जारी करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
            }

            // The total bag count may not exceed the sum of column 3 over both grids. For example,
            // grids holding 100 and 40 cannot cover 150 bags.
            if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
            {
                MessageBox.Show(@" जारी किए जा रहे कुल बारदानों की संख्या उपयोग हुए बारदानों की संख्या खरीदी में उपयोग हुए बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }

            // Commits a count still being edited and turns blanks into "0", so the sums below read
            // every row.
            validateGunnyBagsCount();
            int sumEntRdNewBags = 0;
            // Column 1 holds the counts typed for each bag type. New and old counts are summed
            // separately.
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                sumEntRdNewBags = sumEntRdNewBags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
            }

            int sumEntRdOldBags = 0;
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                sumEntRdOldBags = sumEntRdOldBags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
            }

            // The typed counts must equal txtNewBags exactly. With a total of 120, counts of 80
            // and 50 are refused as too many, and 80 and 30 as too few.
            if ((sumEntRdNewBags + sumEntRdOldBags) > Convert.ToInt16(txtNewBags.Text))
            {
                MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }

            if ((sumEntRdNewBags + sumEntRdOldBags) < Convert.ToInt16(txtNewBags.Text))
            {
                MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }

            // The new/old bag limits apply only when the centre's ISSUETOSK flag is not "YES".
            if (!(dtPCStatus.Rows[0]["ISSUETOSK"].ToString().Equals("YES")))
            {
                // The bag ceiling is 2.5 bags per quintal of the order's total quantity, that is
                // 40 kg a bag. An order of 100 + 0 + 20 quintals gives 300 bags; Convert.ToInt16
                // rounds any fraction to the nearest whole number.
                double TotalPaddyQty = Convert.ToDouble(txtAcceptedPaddyMota.Text) + Convert.ToDouble(txtAcceptedPaddyPatla.Text) + Convert.ToDouble(txtAcceptedPaddySarna.Text);
                int ThresholERP = Convert.ToInt16(TotalPaddyQty * 2.5);
                string SKRPERNew = "0";
                string SKRPERLess = "0";
                SKRPERNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
                SKRPERLess = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());
                int BagsLT = 0;
                int BagsGT = 0;
                if (SKRPERNew.Equals("0.100") || SKRPERNew.Equals("OPEN"))
                {
                    BagsLT = ThresholERP;
                }
                else
                {
                    // The new bag limit is the ceiling times the SKRNEW rate, for example 300 ×
                    // 0.600 = 180. The rate values "0.100" and "OPEN" again give the whole
                    // ceiling.
                    BagsLT = Convert.ToInt16(Math.Round(Convert.ToDouble(ThresholERP) * Convert.ToDouble(SKRPERNew)));
                }

                if (SKRPERLess.Equals("0.100") || SKRPERLess.Equals("OPEN"))
                {
                    BagsGT = ThresholERP;
                }
                else
                {
                    // The old bag limit is the same calculation with the SKROLD rate, for example
                    // 300 × 0.400 = 120.
                    BagsGT = Convert.ToInt16(Math.Round(Convert.ToDouble(ThresholERP) * Convert.ToDouble(SKRPERLess)));
                }


                int IssuedBagsLT = 0;
                int IssuedBagsGT = 0;


                // Bags issued earlier against this order count only when that lookup reported
                // SUCCESS; otherwise they are taken as zero.
                if (dtIssueBags.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                {

                    IssuedBagsLT = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["NewBags"].ToString().Trim()));
                    IssuedBagsGT = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dtIssueBags.Rows[0]["oldBags"].ToString().Trim()));

                }
                // Earlier plus current new bags may not pass the new limit. For example, 150
                // issued before and 40 now make 190, which is over 180 and refused.
                if ((IssuedBagsLT + Convert.ToInt16(sumEntRdNewBags)) > BagsLT)
                {

                    // Substring(2, 2) turns a rate such as "0.600" into "60" for the percentage
                    // shown in the message. A rate string with fewer than four characters, for
                    // example "0" from an empty value, is padded with zeros first.
                    MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को नये बारदाने,आपके द्वारा जारी नये बारदाने पुर्व में : " + IssuedBagsLT.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(sumEntRdNewBags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + SKRPERNew.PadRight(4, '0').Substring(2, 2) + " प्रतिशत नये बारदाने :  " + BagsLT.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को नये बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                    return;
                }
                // The same rule for old bags: earlier plus current old bags must stay within
                // BagsLT's counterpart BagsGT.
                if ((IssuedBagsGT + Convert.ToInt16(sumEntRdOldBags)) > BagsGT)
                {
                    MessageBox.Show("जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने,आपके द्वारा जारी पुराने बारदाने पुर्व में : " + IssuedBagsGT.ToString() + " एवं  वर्तमान में : " + Convert.ToString(Convert.ToInt16(sumEntRdOldBags)) + " का कुल चयनित ट्रांसपोर्टर डिलिवरी आर्डर की मात्रा का  " + SKRPERLess.PadRight(4, '0').Substring(2, 2) + " प्रतिशत पुराने बारदाने :  " + BagsGT.ToString() + "  से अधिक हैं ,अत : जारी किए जा रहे संग्रहण केंद्र को पुराने बारदाने की सही संख्या प्रविष्ट करे |", "सोसायटी सॉफ्टवेयर");
                    return;
                }

            }

            // One of the six truck types must be chosen; the capacity check and the upload both
            // depend on it.
            if (!rdFourTyreTruck.Checked && !rdSixTyreTruck.Checked && !rdTenTruckTyre.Checked && !rdTweleveTruckTyre.Checked && !rdFourteenTruckTyre.Checked && !rdSixteenTruckTyre.Checked)
            {
                MessageBox.Show("ट्रक का प्रकार चुने | ", "सोसायटी सॉफ्टवेयर ");
                return;
            }

            // The truck number is rebuilt from its four parts before it is checked, so "AB" + "12"
            // + "CD" + "3456" becomes "AB12CD3456", and empty parts give an empty number.
            txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
            // These checks form one else-if chain, so only the first missing transport detail is
            // reported; the save itself sits in the final else.
            if (txtTransporterName.Text.Trim() == "" || txtTransporterName.Text == null)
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
            else if (toCheckDOValidity && Convert.ToDateTime(txtDODate.Text).AddDays(validityOfDO) < DateTime.Today)
            {
                MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                clearText();
                btnSave.Enabled = false;
                btnNew.Enabled = true;
                return;
            }
            else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
            {
                MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                DateOfIssue.Focus();
                return;
            }
            else
            {
                // Given-so-far plus current weight is compared with the order for each variety.
                // When any total passes the order, only the message appears: the rest of the save
                // lies in the else branch, so nothing is stored.
                decimal cmb1 = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                decimal ptla1 = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                decimal srna1 = Convert.ToDecimal(txtAcceptedPaddySarna.Text);

                decimal CMB = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                decimal PTLA = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                decimal SRNA = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);

                if (CMB > cmb1 || PTLA > ptla1 || SRNA > srna1)
                {
                    MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                }
                else
                {
                    // Counts are committed again here, because the upload table built below reads
                    // column 1 of both grids.
                    validateGunnyBagsCount();
                    string strTruckType = string.Empty;

                    // Weights are in quintals. The allowed load ranges are 4 tyre above 0 to 30, 6
                    // tyre above 0 to 60, 10 tyre 60–180, 12 tyre 180–280, 14 tyre 280–350 and 16
                    // tyre 350–450. For example, 55 quintals on a 10-tyre truck is refused and 60
                    // passes; 180, 280 and 350 each fit two types.
                    double TotalWeightLoad = Convert.ToDouble(txtMotaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) + Convert.ToDouble(txtSarnaWt.Text);
                    // Added on 10032022 For Restricting Loading Quantity as per Truck Capacity
                    if (rdFourTyreTruck.Checked)
                    {
                        if (!((TotalWeightLoad > 0) && (TotalWeightLoad <= 30)))
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 4 टायर ट्रक मे 30 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }
                    else if (rdSixTyreTruck.Checked)
                    {
                        if (!((TotalWeightLoad > 0) && (TotalWeightLoad <= 60)))
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 6 टायर ट्रक (ट्रेक्टर) मे 30 Qtl की मात्रा से कम या 60 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }
                    else if (rdTenTruckTyre.Checked)
                    {
                        if (!((TotalWeightLoad >= 60) && (TotalWeightLoad <= 180)))
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 10 टायर ट्रक मे 60 Qtl की मात्रा से कम या 180 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }
                    else if (rdTweleveTruckTyre.Checked)
                    {
                        if (!((TotalWeightLoad >= 180) && (TotalWeightLoad <= 280)))
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 12 टायर ट्रक मे 180 Qtl की मात्रा से कम या 280 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }
                    else if (rdFourteenTruckTyre.Checked)
                    {
                        if (!((TotalWeightLoad >= 280) && (TotalWeightLoad <= 350)))
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 14 टायर ट्रक मे 280 Qtl की मात्रा से कम या 350 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }
                    else if (rdSixteenTruckTyre.Checked)
                    {
                        if (!((TotalWeightLoad >= 350) && (TotalWeightLoad <= 450)))
                        {
                            MessageBox.Show(" दिए जाने वाले धान की मात्रा 16 टायर ट्रक मे 350 Qtl की मात्रा से कम या 450 Qtl की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                            return;
                        }
                    }

                    // The chosen truck type's label goes into the confirmation question below.
                    if (rdFourTyreTruck.Checked)
                    {
                        strTruckType = "4 टायर ट्रक है";
                    }
                    else if (rdSixTyreTruck.Checked)
                    {
                        strTruckType = "6 टायर ट्रक (ट्रेक्टर) है";
                    }
                    else if (rdTenTruckTyre.Checked)
                    {
                        strTruckType = "10 टायर ट्रक है";
                    }
                    else if (rdTweleveTruckTyre.Checked)
                    {
                        strTruckType = "12 टायर ट्रक है";
                    }
                    else if (rdFourteenTruckTyre.Checked)
                    {
                        strTruckType = "14 टायर ट्रक है";
                    }
                    else if (rdSixteenTruckTyre.Checked)
                    {
                        strTruckType = "16 टायर ट्रक है";
                    }

                    // Two Yes/No confirmations. No on either one ends the click without saving or
                    // changing anything.
                    if (MessageBox.Show("क्या संग्रहण केंद्र को जारी किया जा रहा ट्रक का प्रकार " + strTruckType + " | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // SelectedValue is the TO_ID of the chosen order, because the search
                            // bound both display and value to TO_ID.
                            doObj.DONumber = cmbDONumber.SelectedValue.ToString();


                            // These doubles feed only the split branch below, which moves excess
                            // mota to sarna.
                            double cmbdt = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                            double srnadt = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                            double cmbgvn = Convert.ToDouble(txtHasGivenMotaWt.Text);
                            double snagvn = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                            double cmbbglng = Convert.ToDouble(txtMotaWt.Text);
                            double srnabglng = Convert.ToDouble(txtSarnaWt.Text);
                            // Normal path: each given total is what was given before plus the
                            // current issue, in both bags and weight.
                            if (issuedMotaAgainstSarna == false || CMB <= cmb1)
                            {
                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));

                                doObj.HasGvnPadyMotaW = Convert.ToString(CMB);
                                doObj.HasGvnPadyPatlaW = Convert.ToString(PTLA);
                                doObj.HasGvnPadySarnaW = Convert.ToString(SRNA);
                            }
                            else
                            {
                                // Split path: mota is capped at the order's mota and the excess
                                // goes to sarna. With order mota 100, given 90, current 20 and
                                // sarna given 5, current 0, mota becomes 100 and sarna 5 + 0 + 20
                                // − 100 + 90 = 15.
                                doObj.HasGvnPadySarnaW = Convert.ToString(snagvn + srnabglng + cmbbglng - cmbdt + cmbgvn);
                                doObj.HasGvnPadyPatlaW = Convert.ToString(PTLA);
                                doObj.HasGvnPadyMotaW = Convert.ToString(cmbdt);
                                
                                //HasGvnPadyMotaB and HasGvnPadySarnaB calculated on the basis of gunny weight
                                doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                // The sarna bag total takes all mota and sarna bags, before and
                                // now, minus the bag count CommonTasks.numOfGunnyBagsUsed gives
                                // for the order's mota weight. Mota and sarna together therefore
                                // keep the same number of bags.
                                int motaBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(cmbdt));
                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text)
                                    + Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text) - motaBags);
                            }
                            // if all values are greater then equal then completed should 1
                            if ((Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyMota.Text)
                                && (Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text)
                                && (Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text)) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                            {
                                // For example, an order of 100/0/0 with 90 given and 10 now marks
                                // the order complete, since the two empty varieties meet 0 ≥ 0.
                                doObj.Completed = "1";
                            }
                            else
                                doObj.Completed = "0";

                            #region Save
                            // Saving needs the internet check to pass; without it only the
                            // connectivity message is shown and nothing is stored.
                            if (chkCommon.fnChkInternetConn())
                            {
                                // dt is the single issue row; dt1 holds one row per bag type with
                                // a count above zero. Both go to the server together under the
                                // "ISK" code.
                                DataTable dt = getValuesForIssueToSKOnline();
                                DataTable dt1 = getValuesOForIssueBag_Grid();
                                bool saved = false;

                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    string Result = string.Empty;
                                    // A failed call leaves Result empty, which is handled as
                                    // failure below.
                                    try
                                    {
                                        Result = chkCommon.SelectedwebdbExport("ISK", dt, dt1);
                                    }
                                    catch (Exception)
                                    {

                                    }

                                    // The server's reply decides the outcome. "WSFAIL" or empty
                                    // means failure; a "DMISSUE-" prefix carries a server message;
                                    // "NOGPS" and "TRUCKWRONG" refuse the truck; anything else is
                                    // the new DM number.
                                    if (Result.Equals("WSFAIL") || string.IsNullOrEmpty(Result))
                                    {
                                        MessageBox.Show("संग्रहण केन्द्र को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (Result.StartsWith("DMISSUE-"))
                                    {
                                        // The text after the prefix is shown as is, so "DMISSUE-
                                        // text" appears as "text".
                                        string strmsg = Result.Substring("DMISSUE-".Length).Trim();
                                        MessageBox.Show(strmsg, "सूचना", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else if (Result.Equals("NOGPS"))
                                    {
                                        MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (Result.Equals("TRUCKWRONG"))
                                    {
                                        MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर के लिये ट्रांसपोर्टर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : ट्रांसपोर्टर/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else
                                    {
                                        MessageBox.Show(" संग्रहण केन्द्र को जारी डी एम क्रमांक : " + Result + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                        saved = true;
                                        // The local delivery order record is updated only after
                                        // the server has accepted the issue and returned its DM
                                        // number.
                                        doObj.update();
                                    }
                                }

                                // On any failure the form keeps all its entries, so the user can
                                // correct them and save again.
                                if (!saved)
                                    return;
                                // updating datetime
                                new RegistryAccess().setDTKey(DateTime.Now);
                                // After a save the form returns to its starting state: entry is
                                // locked, the order list is emptied, the flag is reset, and the
                                // next issue needs New and a fresh search.
                                btnSave.Enabled = false;
                                ControlEnableFalse();
                                clearText();
                                txtDOSearch.Text = "";
                                btnNew.Enabled = true;
                                btnNew.Focus();
                                cmbDONumber.DataSource = null;
                                cmbDONumber.Enabled = false;
                                issuedMotaAgainstSarna = false;

                            }
                            else
                            {
                                // Without internet the entries stay on the form and nothing is
                                // uploaded.
                                chkCommon.MsgInternetConnectivity();
                            }
                            #endregion Save
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only when dtGunny's first row reports SUCCESS and a totBags value above zero; any
        /// other status gives false. dtGunny must hold at least one row before this is called.
        /// </summary>
        public bool checkSeepageBagsEntry()
        {
            bool seepageOK = false;
            if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                if (Convert.ToInt32(dtGunny.Rows[0]["totBags"].ToString().Trim()) > 0)
                {
                    seepageOK = true;
                }
            }
            return seepageOK;
        }

        /// <summary>
        /// Checks a bag count against the stock of one bag type. It reads the first row of a merged
        /// copy of dtBagsStockAvbl, looks up the column for bagstype, and returns false when
        /// bagsval is above that stock. With no rows, or a bag type not listed, the stock stays 0,
        /// so any positive count fails and 0 passes.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            bool retval = true;
            string notvarieties = string.Empty;
            decimal availableStock = 0;
            DataSet ds = new DataSet();
            ds.Merge(dtBagsStockAvbl);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Each JUTE season type reads the stock column of the season before it; for
                // example, "JUTE1617" reads column JUTE1516.
                if (bagstype.Equals("JUTE1516"))
                {
                    availableStock = Convert.ToDecimal(dr["JUTE1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    availableStock = Convert.ToDecimal(dr["JUTE1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    availableStock = Convert.ToDecimal(dr["JUTE1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    availableStock = Convert.ToDecimal(dr["JUTE1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    availableStock = Convert.ToDecimal(dr["JUTE1819"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    availableStock = Convert.ToDecimal(dr["MillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    availableStock = Convert.ToDecimal(dr["PDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    // "HDPEBAGS" reads the KisanBags column and "MILLERBAGSOLD" reads JuteBagsOld;
                    // the remaining types read columns of their own name.
                    availableStock = Convert.ToDecimal(dr["KisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    availableStock = Convert.ToDecimal(dr["JuteBagsOld"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentNew"))
                {
                    availableStock = Convert.ToDecimal(dr["HDPECurrentNew"].ToString());
                }
                else if (bagstype.Equals("HDPECurrentOLD"))
                {
                    availableStock = Convert.ToDecimal(dr["HDPECurrentOLD"].ToString());
                }
                else if (bagstype.Equals("JUTELAST2YR"))
                {
                    availableStock = Convert.ToDecimal(dr["JUTELAST2YR"].ToString());
                }
                else if (bagstype.Equals("JUTELAST3YR"))
                {
                    availableStock = Convert.ToDecimal(dr["JUTELAST3YR"].ToString());
                }
            }
            // Only a count strictly above stock fails. For example, 200 bags against a stock of
            // 200 passes, and 250 fails.
            if (bagsval > availableStock)
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Resets the order data and every quantity box to zero text, so later Convert calls in the
        /// Leave handlers and Save can parse them. Truck parts, truck type and the grids are left
        /// alone; clearText resets those as well.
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

        /// <summary>
        /// Entry stays locked until New is clicked, and Save stays disabled until then too.
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            ControlEnableFalse();
            btnSave.Enabled = false;
            // Starts the loading arrangement at the placeholder, which Save treats as not chosen.
            cmbHamali.SelectedItem = "--चुनिये--";
            btnNew.Focus();
        }

        private void NewIssueToMiller_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the connection the constructor opened for cCommon and doObj.
            cCommon.CloseConnection();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Starts one issue: it clears the previous entries, unlocks entry, enables the order
            // search and Save, and locks New until the issue is saved or the order has expired.
            clearText();
            ControlEnableTrue();
            txtDOSearch.ReadOnly = false;
            btnDOSearch.Enabled = true;
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            // The issue time is stamped as a 24-hour hour and minute, for example "14:05", when
            // New is clicked rather than when Save runs.
            txtIssueTime.Text = DateTime.Now.ToString("HH:mm");
            txtDOSearch.Focus();
            cmbHamali.SelectedItem = "--चुनिये--";
        }

        /// <summary>
        /// Fetches the stock, the centre's status row and the transporter delivery order typed in
        /// txtDOSearch, and lists the order in cmbDONumber to be chosen. The order is listed only
        /// when the stock lookup reports SUCCESS, the centre is not finalized, the order is found
        /// and the transporter's earlier orders are issued in full.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            if (chkCommon.fnChkInternetConn())
            {
                clearText();
                cmbDONumber.DataSource = null;
                // Both tables are emptied first, so a failed call below leaves no data from an
                // earlier search.
                dtStockAvbl.Clear();
                dtPCStatus.Clear();
                try
                {
                    // If the call throws, dtStockAvbl stays empty and the click ends with no
                    // message.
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
                            // The status row and the order are fetched together. If either call
                            // throws, the order table is replaced by an empty one, so no order is
                            // listed.
                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                            dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text.Trim(), GlobalValue.getPCID, GlobalValue.getDISTID);
                        }
                        catch (Exception)
                        {
                            dtTransportDeliveryOrder = new DataTable();
                        }
                        // A finalized centre is refused before the order is even looked at.
                        if (dtPCStatus.Rows.Count > 0 && dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                        {
                            MessageBox.Show("आपका उपार्जन केंद्र को फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                        }
                        else if (dtTransportDeliveryOrder.Rows.Count > 0 && dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            // A transporter's orders are lifted one after the other: an earlier
                            // order of the same transporter must be issued in full first.
                            DataTable dtPrevTO = new DataTable();
                            try
                            {
                                dtPrevTO = socService.ChkPrevTOCompletedStatus(txtDOSearch.Text.Trim(), GlobalValue.getPCID);
                            }
                            catch (Exception)
                            {
                            }
                            // Only a returned row whose FStatus is not SUCCESS blocks the order,
                            // and its MSG is shown. An empty reply or a failed call lets the order
                            // through.
                            if (dtPrevTO.Rows.Count > 0 && !dtPrevTO.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {
                                MessageBox.Show(dtPrevTO.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                                return;
                            }
                            // The list gets the "--चुनिये--" row in front; row 0 of
                            // dtTransportDeliveryOrder stays the order itself.
                            DataTable dtTOList = dtTransportDeliveryOrder.Copy();
                            DataRow drSelect = dtTOList.NewRow();
                            drSelect["TO_ID"] = "--चुनिये--";
                            dtTOList.Rows.InsertAt(drSelect, 0);
                            // Display and value are both TO_ID, so SelectedValue later gives the
                            // order number and the placeholder row gives "--चुनिये--".
                            cmbDONumber.DisplayMember = "TO_ID";
                            cmbDONumber.ValueMember = "TO_ID";
                            cmbDONumber.DataSource = dtTOList;
                            MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया ट्रांसपोर्टर डिलिवरी आर्डर नम्बर चुनें |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                            cmbDONumber.Focus();
                        }
                        else if (dtTransportDeliveryOrder.Rows.Count > 0)
                        {
                            MessageBox.Show(dtTransportDeliveryOrder.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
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
        /// Fills the order's collection centre, transporter, quantities and what was given against
        /// it so far, the bags already issued against it, and the bag grids with the bags of its
        /// paddy (types 1-2 mota, 3-5 patla, 6 sarna) that the centre holds.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The boxes and grids are cleared before the placeholder check, so going back to the
            // placeholder empties the order data.
            clearWtandBagText();
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            if (cmbDONumber.SelectedIndex < 0 || cmbDONumber.Text == "--चुनिये--")
                return;
            // Row 0 is the order the search listed after the placeholder, so it is read whatever
            // the selected index is.
            DataRow dr = dtTransportDeliveryOrder.Rows[0];
            txtDODate.Text = Convert.ToDateTime(dr["TODate"]).ToShortDateString();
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
            // Stored for the expiry check in Save, which is switched on here.
            validityOfDO = (Convert.ToDateTime(dr["TOValidityDate"]) - Convert.ToDateTime(dr["TODate"])).Days;
            toCheckDOValidity = true;

            string paddyType = dr["PaddyType"].ToString();
            string variety = (paddyType == "1" || paddyType == "2") ? "MOTA" : (paddyType == "6" ? "SARNA" : "PATLA");
            DataTable dtBags = new DataTable();
            try
            {
                // If either call throws, dtIssueBags keeps its earlier contents and dtBags stays
                // empty, so both grids stay empty.
                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, cmbDONumber.SelectedValue.ToString());
                dtBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK(variety, GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
            // Only rows reporting SUCCESS become grid rows. "NEW" rows go to the new grid and
            // every other value to the old grid.
            foreach (DataRow bag in dtBags.Select("FStatus = 'SUCCESS'"))
            {
                DataGridView grid = bag["NewOld"].ToString().Equals("NEW") ? dataGridViewNewBags : dataGridViewoldBags;
                // The cell order is fixed: 0 bag type name, 1 count starting at "0", 2 BagID, 3
                // UsedBags (the stock held), 4 stock column name. checkBagsCount, the sums in Save
                // and the bag upload all index these positions.
                grid.Rows.Add(bag["BagType"], "0", bag["BagID"], bag["UsedBags"], bag["stkcolumnName"]);
            }
        }

        /// <summary>
        /// Resets everything that belongs to one issue, including the truck type and the bag
        /// grids.
        /// </summary>
        private void clearText()
        {
            txtIssueNo.Text = "";
            // The order list goes back to the placeholder text, which Save refuses as no order
            // chosen.
            cmbDONumber.Text = "--चुनिये--";
            clearWtandBagText();
            txtDODate.Text = "";
            lblpaddytype.Text = "";
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            // Unchecking all six truck types makes Save ask for a truck type again.
            rdFourTyreTruck.Checked = false;
            rdSixTyreTruck.Checked = false;
            rdTenTruckTyre.Checked = false;
            rdTweleveTruckTyre.Checked = false;
            rdFourteenTruckTyre.Checked = false;
            rdSixteenTruckTyre.Checked = false;
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
        }

        /// <summary>
        /// Commits a count still being typed in a grid and turns an emptied count into 0, so the
        /// totals in the save can read every count.
        /// </summary>
        private void validateGunnyBagsCount()
        {
            foreach (DataGridView grid in new DataGridView[] { dataGridViewNewBags, dataGridViewoldBags })
            {
                // EndEdit pushes the value in an open editing box into its cell before the cells
                // are read.
                grid.EndEdit();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // A count left blank or made of spaces becomes "0"; other text is kept as it
                    // is.
                    if (Convert.ToString(row.Cells[1].Value).Trim() == "")
                        row.Cells[1].Value = "0";
                }
            }
        }

        /// <summary>
        /// The bags issued may not be more than the bags of this paddy the centre holds, i.e. the
        /// stock column of both grids.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            // Adds up column 3, the stock held, over every row of both grids, new and old alike.
            decimal stock = 0;
            foreach (DataGridView grid in new DataGridView[] { dataGridViewNewBags, dataGridViewoldBags })
            {
                foreach (DataGridViewRow row in grid.Rows)
                    stock = stock + Convert.ToDecimal(row.Cells[3].Value);
            }
            // For example, grids holding 100 and 40 bags allow an issue of up to 140 bags, 140
            // included.
            return stock >= totalNumOfBags;
        }

        /// <summary>
        /// Builds the one-row table named "Society" that goes to the server for this issue, with
        /// the delivery order's new totals from doObj. The server gives the DM number.
        /// </summary>
        private DataTable getValuesForIssueToSKOnline()
        {
            DataTable dt = new DataTable();
            dt.TableName = "Society";
            // Every column holds text except the two DateTime columns added below, so numbers go
            // up as the text of the boxes.
            foreach (string column in new string[] { "IssueNo", "DONumber", "P_MotaBags", "P_MotaWeight", "P_PatlaBags", "P_PatlaWeight", "P_SarnaBags", "P_SarnaWeight",
                "NewBags", "OldBags", "TransporterName", "TruckNumber", "DriverName", "TruckOwner", "TruckType", "userid", "opration", "locked", "Transferred", "SocietyCode",
                "District_ID", "KendraCode", "Transporter_ID", "InternetUpload", "PaddyType", "HamalType", "HasGvnPadyMotaB", "HasGvnPadyMotaW",
                "HasGvnPadyPatlaB", "HasGvnPadyPatlaW", "HasGvnPadySarnaB", "HasGvnPadySarnaW", "Completed" })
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
            // TruckType holds the caption of the checked truck type button. Save has already made
            // sure one of them is checked.
            foreach (RadioButton rd in new RadioButton[] { rdFourTyreTruck, rdSixTyreTruck, rdTenTruckTyre, rdTweleveTruckTyre, rdFourteenTruckTyre, rdSixteenTruckTyre })
            {
                if (rd.Checked)
                    dr["TruckType"] = rd.Text;
            }
            // userid, opration, locked, Transferred and InternetUpload are fixed values for every
            // issue sent from this screen.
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
            // PaddyType comes from the order found by the search, not from anything the user
            // types.
            dr["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // HamalType is "2" or "3" depending on the loading arrangement's text; any other item
            // leaves the column empty.
            if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dr["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "3";
            // The running totals must already have been set by Save; here they are only copied
            // from doObj.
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
            foreach (string column in new string[] { "DONumber", "BagID", "BagType", "QtyBags", "NewOld", "stkcolumnName" })
                dt.Columns.Add(column, typeof(string));
            foreach (DataGridView grid in new DataGridView[] { dataGridViewNewBags, dataGridViewoldBags })
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Rows with a zero count are left out. Save has already turned blank counts
                    // into "0", so every count parses.
                    if (Convert.ToInt32(row.Cells[1].Value) > 0)
                        dt.Rows.Add(cmbDONumber.SelectedValue.ToString(), row.Cells[2].Value, row.Cells[0].Value, row.Cells[1].Value,
                            grid == dataGridViewNewBags ? "NEW" : "OLD", row.Cells[4].Value);
                }
            }
            return dt;
        }

        /// <summary>
        /// Opens the portal's transporter delivery order report (the link's caption).
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WebFormOnlineReport frm = new WebFormOnlineReport();
            frm.Show();
            // The report form is shown before it is asked to load the "TOREPORTDETAILS" report.
            frm.getReport("TOREPORTDETAILS");
        }

        #region Bag grids
        /// <summary>
        /// A count above the bags of that type in stock is refused and set back to 0.
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The new and old grids share one check, so both follow the same rule.
            checkBagsCount(dataGridViewNewBags, e);
        }

        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            checkBagsCount(dataGridViewoldBags, e);
        }

        /// <summary>
        /// Reacts only to edits of the count column on data rows; header events with RowIndex −1
        /// and other columns are skipped. For example, typing 35 against a stock of 30 shows the
        /// message and sets the count back to "0". That change raises the event once more and then
        /// passes.
        /// </summary>
        private void checkBagsCount(DataGridView grid, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 1)
                return;
            DataGridViewRow row = grid.Rows[e.RowIndex];
            if (Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(Convert.ToString(row.Cells[1].Value))) > Convert.ToDecimal(row.Cells[3].Value))
            {
                MessageBox.Show("जारी किए जा रहे " + row.Cells[0].Value + " बारदानों की संख्या स्कंध में उपलब्ध बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                row.Cells[1].Value = "0";
            }
        }

        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Bad cell data is ignored quietly instead of raising an exception dialog; the count
            // checks and Save's parsing deal with the value.
            e.ThrowException = false;
        }

        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// The count column's editing box takes digits only.
        /// </summary>
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing box is reused from cell to cell. The handler is removed first and added
            // back only for column 1, so it is attached at most once and never filters other
            // columns.
            e.Control.KeyPress -= new KeyPressEventHandler(dataGridViewNewBags_KeyPress);
            if (dataGridViewNewBags.CurrentCell.ColumnIndex == 1)
                e.Control.KeyPress += new KeyPressEventHandler(dataGridViewNewBags_KeyPress);
        }

        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The same attach-once rule for the old grid's editing box.
            e.Control.KeyPress -= new KeyPressEventHandler(dataGridViewoldBags_KeyPress);
            if (dataGridViewoldBags.CurrentCell.ColumnIndex == 1)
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
        #endregion

        #region Paddy bags and weights
        /// <summary>
        /// The bag boxes filter keys with OnlyNumcheck and the weight boxes below with Numcheck,
        /// both from Data.NumChkClass.
        /// </summary>
        private void txtMotaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtPatlaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtSarnaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtMotaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtPatlaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtSarnaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// A blank box becomes "0". Old bags are reset and the total becomes the sum of the three
        /// bag boxes, for example 40 + 25 + 0 = 65. Each box must hold a whole number that fits
        /// UInt16.
        /// </summary>
        private void txtMotaBags_Leave(object sender, EventArgs e)
        {
            if (txtMotaBags.Text == "") txtMotaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtPatlaBags_Leave(object sender, EventArgs e)
        {
            // Same as the mota bag box: a blank becomes "0", old bags are reset and the total is
            // the sum of all three bag boxes.
            if (txtPatlaBags.Text == "") txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtSarnaBags_Leave(object sender, EventArgs e)
        {
            // Same as the other bag boxes, for sarna.
            if (txtSarnaBags.Text == "") txtSarnaBags.Text = "0";
            txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }

        private void txtMotaWt_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// As on the miller screens: the weight is put to two decimals, held to whole 40 kg bags
        /// unless the whole stock goes, turned into the bag count, and checked against the stock
        /// of the order's paddy type and against what the order still allows.
        /// </summary>
        private void txtMotaWt_Leave(object sender, EventArgs e)
        {
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // Formats the typed weight to two decimals, so "12.5" becomes "12.50".
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // The 40 kg bag check is skipped for weights under 1 quintal and for a weight
                // equal to the whole mota stock.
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
                // Derives the bag count from the weight and sets the total to the sum of the three
                // bag boxes, reading blanks as zero.
                txtMotaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // The stock column depends on the order's paddy type: "1" reads Paddy_Mota_Mota and
            // "2" reads Paddy_Mota_Mahamaya. Too much weight resets it to "0.00" and returns the
            // focus.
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
            // Rounding to two decimals keeps floating-point leftovers out of the sum. Going over
            // the order only warns and returns the focus. For example, order 100, given 90 and
            // typed 12 make 102; the value stays, and Save refuses it later.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text), 2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }
            // Re-evaluates the new/old bag split after every weight change.
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
        }

        private void txtPatlaWt_Leave(object sender, EventArgs e)
        {
            if (txtPatlaWt.Text == "")
            {
                txtPatlaWt.Text = "0.00";
            }
            else
            {
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                // The 40 kg bag check is skipped for weights under 1 quintal and for a weight
                // equal to the whole patla stock.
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
                // Derives the patla bag count from the weight and recomputes the total over all
                // three bag boxes.
                txtPatlaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // Patla types read their own stock columns: "3" Paddy_Patla_Patla, "4" Paddy_Patla_Hmt
            // and "5" Paddy_Patla_IR36.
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
            // Warns when given plus current patla passes the order's patla quantity; the value
            // stays for Save to refuse.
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

        private void txtSarnaWt_Leave(object sender, EventArgs e)
        {
            if (txtSarnaWt.Text == "")
            {
                txtSarnaWt.Text = "0.00";
            }
            else
            {
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");
                // The 40 kg bag check is skipped for weights under 1 quintal and for a weight
                // equal to the whole sarna stock.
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
                // Derives the sarna bag count from the weight and recomputes the total over all
                // three bag boxes.
                txtSarnaBags.Text = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text)).ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // Only paddy type "6" is checked against sarna stock, in the Paddy_Sarna_Sarna column.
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
            // Warns when given plus current sarna passes the order's sarna quantity; the value
            // stays for Save to refuse.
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

        private void DateOfIssue_CloseUp(object sender, EventArgs e)
        {
        }
        #endregion

        #region Transport details
        private void txtTransporterName_Enter(object sender, EventArgs e)
        {
        }

        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Refuses digit keys in the truck owner's name; every other key goes through.
            e.Handled = char.IsDigit(e.KeyChar);
        }

        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Refuses digit keys in the driver's name.
            e.Handled = char.IsDigit(e.KeyChar);
        }

        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns each key typed in the combined truck number box into upper case.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// The truck number is typed in four parts, as on the gunny bags issue screen: parts one
        /// and three take letters, parts two and four digits.
        /// </summary>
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

        private void txtTruck1_Leave(object sender, EventArgs e)
        {
            // Parts one to three need at least 2 characters and part four at least 4. A short part
            // shows a message and takes the focus back.
            if (string.IsNullOrEmpty(txtTruck1.Text.Trim()) || txtTruck1.Text.Trim().Length < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else
            {
                // Letter parts are stored in upper case, so the rebuilt truck number is in
                // capitals.
                txtTruck1.Text = txtTruck1.Text.ToUpper();
            }
        }

        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck2.Text.Trim()) || txtTruck2.Text.Trim().Length < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
        }

        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            // Part three is measured as typed, without trimming spaces.
            if (string.IsNullOrEmpty(txtTruck3.Text) || txtTruck3.Text.Length < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else
            {
                // Part three is also stored in upper case.
                txtTruck3.Text = txtTruck3.Text.ToUpper();
            }
        }

        private void txtTruck4_Leave(object sender, EventArgs e)
        {
            // Part four must hold at least four characters.
            if (string.IsNullOrEmpty(txtTruck4.Text.Trim()) || txtTruck4.Text.Trim().Length < 4)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
        }
        #endregion

        #region Bag boxes
        private void txtBagOld_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtBagOld_Leave(object sender, EventArgs e)
        {
            // A blank old count becomes "0", and that count is taken off the current total. For
            // example, a total of 100 with 20 old bags becomes 80.
            if (txtOldBags.Text == "") txtOldBags.Text = "0";
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtNewBags.Text) - Convert.ToInt16(txtOldBags.Text));
        }

        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }


        /// <summary>
        /// Each bag-type box turns a blank into "0" when it loses focus, so it always holds a
        /// number.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (txtHDPEBags.Text == "") txtHDPEBags.Text = "0";
        }

        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "") txtPDSBags.Text = "0";
        }

        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "") txtJUTEOLDBags.Text = "0";
        }

        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "") txtJuteMillBags.Text = "0";
        }

        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            if (txtHDPENew.Text == "") txtHDPENew.Text = "0";
        }

        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            if (txtJute1213.Text == "") txtJute1213.Text = "0";
        }

        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "") txtJute1314.Text = "0";
        }

        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "") txtJute1415.Text = "0";
        }

        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "") txtJute1516.Text = "0";
        }

        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "") txtJute1617.Text = "0";
        }

        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "") txtJutePrev2.Text = "0";
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "") txtjutePrev3.Text = "0";
        }
        #endregion
    }
}
