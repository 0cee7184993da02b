/*
 * A Windows form for issuing paddy to a miller against a chosen delivery order and a temporary
 * gate pass, including the paddy sub-variety. The constructor creates the shared data-access
 * objects. getValuesForIssueToMillerOnline packs the current entries into a one-row table for
 * upload. calculatedoddevenbagsNew splits the new-bag count into two shares using ratios from
 * dtPCStatus and checks each share against the totals in the two bag grids. ControlEnableFalse and
 * ControlEnableTrue lock and unlock the inputs, and generateNewIssueToMillNo builds an issue
 * number from the PC id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;


namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePassSubVariety : System.Windows.Forms.Form
    {
        /// <summary>
        /// cCommon is shared by the data objects made in the constructor and is closed in
        /// NewIssueToMiller_FormClosing.
        /// </summary>
        public DataAccess.Common cCommon = null;
        /// <summary>
        /// Built in the constructor on top of cCommon, so it uses the same connection object.
        /// </summary>
        public Data.DeliveryOrder doObj = null;
        /// <summary>
        /// chkCommon does the internet check and the export on save. socService supplies the gate
        /// passes, the stock and the chosen delivery order kept in the tables below.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        /// <summary>
        /// getValuesForIssueToMillerOnline reads PaddyType from row 0 of dtDeliveryOrder, and
        /// calculatedoddevenbagsNew reads MILLRNEW and MILLROLD from row 0 of dtPCStatus, so both
        /// tables need at least one row before those methods run.
        /// </summary>
        System.Data.DataTable dtGatePass = new System.Data.DataTable();
        System.Data.DataTable dtStockAvbl = new System.Data.DataTable();
        System.Data.DataTable dtPCStatus = new System.Data.DataTable();
        System.Data.DataTable dtDeliveryOrder = new System.Data.DataTable();
        System.Data.DataTable dtBagsStockAvbl = new System.Data.DataTable();
        System.Data.DataTable dtMillerRepresentative = null;
        /// <summary>
        /// Both counts are reset to zero and recomputed on each call to calculatedoddevenbagsNew,
        /// and they keep that call's result afterwards.
        /// </summary>
        int sixtyperbags = 0;
        int fourtyperbags = 0;
        bool issuedMotaAgainstSarna = false;
        /// <summary>
        /// Set from the chosen delivery order: its validity in days, checked on save only when the
        /// order carries one.
        /// </summary>
        bool toCheckDOValidity = false;
        int validityOfDO = 0;

        /// <summary>
        /// InitializeComponent must run first so the controls exist. cCommon is created with the
        /// Oledb type before doObj, because doObj is constructed with it.
        /// </summary>
        public NewIssueToMillerDynamicGatePassSubVariety()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            doObj = new Data.DeliveryOrder(cCommon);
        }

    /// <summary>
    /// Builds a table named Society with 31 columns and one row, filled mostly from the text boxes
    /// as strings. It throws if cmbDONumber or cmbReceiptNo has no selected value, if
    /// dtDeliveryOrder is empty, if cmbHamali has no selected item, or if ddlPaddy's selection is
    /// not a ComboItem.
    /// </summary>
    private DataTable getValuesForIssueToMillerOnline()
    {
        DataTable dt = new DataTable();
        dt.TableName = "Society";
        dt.Columns.Add("IssueNo", Type.GetType("System.String"));
        dt.Columns.Add("DateOfIssue", Type.GetType("System.DateTime"));
        dt.Columns.Add("DONumber", Type.GetType("System.String"));
        dt.Columns.Add("P_MotaBags", Type.GetType("System.String"));
        dt.Columns.Add("P_MotaWeight", Type.GetType("System.String"));
        dt.Columns.Add("U_MotaWeight", Type.GetType("System.String"));
        dt.Columns.Add("P_PatlaBags", Type.GetType("System.String"));
        dt.Columns.Add("U_PatlaWeight", Type.GetType("System.String"));
        dt.Columns.Add("P_PatlaWeight", Type.GetType("System.String"));
        dt.Columns.Add("P_SarnaBags", Type.GetType("System.String"));
        dt.Columns.Add("P_SarnaWeight", Type.GetType("System.String"));
        dt.Columns.Add("U_SarnaWeight", Type.GetType("System.String"));
        dt.Columns.Add("NewBags", Type.GetType("System.String"));
        dt.Columns.Add("OldBags", Type.GetType("System.String"));
        dt.Columns.Add("TransporterName", Type.GetType("System.String"));
        dt.Columns.Add("TruckNumber", Type.GetType("System.String"));
        dt.Columns.Add("DriverName", Type.GetType("System.String"));
        dt.Columns.Add("TruckOwner", Type.GetType("System.String"));
        dt.Columns.Add("userid", Type.GetType("System.String"));
        dt.Columns.Add("datetimestamp", Type.GetType("System.DateTime"));
        dt.Columns.Add("opration", Type.GetType("System.String"));
        dt.Columns.Add("locked", Type.GetType("System.String"));
        dt.Columns.Add("SocietyCode", Type.GetType("System.String"));
        dt.Columns.Add("District_ID", Type.GetType("System.String"));
        dt.Columns.Add("Transferred", Type.GetType("System.String"));
        dt.Columns.Add("MillerRepresentative_Id", Type.GetType("System.String"));
        dt.Columns.Add("InternetUpload", Type.GetType("System.String"));
        dt.Columns.Add("PaddyType", Type.GetType("System.String"));
        dt.Columns.Add("HamalType", Type.GetType("System.String"));
        dt.Columns.Add("TempGatePassID", Type.GetType("System.String"));
        dt.Columns.Add("SubPaddyType", Type.GetType("System.String"));
        DataRow row;
        row = dt.NewRow();
        row["IssueNo"] = txtIssueNo.Text.ToString();
        row["DateOfIssue"] = DateOfIssue.Value.Date;
        row["DONumber"] = cmbDONumber.SelectedValue.ToString();
        row["P_MotaBags"] = txtMotaBags.Text.ToString();
        // The same mota, patla and sarna weight text is written to both the P_ and the U_ weight
        // columns.
        row["P_MotaWeight"] = txtMotaWt.Text.ToString();
        row["U_MotaWeight"] = txtMotaWt.Text.ToString();
        row["P_PatlaBags"] = txtPatlaBags.Text.ToString();
        row["P_PatlaWeight"] = txtPatlaWt.Text.ToString();
        row["U_PatlaWeight"] = txtPatlaWt.Text.ToString();
        row["P_SarnaBags"] = txtSarnaBags.Text.ToString();
        row["P_SarnaWeight"] = txtSarnaWt.Text.ToString();
        row["U_SarnaWeight"] = txtSarnaWt.Text.ToString();
        row["NewBags"] = txtNewBags.Text.ToString();
        // OldBags, userid, locked, Transferred, opration and InternetUpload are fixed values here,
        // not taken from the form.
        row["OldBags"] = "0";
        row["TransporterName"] = txtTransporterName.Text.ToString();
        row["TruckNumber"] = txtTruckNo.Text.ToString();
        row["DriverName"] = txtDriverName.Text.ToString();
        row["TruckOwner"] = txtTruckOwnerName.Text.ToString();
        row["userid"] = "0";
        row["datetimestamp"] = System.DateTime.Now.ToString();
        row["locked"] = "0";
        row["Transferred"] = "0";
        row["opration"] = "1";
        row["SocietyCode"] = GlobalValue.getSocietyID;
        row["District_ID"] = GlobalValue.getDISTID;

        // When the representative combo still shows its placeholder text or is blank, the id
        // "000000" is sent instead of a selected value.
        if (cmbMillerRepName.Text == "--चुनिये--" || cmbMillerRepName.Text == "")
            row["MillerRepresentative_Id"] = "000000";
        else
            row["MillerRepresentative_Id"] = cmbMillerRepName.SelectedValue.ToString();

        row["InternetUpload"] = "2";
        row["PaddyType"] = dtDeliveryOrder.Rows[0]["PaddyType"].ToString();
        // The three hamali texts map to "1", "2" and "3". Any other selection leaves HamalType as
        // DBNull in the row.
        if (cmbHamali.SelectedItem.ToString().Equals("मिलर द्वारा"))
            row["HamalType"] = "1";
        else if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
            row["HamalType"] = "2";
        else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
            row["HamalType"] = "3";
        row["TempGatePassID"] = cmbReceiptNo.SelectedValue.ToString();

        // The as cast gives null for a non-ComboItem selection, and the next line then throws on
        // .Value.
        ComboItem selectedData = ddlPaddy.SelectedItem as ComboItem;

        row["SubPaddyType"] = selectedData.Value;

        dt.Rows.Add(row);
        return dt;
    }
        #region "Procudres"

        /// <summary>
        /// Concatenates "IM", the PC id padded to eight digits, CommonTasks.kmsInitial and the
        /// fixed suffix "00001". For example, PC id 42 gives "IM00000042" + kmsInitial + "00001".
        /// Since the suffix never changes, repeated calls on the same PC return the same string. A
        /// non-numeric PC id throws FormatException.
        /// </summary>
        public string generateNewIssueToMillNo()
        {
            string strID = "";
            strID = "IM" + Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";
            return strID;
        }

        #endregion


        #region "User Defined Functions"


        /// <summary>
        /// Locks the entry controls, makes the DO search text read-only and disables the DO search
        /// button.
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
        /// Unlocks the inputs and the DO search button. cmbDONumber and txtNewBags are not enabled
        /// here, and txtDOSearch stays read-only.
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

        #region button
        /// <summary>
        /// Disposes the form directly rather than calling Close.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }

        #endregion

        #region other Methods

        /// <summary>
        /// Returns true only when the bag grids hold enough bags for both computed shares of
        /// txtNewBags. txtNewBags must parse as an Int16, so values above 32767 throw.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool res = false;

            int newBags = Convert.ToInt16(txtNewBags.Text);
            string strcomp = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
            string strpartial = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());
            sixtyperbags = 0;
            fourtyperbags = 0;
            // A ratio of "0.100" or "OPEN" assigns the whole new-bag count to that share instead
            // of a rounded product.
            if (strcomp.Equals("0.100") || strcomp.Equals("OPEN"))
            {
                sixtyperbags = newBags;
            }
            else
            {
                // Math.Round rounds halves to the nearest even number. For example, 7 bags at 0.5
                // gives 3.5, which rounds to 4, while 5 bags at 0.5 gives 2.5, which rounds to 2.
                sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(strcomp)));
            }
            
            if (strpartial.Equals("0.100") || strpartial.Equals("OPEN"))
            {
                fourtyperbags = newBags;
            }
            else
            {
                fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(strpartial)));
            }
            //Begin; Code to Calculate the bag distribution in 60 and  40 kg bags7
            int bagtotal = newBags - (sixtyperbags + fourtyperbags);
            int sixtyfortydiff = sixtyperbags - fourtyperbags;
            if (bagtotal == 1)
            { fourtyperbags++; }
            else if (sixtyfortydiff == 0)
            {
                if (sixtyperbags + fourtyperbags == newBags)
                { }
                else
                { sixtyperbags--; }
            }
            string strsixtyperbags = Convert.ToString(sixtyperbags);
            string strfourtyperbags = Convert.ToString(fourtyperbags);

            
            int maxnewbags = 0;
            int maxoldbags = 0;
            // Sums column 3 of every row in each grid. A null cell counts as 0 through
            // Convert.ToInt32, so a blank row adds nothing.
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                maxnewbags = maxnewbags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value);
            }
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                maxoldbags = maxoldbags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value);
            }
            //End; Code to Calculate the bag distribution in 60 and  40 kg bags7

            //Begin; Code to match the Qty of 60kg and 40kg of DO with GATE PASS
            if (Convert.ToDecimal(maxoldbags) >= Convert.ToDecimal(strfourtyperbags))
            {
                res = true;

                if (Convert.ToDecimal(maxnewbags) >= Convert.ToDecimal(strsixtyperbags))
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            //End; Code to match the Qty of 60kg and 40kg of DO with GATE PASS
            if (strcomp.Equals("OPEN") || strpartial.Equals("OPEN"))
                res = false;
            return res;
        }
        #endregion

    }
}
