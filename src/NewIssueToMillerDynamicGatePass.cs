/*
 * This Windows Forms screen records an issue to a miller against a delivery order and a temporary
 * gate pass. The constructor builds one OLE DB Common object and hands it to the DeliveryOrder
 * data object. getValuesForIssueToMillerOnline packs the form's entries into a one-row DataTable
 * and reads the paddy type from dtDeliveryOrder, so that table must already hold a row.
 * ControlEnableFalse and ControlEnableTrue lock and unlock the entry fields.
 * calculatedoddevenbagsNew splits the new-bag count by two ratios held in dtPCStatus and checks
 * the bags entered in the two grids against those shares.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePass : Form
    {
        /// <summary>
        /// cCommon is shared by the data objects made in the constructor and is closed in
        /// NewIssueToMiller_FormClosing.
        /// </summary>
        public DataAccess.Common cCommon = null;
        /// <summary>
        /// Built in the constructor on the same cCommon instance, so it shares that connection
        /// object's lifetime.
        /// </summary>
        public Data.DeliveryOrder doObj = null;
        /// <summary>
        /// chkCommon does the internet check and the export on save. socService supplies the gate
        /// passes, the stock and the chosen delivery order kept in the tables below.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        System.Data.DataTable dtGatePass = new System.Data.DataTable();
        System.Data.DataTable dtStockAvbl = new System.Data.DataTable();
        /// <summary>
        /// calculatedoddevenbagsNew reads MILLRNEW and MILLROLD from its first row, so it must hold
        /// at least one row before that method runs.
        /// </summary>
        System.Data.DataTable dtPCStatus = new System.Data.DataTable();
        System.Data.DataTable dtDeliveryOrder = new System.Data.DataTable();
        System.Data.DataTable dtBagsStockAvbl = new System.Data.DataTable();
        System.Data.DataTable dtMillerRepresentative = null;
        /// <summary>
        /// Both counts are recomputed from zero on each call to calculatedoddevenbagsNew; they are
        /// the shares of the new-bag count under MILLRNEW and MILLROLD.
        /// </summary>
        int sixtyperbags = 0;
        int fourtyperbags = 0;
        bool issuedMotaAgainstSarna = false;
        bool toCheckDOValidity = false;
        int validityOfDO = 0;

        public NewIssueToMillerDynamicGatePass()
        {
            InitializeComponent();
            // Must run before doObj is built, because the DeliveryOrder object receives this
            // instance.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            doObj = new Data.DeliveryOrder(cCommon);
        }

        #region "User Defined Methods"

        /// <summary>
        /// Builds a table named "Society" with one row; the bag and weight columns are strings, so
        /// the text boxes' contents go in as typed. cmbDONumber, cmbReceiptNo and cmbHamali must
        /// have a selection and dtDeliveryOrder must hold a row, or the reads below throw.
        /// </summary>
        private DataTable getValuesForIssueToMillerOnline()
        {
            DataTable dtDO = new DataTable();
            dtDO.TableName = "Society";

            dtDO.Columns.Add("IssueNo", typeof(string));
            dtDO.Columns.Add("DateOfIssue", typeof(DateTime));
            dtDO.Columns.Add("DONumber", typeof(string));

            dtDO.Columns.Add("P_MotaBags", typeof(string));
            dtDO.Columns.Add("P_MotaWeight", typeof(string));
            dtDO.Columns.Add("U_MotaWeight", typeof(string));

            dtDO.Columns.Add("P_PatlaBags", typeof(string));
            dtDO.Columns.Add("U_PatlaWeight", typeof(string));
            dtDO.Columns.Add("P_PatlaWeight", typeof(string));

            dtDO.Columns.Add("P_SarnaBags", typeof(string));
            dtDO.Columns.Add("P_SarnaWeight", typeof(string));
            dtDO.Columns.Add("U_SarnaWeight", typeof(string));

            dtDO.Columns.Add("NewBags", typeof(string));
            dtDO.Columns.Add("OldBags", typeof(string));

            dtDO.Columns.Add("TransporterName", typeof(string));
            dtDO.Columns.Add("TruckNumber", typeof(string));
            dtDO.Columns.Add("DriverName", typeof(string));
            dtDO.Columns.Add("TruckOwner", typeof(string));

            dtDO.Columns.Add("userid", typeof(string));
            dtDO.Columns.Add("datetimestamp", typeof(DateTime));
            dtDO.Columns.Add("opration", typeof(string));
            dtDO.Columns.Add("locked", typeof(string));
            dtDO.Columns.Add("SocietyCode", typeof(string));
            dtDO.Columns.Add("District_ID", typeof(string));

            dtDO.Columns.Add("Transferred", typeof(string));
            dtDO.Columns.Add("MillerRepresentative_Id", typeof(string));
            dtDO.Columns.Add("InternetUpload", typeof(string));
            dtDO.Columns.Add("PaddyType", typeof(string));
            dtDO.Columns.Add("HamalType", typeof(string));
            dtDO.Columns.Add("TempGatePassID", typeof(string));


            DataRow dRow;
            dRow = dtDO.NewRow();
            dRow = dtDO.NewRow();
            dRow["IssueNo"] = txtIssueNo.Text.ToString();
            dRow["DateOfIssue"] = DateOfIssue.Value.Date;
            dRow["DONumber"] = cmbDONumber.SelectedValue.ToString();
            dRow["P_MotaBags"] = txtMotaBags.Text.ToString();
            dRow["P_MotaWeight"] = txtMotaWt.Text.ToString();
            // The U_ weight columns get the same text as the matching P_ weight columns.
            dRow["U_MotaWeight"] = txtMotaWt.Text.ToString();
            dRow["P_PatlaBags"] = txtPatlaBags.Text.ToString();
            dRow["P_PatlaWeight"] = txtPatlaWt.Text.ToString();
            dRow["U_PatlaWeight"] = txtPatlaWt.Text.ToString();
            dRow["P_SarnaBags"] = txtSarnaBags.Text.ToString();
            dRow["P_SarnaWeight"] = txtSarnaWt.Text.ToString();
            dRow["U_SarnaWeight"] = txtSarnaWt.Text.ToString();
            dRow["NewBags"] = txtNewBags.Text.ToString();
            // Old bags are always sent as "0" here; txtOldBags is hidden and read-only.
            dRow["OldBags"] = "0";
            dRow["TransporterName"] = txtTransporterName.Text.ToString();
            dRow["TruckNumber"] = txtTruckNo.Text.ToString();
            dRow["DriverName"] = txtDriverName.Text.ToString();
            dRow["TruckOwner"] = txtTruckOwnerName.Text.ToString();
            dRow["userid"] = "0";
            dRow["datetimestamp"] = DateTime.Now.ToString();
            dRow["locked"] = "0";
            dRow["Transferred"] = "0";
            dRow["opration"] = "1";
            dRow["SocietyCode"] = GlobalValue.getSocietyID;
            dRow["District_ID"] = GlobalValue.getDISTID;
            // The placeholder entry or an empty combo stores a fixed id of six zeros instead of a
            // selected representative.
            if (cmbMillerRepName.Text == "--चुनिये--" || cmbMillerRepName.Text == "")
                dRow["MillerRepresentative_Id"] = "000000";
            else
                dRow["MillerRepresentative_Id"] = cmbMillerRepName.SelectedValue.ToString();
            dRow["InternetUpload"] = "2";
            // Only the first delivery-order row is consulted for the paddy type.
            dRow["PaddyType"] = dtDeliveryOrder.Rows[0]["PaddyType"].ToString();

            // The hamali choice is mapped from its displayed text to codes 1, 2 or 3; any other
            // text leaves HamalType as DBNull.
            if (cmbHamali.SelectedItem.ToString().Equals("मिलर द्वारा"))
                dRow["HamalType"] = "1";
            else if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dRow["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dRow["HamalType"] = "3";

            dRow["TempGatePassID"] = cmbReceiptNo.SelectedValue.ToString();

            dtDO.Rows.Add(dRow);

            return dtDO;
        }

        public string generateNewIssueToMillNo()
        {
            string strDOIssueNo = "";

            // Example: a PC id of "42" gives "IM00000042", then kmsInitial, then "00001". The
            // serial part is always fixed at "00001", and a non-numeric PC id makes
            // Convert.ToInt32 throw.
            strDOIssueNo = "IM" + Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";

            return strDOIssueNo;
        }

        #region "Controls Enable"
        /// <summary>
        /// Disables every entry field. It also disables the new-bag box and the delivery-order
        /// search.
        /// </summary>
        private void ControlEnableFalse()
        {
            cmbDONumber.Enabled = false;
            cmbMillerRepName.Enabled = false;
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
            txtJute1213.Enabled = false;
            txtJute1314.Enabled = false;
            txtJute1415.Enabled = false;
            txtHDPENew.Enabled = false;
            txtHDPEOLD.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;
            txtDOSearch.ReadOnly = true;
            btnDOSearch.Enabled = false;
            txtJutePrev2.Enabled = false;
            txtjutePrev3.Enabled = false;
            txtHDPEPrev2.Enabled = false;
            txtHDPEOLDPrev2.Enabled = false;

        }

        /// <summary>
        /// Unlocks the entry fields but keeps cmbDONumber disabled and txtDOSearch read-only. It
        /// leaves txtNewBags unchanged, so after ControlEnableFalse that box stays disabled.
        /// </summary>
        private void ControlEnableTrue()
        {
            cmbDONumber.Enabled = false;
            cmbMillerRepName.Enabled = true;
            txtDOSearch.ReadOnly = true;
            btnDOSearch.Enabled = true;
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
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtHDPENew.Enabled = true;
            txtHDPEOLD.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;
            txtJutePrev2.Enabled = true;
            txtjutePrev3.Enabled = true;
            txtHDPEPrev2.Enabled = true;
            txtHDPEOLDPrev2.Enabled = true;
        }
        #endregion

        #region "Button Click"

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposes the form directly rather than calling Close.
            this.Dispose();
        }
        #endregion

        /// <summary>
        /// Returns true only when the old-bag grid total reaches the old share, the new-bag grid
        /// total reaches the new share, and neither ratio is "OPEN".
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool flage = false;
            // Convert.ToInt16 throws on empty or non-numeric text, or on a count above 32767.
            int inttotalbags = Convert.ToInt16(txtNewBags.Text);
            string MillerRNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
            string MillerROld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());
            sixtyperbags = 0;
            fourtyperbags = 0;

            // A ratio of "0.100" or "OPEN" gives the whole bag count to this share rather than a
            // fraction of it.
            if (MillerRNew.Equals("0.100") || MillerRNew.Equals("OPEN"))
            {
                sixtyperbags = inttotalbags;
            }
            else
            {
                // Otherwise the share is the bag count times the ratio, rounded. Example: 10 bags
                // at 0.6 gives 6.
                sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MillerRNew)));
            }

            if (MillerROld.Equals("0.100") || MillerROld.Equals("OPEN"))
            {
                fourtyperbags = inttotalbags;
            }
            else
            {
                fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MillerROld)));
            }

            // Leftover after rounding both shares. Example: 5 bags at 0.5/0.5 gives
            // Math.Round(2.5) = 2 twice (round-half-to-even), so checkdiff is 1.
            int checkdiff = inttotalbags - (sixtyperbags + fourtyperbags);
            int indiff = sixtyperbags - fourtyperbags;

            // In the 5-bag example the leftover bag goes to the old share, giving 2 and 3.
            if (checkdiff == 1)
            {
                fourtyperbags++;
            }
            else if (indiff == 0)
            {
                // This handles equal shares that overshoot. Example: 3 bags at 0.5/0.5 rounds 1.5
                // to 2 twice, so the sum is 4. checkdiff is -1 and indiff is 0, so the new share
                // drops to 1 and the shares total 3.
                if (sixtyperbags + fourtyperbags != inttotalbags)
                {
                    sixtyperbags--;
                }
            }

            string strNewBags = Convert.ToString(sixtyperbags);
            string strOldBags = Convert.ToString(fourtyperbags);

            int newBagsenter = 0;
            // Adds up column index 3 of every row. Convert.ToInt32 turns a null cell into 0, but
            // non-numeric text throws.
            for (int n = 0; n < dataGridViewNewBags.Rows.Count; n++)
            {
                newBagsenter = newBagsenter + Convert.ToInt32(dataGridViewNewBags.Rows[n].Cells[3].Value);
            }

            int oldBagsenter = 0;
            for (int n = 0; n < dataGridViewoldBags.Rows.Count; n++)
            {
                oldBagsenter = oldBagsenter + Convert.ToInt32(dataGridViewoldBags.Rows[n].Cells[3].Value);
            }

            // The old-bag test is checked first. If it fails, flage stays false whatever the
            // new-bag total is.
            if (Convert.ToDecimal(oldBagsenter) >= Convert.ToDecimal(strOldBags))
            {
                flage = true;

                if (Convert.ToDecimal(newBagsenter) >= Convert.ToDecimal(strNewBags))
                {
                    flage = true;
                }
                else { flage = false; }
            }
            // An "OPEN" ratio on either side forces false, even after both totals pass.
            if (MillerRNew.Equals("OPEN") || MillerROld.Equals("OPEN"))
            {
                flage = false;
            }
            return flage;
        }

        #endregion
    }
}
