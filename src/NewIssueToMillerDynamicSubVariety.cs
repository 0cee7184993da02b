/*
 * A Windows form for issuing paddy of a chosen sub-variety to a miller against a delivery order.
 * It turns its controls and grids into DataTables: an "IssueBags" table from the two bag grids,
 * and a one-row "Society" table for online upload. It also builds an issue number, locks or
 * unlocks the entry controls, and checks whether the typed bag counts cover the new-bag and
 * old-bag shares. Shared state links these steps. dtDeliveryOrder must hold a row before the
 * upload table is built, and dtPCStatus must hold a row before the bag-share check runs. That
 * check leaves its shares in sixtyperbags and fourtyperbags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety : Form
    {
        /// <summary>
        /// cCommon is the local database connection shared by the data objects below; it is closed
        /// in NewIssueToMiller_FormClosing.
        /// </summary>
        public DataAccess.Common cCommon = null;
        /// <summary>
        /// Delivery-order data object, built in the constructor over cCommon, so both use the same
        /// connection.
        /// </summary>
        public Data.DeliveryOrder doObj = null;
        /// <summary>
        /// chkCommon does the internet check and the export on save. socService supplies the tables
        /// that btnDOSearch_Click and fillDataOfDOnMiller store below.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        System.Data.DataTable dtStockAvbl = new System.Data.DataTable();
        System.Data.DataTable dtBagsStockAvbl = new System.Data.DataTable();
        /// <summary>
        /// Row 0 supplies PaddyType to the upload row, so this table must hold at least one row
        /// before getValuesForIssueToMillerOnline runs.
        /// </summary>
        System.Data.DataTable dtDeliveryOrder = new System.Data.DataTable();
        System.Data.DataTable dtMillerRepresentative = null;
        /// <summary>
        /// Row 0's MILLRNEW and MILLROLD columns hold the rates used by calculatedoddevenbagsNew;
        /// an empty table makes that method throw IndexOutOfRangeException.
        /// </summary>
        System.Data.DataTable dtPCStatus = new System.Data.DataTable();
        /// <summary>
        /// Shares computed by calculatedoddevenbagsNew: bags owed from the new-bag grid
        /// (sixtyperbags) and from the old-bag grid (fourtyperbags). Both are reset to zero on each
        /// call and keep their values afterwards.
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

        public NewIssueToMillerDynamicSubVariety()
        {
            InitializeComponent();
            // InitializeComponent must run first so the controls exist; the OLE DB connection is
            // then passed to the delivery-order object.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            doObj = new Data.DeliveryOrder(cCommon);
        }

        /// <summary>
        /// Builds the "IssueBags" table of the bags typed in both grids: one row per bag type with
        /// a count above zero. BagFlag tells the new-bag grid (NEW) from the old-bag grid (OLD).
        /// </summary>
        private DataTable getValuesOForIssueBag_Grid()
        {
            DataTable dtBags = new DataTable();
            dtBags.TableName = "IssueBags";
            dtBags.Columns.Add("IssueNo", typeof(String));
            dtBags.Columns.Add("BagID", typeof(String));
            dtBags.Columns.Add("BagType", typeof(String));
            dtBags.Columns.Add("Bags", typeof(String));
            dtBags.Columns.Add("BagFlag", typeof(String));
            dtBags.Columns.Add("StockColumnName", typeof(String));
            // Grid cells are read by position: 0 is the bag type, 1 the count, 2 the bag ID and 4
            // the stock column name, so reordering the grid columns changes what is stored.
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                // Convert.ToInt32 turns a null cell into 0, so untouched rows are skipped; empty
                // or non-numeric text throws FormatException.
                if (Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value) > 0)
                    dtBags.Rows.Add(txtIssueNo.Text, Convert.ToString(dataGridViewNewBags.Rows[i].Cells[2].Value), Convert.ToString(dataGridViewNewBags.Rows[i].Cells[0].Value), Convert.ToString(dataGridViewNewBags.Rows[i].Cells[1].Value), "NEW", Convert.ToString(dataGridViewNewBags.Rows[i].Cells[4].Value));
            }
            // Old-bag rows are appended after the new-bag rows, with the same layout and the flag
            // OLD.
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                if (Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value) > 0)
                    dtBags.Rows.Add(txtIssueNo.Text, Convert.ToString(dataGridViewoldBags.Rows[i].Cells[2].Value), Convert.ToString(dataGridViewoldBags.Rows[i].Cells[0].Value), Convert.ToString(dataGridViewoldBags.Rows[i].Cells[1].Value), "OLD", Convert.ToString(dataGridViewoldBags.Rows[i].Cells[4].Value));
            }
            return dtBags;
        }

        /// <summary>
        /// The stock and name of the sub-variety chosen in ddlPaddy; false when none is chosen.
        /// </summary>
        private bool GetSelectedStock(out decimal stock, out string variety)
        {
            ComboItem item = ddlPaddy.SelectedItem as ComboItem;
            // The as-cast yields null when the selection isn't a ComboItem, which gives zero stock
            // and an empty name.
            stock = item == null ? 0 : item.Stock;
            variety = item == null ? "" : item.Variety;
            return item != null;
        }

        /// <summary>
        /// Builds a one-row "Society" table of the current issue for upload, taken straight from
        /// the form's controls. Only DateOfIssue and datetimestamp are typed DateTime; every other
        /// column holds text.
        /// </summary>
        private DataTable getValuesForIssueToMillerOnline()
        {
            DataTable dtIssueToMillerForInternet = new DataTable();
            dtIssueToMillerForInternet.TableName = "Society";
            dtIssueToMillerForInternet.Columns.Add("IssueNo", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("DateOfIssue", typeof(DateTime));
            dtIssueToMillerForInternet.Columns.Add("DONumber", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("P_MotaBags", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("P_MotaWeight", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("U_MotaWeight", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("P_PatlaBags", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("U_PatlaWeight", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("P_PatlaWeight", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("P_SarnaBags", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("P_SarnaWeight", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("U_SarnaWeight", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("NewBags", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("OldBags", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("TransporterName", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("TruckNumber", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("DriverName", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("TruckOwner", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("userid", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("datetimestamp", typeof(DateTime));
            dtIssueToMillerForInternet.Columns.Add("opration", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("locked", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("SocietyCode", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("District_ID", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("Transferred", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("MillerRepresentative_Id", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("InternetUpload", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("PaddyType", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("HamalType", typeof(String));
            dtIssueToMillerForInternet.Columns.Add("SubPaddyType", typeof(String));

            DataRow dr;
            dr = dtIssueToMillerForInternet.NewRow();

            //1.IssueNo
            dr = dtIssueToMillerForInternet.NewRow();
            dr["IssueNo"] = txtIssueNo.Text.ToString();
            //2.DateOfIssue
            dr["DateOfIssue"] = DateOfIssue.Value.Date;
            //3.DONumber
            dr["DONumber"] = cmbDONumber.SelectedValue.ToString();
            //4.P_MotaBags
            dr["P_MotaBags"] = txtMotaBags.Text.ToString();
            //5.P_MotaWeight
            dr["P_MotaWeight"] = txtMotaWt.Text.ToString();
            //6.U_MotaWeight
            dr["U_MotaWeight"] = txtMotaWt.Text.ToString();
            //7.P_PatlaBags
            dr["P_PatlaBags"] = txtPatlaBags.Text.ToString();
            //8.U_PatlaWeight
            dr["U_PatlaWeight"] = txtPatlaWt.Text.ToString();
            //9.P_PatlaWeight
            dr["P_PatlaWeight"] = txtPatlaWt.Text.ToString();
            //10.P_SarnaBags
            dr["P_SarnaBags"] = txtSarnaBags.Text.ToString();
            //11.P_SarnaWeight
            dr["P_SarnaWeight"] = txtSarnaWt.Text.ToString();
            //12.U_SarnaWeight
            dr["U_SarnaWeight"] = txtSarnaWt.Text.ToString();            
            //13.NewBags
            dr["NewBags"] = txtNewBags.Text.ToString();
            //14.OldBags
            dr["OldBags"] = "0";
            //15.TransporterName
            dr["TransporterName"] = txtTransporterName.Text.ToString();
            //16.TruckNumber
            dr["TruckNumber"] = txtTruckNo.Text.ToString();
            //17.DriverName 
            dr["DriverName"] = txtDriverName.Text.ToString();
            //18.TruckOwner 
            dr["TruckOwner"] = txtTruckOwnerName.Text.ToString();
            //19.userid
            dr["userid"] = "0";
            //20.datetimestamp
            dr["datetimestamp"] = DateTime.Now.ToString();
            //22.locked 
            dr["locked"] = "0";
            //23.Transferred 
            dr["Transferred"] = "0";
            //24.opration 
            dr["opration"] = "1";
            //25.SocietyCode 
            dr["SocietyCode"] = GlobalValue.getSocietyID;
            //26.District_ID 
            dr["District_ID"] = GlobalValue.getDISTID;
            //27.MillerRepresentative_Id
            if (cmbMillerRepName.Text == "--चुनिये--" || cmbMillerRepName.Text == "")
                dr["MillerRepresentative_Id"] = "000000";
            else
                dr["MillerRepresentative_Id"] = cmbMillerRepName.SelectedValue.ToString();
            
            //28.InternetUpload 
            dr["InternetUpload"] = "2";

            // Throws IndexOutOfRangeException if dtDeliveryOrder has no rows.
            dr["PaddyType"] = dtDeliveryOrder.Rows[0]["PaddyType"].ToString();

            // The three listed hamali choices map to 1, 2 and 3. Any other item leaves HamalType
            // as DBNull, and a null SelectedItem throws.
            if (cmbHamali.SelectedItem.ToString().Equals("मिलर द्वारा"))
                dr["HamalType"] = "1";
            else if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dr["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "3";

            // Unlike GetSelectedStock, this does not check for null, so an empty ddlPaddy
            // selection throws at item.Value.
            ComboItem item = ddlPaddy.SelectedItem as ComboItem;
            dr["SubPaddyType"] = item.Value;



            dtIssueToMillerForInternet.Rows.Add(dr);
            return dtIssueToMillerForInternet;
        }
        //--------------------------------- Generate New IssueToMillNo------------------------------//

        public String generateNewIssueToMillNo()
        {
            String NewIssueToMillNo = "";
            // Joins "IM", the PC ID as eight zero-padded digits, CommonTasks.kmsInitial and the
            // fixed suffix 00001. For example, PC ID 42 gives "IM00000042" + kmsInitial + "00001".
            // The result is the same on every call, and a non-numeric PC ID throws.
            NewIssueToMillNo = "IM" + Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";

            return NewIssueToMillNo;
        }
        
        //------------------------- Control Enable True and False for User-------------------------//
        
        private void ControlEnableFalse()
        {

            // Locks every entry control plus the DO search box and button, leaving the form
            // read-only.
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
        private void ControlEnableTrue()
        {
            // cmbDONumber stays disabled and txtNewBags is not re-enabled here, so both remain
            // locked after this call while the other entry controls unlock.
            cmbDONumber.Enabled = false;
            cmbMillerRepName.Enabled = true;
            txtDOSearch.ReadOnly = false;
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


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        //---------------------------------------------------------- Function for odd even calculation-------------------------------//

        private bool calculatedoddevenbagsNew()
        {
            // Splits the bag count in txtNewBags into a new-bag share and an old-bag share from
            // row 0 of dtPCStatus. It returns true only when the column-3 totals of both grids
            // reach their shares and neither rate is OPEN.
            bool retVltoReturn = false;

            // Convert.ToInt16 throws on empty or non-numeric text and on counts above 32767.
            int issuebags = Convert.ToInt16(txtNewBags.Text);

            string mrnew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
            string mrold = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

            sixtyperbags=0;
            fourtyperbags=0;

            // Rates are matched as exact strings, so "0.1" takes the multiply branch while "0.100"
            // or "OPEN" assigns the whole count to this share.
            if (mrnew.Equals("0.100") || mrnew.Equals("OPEN"))
            {
                sixtyperbags = issuebags;
            }
            else 
            {
                // Math.Round uses banker's rounding, so 12.5 becomes 12 and 13.5 becomes 14. A
                // rate that isn't numeric throws FormatException.
                sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(mrnew)));
            }

            if (mrold.Equals("0.100") || mrold.Equals("OPEN"))
            {
                fourtyperbags = issuebags;
            }
            else
            {
                fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(mrold)));
            }

            // diff is the count lost or gained to rounding. For example, 25 bags at rates 0.500
            // and 0.500 round to 12 and 12, giving diff = 1, so fourtyperbags becomes 13 and the
            // shares sum to 25.
            int diff = issuebags - (sixtyperbags + fourtyperbags);

           int diff2 = sixtyperbags - fourtyperbags;

            if (diff == 1)
            {
                fourtyperbags = fourtyperbags + 1;
            }
            else if (diff2 == 0) 
            {
                if ((sixtyperbags + fourtyperbags) != issuebags)
                {
                    sixtyperbags = sixtyperbags - 1;
                }
            }

            string sixtybags = Convert.ToString(sixtyperbags);
            string fourtybags = Convert.ToString(fourtyperbags);

            // These totals sum column 3 of each grid, not the column-1 counts used by
            // getValuesOForIssueBag_Grid. Null cells count as 0.
            int noofbagsissue = 0;
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                noofbagsissue = noofbagsissue + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value);
            }

            int noofbagsissue2 = 0;
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                noofbagsissue2 = noofbagsissue2 + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value);
            }

            // The old-bag total must reach fourtybags before the new-bag total is tested against
            // sixtybags. If the old-bag check fails, the result stays false.
            if (Convert.ToDecimal(noofbagsissue2) >= Convert.ToDecimal(fourtybags))
            {
                retVltoReturn = true;
                if (Convert.ToDecimal(noofbagsissue) >= Convert.ToDecimal(sixtybags))
                {
                    retVltoReturn = true;
                }
                else
                {
                    retVltoReturn = false;

                }
            }

            // A rate of OPEN on either side forces false, whatever the grid totals are.
            if (mrnew.Equals("OPEN") || mrold.Equals("OPEN"))
            {
                retVltoReturn = false;
            }

            return retVltoReturn;
        }
    }
}
