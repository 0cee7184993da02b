/*
 * Records paddy that a society issues to a miller against a chosen delivery order, and keeps that
 * order's running totals of bags and weight. btnSave_Click runs a chain of checks on the form, and
 * the first one that fails shows a message and stops the save. Once the user confirms, it writes
 * cumulative figures into doObj. Only when chkCommon reports an internet connection does it send
 * one issue row (getValuesForIssueToMillerOnline) and the bag rows (getValuesOForIssueBag_Grid);
 * doObj.update runs only when the export returns a status that is not a known failure code. The
 * save reads dtPCStatus, dtStockAvbl, dtDeliveryOrder and dtMillerRepresentative at row 0, so they
 * must be loaded before a save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamic : Form
    {
        /// <summary>
        /// cCommon is the local database connection shared by the data objects below; it is closed
        /// in NewIssueToMiller_FormClosing.
        /// </summary>
        public DataAccess.Common cCommon = null;
        /// <summary>
        /// Bound to cCommon in the constructor. The save sets DONumber, the cumulative bag and
        /// weight strings and Completed on it before going online, but its update call happens only
        /// after the web export succeeds. Offline, the values are set but never stored.
        /// </summary>
        public Data.DeliveryOrder doObj = null;
        /// <summary>
        /// chkCommon does the internet check and the export on save. socService supplies the tables
        /// that btnDOSearch_Click and fillDataOfDOnMiller store below.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        /// <summary>
        /// Row 0 supplies the stock still available per variety (Paddy_Mota_Mota,
        /// Paddy_Patla_Patla, Paddy_Sarna_Sarna). When the typed weight of a variety equals its
        /// available stock exactly, the save skips the new/old bag split check for that variety.
        /// </summary>
        System.Data.DataTable dtStockAvbl = new System.Data.DataTable();
        System.Data.DataTable dtBagsStockAvbl = new System.Data.DataTable();
        /// <summary>
        /// The save copies row 0's PaddyType into the upload row, so this table must hold at least
        /// one row whenever getValuesForIssueToMillerOnline runs; an empty table throws there.
        /// </summary>
        System.Data.DataTable dtDeliveryOrder = new System.Data.DataTable();
        /// <summary>
        /// Stays null until a representative list is loaded. The save asks for a representative
        /// name only when the table exists, has rows, and row 0's FStatus is "SUCCESS"; in every
        /// other case the name may be left blank.
        /// </summary>
        System.Data.DataTable dtMillerRepresentative = null;
        /// <summary>
        /// Row 0 holds ISSUETOMILLER, which chooses between the two split-checking paths in save,
        /// and MILLRNEW and MILLROLD. Those two are ratio strings: "0.100" means the whole bag
        /// count, "OPEN" has its own branches, and any other value is parsed as a decimal
        /// multiplier such as "0.60".
        /// </summary>
        System.Data.DataTable dtPCStatus = new System.Data.DataTable();
        /// <summary>
        /// These two hold the required counts for the new-bag grid and the old-bag grid, whatever
        /// MILLRNEW and MILLROLD set them to. calculatedoddevenbagsNew and btnSave_Click both reset
        /// and recompute them, so their values last only until the next such call.
        /// </summary>
        int sixtyperbags = 0;
        int fourtyperbags = 0;
        /// <summary>
        /// Chooses, together with the cumulative mota weight, between the two ways save books
        /// cumulative figures on doObj. It is reset to false after each successful save.
        /// </summary>
        bool issuedMotaAgainstSarna = false;
        /// <summary>
        /// Set from the chosen delivery order: its validity in days, checked on save only when the
        /// order carries one.
        /// </summary>
        bool toCheckDOValidity = false;
        /// <summary>
        /// Number of days added to txtDODate in the save's expiry check. It is used only while
        /// toCheckDOValidity is true. For example, an order dated ten days before today with a
        /// validity of 7 fails, and one with a validity of 10 passes.
        /// </summary>
        int validityOfDO = 0;

        public NewIssueToMillerDynamic()
        {
            // The designer controls must exist before anything here touches the form. cCommon is
            // created before doObj because the DeliveryOrder constructor takes it, so the two
            // share one OleDb connection.
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            doObj = new Data.DeliveryOrder(cCommon);
        }

        /// <summary>
        /// Builds a single-row "Society" table for online upload from the current form values, as
        /// the sub-variety screen does, without the sub-variety column.
        /// </summary>
        private DataTable getValuesForIssueToMillerOnline()
        {
            // Every column is a string except DateOfIssue and datetimestamp. The table name
            // "Society" and the column names are what the export receives alongside the IssueBags
            // table.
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

            DataRow dr = dtIssueToMillerForInternet.NewRow();
            dr["IssueNo"] = txtIssueNo.Text.ToString();
            dr["DateOfIssue"] = DateOfIssue.Value.Date;
            // SelectedValue is the order's key rather than its display text. Save reaches this
            // point only after rejecting an empty or placeholder DO selection.
            dr["DONumber"] = cmbDONumber.SelectedValue.ToString();
            dr["P_MotaBags"] = txtMotaBags.Text.ToString();
            dr["P_MotaWeight"] = txtMotaWt.Text.ToString();
            // The P_ and U_ weight columns of each variety both take the same textbox value, so
            // the two columns are always equal in this row.
            dr["U_MotaWeight"] = txtMotaWt.Text.ToString();
            dr["P_PatlaBags"] = txtPatlaBags.Text.ToString();
            dr["U_PatlaWeight"] = txtPatlaWt.Text.ToString();
            dr["P_PatlaWeight"] = txtPatlaWt.Text.ToString();
            dr["P_SarnaBags"] = txtSarnaBags.Text.ToString();
            dr["P_SarnaWeight"] = txtSarnaWt.Text.ToString();
            dr["U_SarnaWeight"] = txtSarnaWt.Text.ToString();
            // NewBags carries the total bag count typed in txtNewBags, and OldBags is sent as a
            // fixed "0". The per-type split of new and old bags travels in the IssueBags table
            // instead.
            dr["NewBags"] = txtNewBags.Text.ToString();
            dr["OldBags"] = "0";
            dr["TransporterName"] = txtTransporterName.Text.ToString();
            dr["TruckNumber"] = txtTruckNo.Text.ToString();
            dr["DriverName"] = txtDriverName.Text.ToString();
            dr["TruckOwner"] = txtTruckOwnerName.Text.ToString();
            dr["userid"] = "0";
            dr["datetimestamp"] = DateTime.Now.ToString();
            dr["locked"] = "0";
            dr["Transferred"] = "0";
            dr["opration"] = "1";
            // The society and district identifiers come from GlobalValue rather than from the
            // form, so every row sent from this machine carries the same pair.
            dr["SocietyCode"] = GlobalValue.getSocietyID;
            dr["District_ID"] = GlobalValue.getDISTID;
            // An empty or placeholder representative selection is sent as "000000" rather than
            // left blank. This covers the case where the save did not require a representative at
            // all.
            if (cmbMillerRepName.Text == "--चुनिये--" || cmbMillerRepName.Text == "")
                dr["MillerRepresentative_Id"] = "000000";
            else
                dr["MillerRepresentative_Id"] = cmbMillerRepName.SelectedValue.ToString();
            dr["InternetUpload"] = "2";
            // Reading row 0 means dtDeliveryOrder must already describe the chosen order; a row
            // left over from another order would send that order's paddy type.
            dr["PaddyType"] = dtDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // Maps the three hamali choices to "1", "2" and "3" by exact text comparison. Any
            // other selected text leaves HamalType as DBNull. Save has already rejected the empty
            // and placeholder choices before this runs.
            if (cmbHamali.SelectedItem.ToString().Equals("मिलर द्वारा"))
                dr["HamalType"] = "1";
            else if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dr["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "3";

            dtIssueToMillerForInternet.Rows.Add(dr);
            return dtIssueToMillerForInternet;
        }

        /// <summary>
        /// Builds the "IssueBags" table of the bags typed in both grids: one row per bag type with
        /// a count above zero. BagFlag tells the new-bag grid (NEW) from the old-bag grid (OLD).
        /// </summary>
        private DataTable getValuesOForIssueBag_Grid()
        {
            // One row per bag type that has a positive count. IssueNo repeats txtIssueNo on each
            // row so the receiver can link the rows to the issue row.
            DataTable dtBags = new DataTable();
            dtBags.TableName = "IssueBags";
            dtBags.Columns.Add("IssueNo", typeof(String));
            dtBags.Columns.Add("BagID", typeof(String));
            dtBags.Columns.Add("BagType", typeof(String));
            dtBags.Columns.Add("Bags", typeof(String));
            dtBags.Columns.Add("BagFlag", typeof(String));
            dtBags.Columns.Add("StockColumnName", typeof(String));
            // Grid cells are read by position: 0 is the bag type, 1 the count typed for this
            // issue, 2 the BagID and 4 the stock column name. Reordering the grid columns would
            // silently change what is sent.
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                // Convert.ToInt32 turns a null cell into 0, so untouched rows are skipped. Text
                // that is not a number throws FormatException, and that exception ends the save.
                if (Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value) > 0)
                    dtBags.Rows.Add(txtIssueNo.Text, Convert.ToString(dataGridViewNewBags.Rows[i].Cells[2].Value), Convert.ToString(dataGridViewNewBags.Rows[i].Cells[0].Value), Convert.ToString(dataGridViewNewBags.Rows[i].Cells[1].Value), "NEW", Convert.ToString(dataGridViewNewBags.Rows[i].Cells[4].Value));
            }
            // The old-bag grid is read with the same cell positions and written with BagFlag
            // "OLD", after all the new-bag rows.
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                if (Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value) > 0)
                    dtBags.Rows.Add(txtIssueNo.Text, Convert.ToString(dataGridViewoldBags.Rows[i].Cells[2].Value), Convert.ToString(dataGridViewoldBags.Rows[i].Cells[0].Value), Convert.ToString(dataGridViewoldBags.Rows[i].Cells[1].Value), "OLD", Convert.ToString(dataGridViewoldBags.Rows[i].Cells[4].Value));
            }
            return dtBags;
        }

        public string generateNewIssueToMillNo()
        {
            String NewIssueToMillNo = "";
            // The PC identifier is parsed as an integer and zero-padded to eight digits, then
            // CommonTasks.kmsInitial and a fixed "00001" are appended. For example, a PC ID of
            // "42" gives "IM00000042", then kmsInitial, then "00001". No counter is involved, so
            // every call on the same machine returns the same number. A PC ID that is not numeric
            // throws.
            NewIssueToMillNo = "IM" + Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";
            return NewIssueToMillNo;
        }

        private void ControlEnableFalse()
        {
            // Locks the screen after a successful save. btnNew re-enables input elsewhere, and the
            // DO search box is made read-only rather than disabled.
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
            // cmbDONumber stays disabled even here, so the order can only be changed through
            // txtDOSearch and btnDOSearch. txtNewBags is not re-enabled here either, so once
            // ControlEnableFalse has disabled it, it stays disabled.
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
            // Disposes the form directly instead of calling Close.
            this.Dispose();
        }
        private bool calculatedoddevenbagsNew()
        {
            // Returns true only when the grid totals in column 3 reach the required new and old
            // counts and neither ratio is "OPEN". Save uses a false result to skip the split check
            // entirely under ISSUETOMILLER "YES". As a side effect it leaves sixtyperbags and
            // fourtyperbags set to the computed split.
            bool retval = false ;
            // Convert.ToInt16 throws on empty or non-numeric text, and on a bag count above 32767.
            int newbags = Convert.ToInt16(txtNewBags.Text);
            string MILLRNEW = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
            string MILLROLD = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());
            sixtyperbags = 0;
            fourtyperbags = 0;
            // Here "OPEN" gives the full bag count like "0.100", but the method returns false for
            // "OPEN" at the end anyway, so that value never leads to a passing check.
            if (MILLRNEW.Equals("0.100") || MILLRNEW.Equals("OPEN"))
            {
                sixtyperbags = newbags;
            }
            else
            {
                // Math.Round rounds halves to even by default. With 15 bags at "0.5" and "0.5",
                // both shares come out as 8, which is one more than the total; the adjustment
                // below corrects that.
                sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MILLRNEW)));
            }
            if (MILLROLD.Equals("0.100") || MILLROLD.Equals("OPEN"))
            {
                fourtyperbags = newbags;
            }
            else
            {
                fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MILLROLD)));
            }
            // Rounding can make the two shares sum one short or one over. Five bags at 0.5/0.5
            // give 2 and 2 (2.5 rounds to 2), so checkdiff is 1 and the old share becomes 3, for a
            // split of 2/3. Fifteen bags give 8 and 8, so checkdiff is -1; the shares are equal,
            // so the new share drops to 7, for a split of 7/8.
            int checkdiff = newbags - (sixtyperbags + fourtyperbags);
            int sixtyminusfour = sixtyperbags - fourtyperbags;
            if (checkdiff == 1)
            {
                fourtyperbags = fourtyperbags + 1;//if difference is one then add 1 in 40
            }
            else if (sixtyminusfour == 0)
            {
                // Only runs when the shares are equal and checkdiff was not 1. If the shares are
                // unequal and still sum past the total, nothing is corrected.
                if ((sixtyperbags + fourtyperbags) != newbags)
                    sixtyperbags = sixtyperbags - 1;
            }

            string strsixtyperbags = Convert.ToString(sixtyperbags);
            string oldBags = Convert.ToString(fourtyperbags);
            int grdnewbags = 0;
            // These totals sum grid column 3, while the save totals the column 1 counts typed for
            // this issue.
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                grdnewbags = grdnewbags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value);
            }
            int grdoldbags = 0;
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                grdoldbags = grdoldbags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value);
            }
            // The old-bag test comes first. If it fails, retval stays false whatever the new-bag
            // total is; if it passes, the new-bag test alone decides the result.
            if (Convert.ToDecimal(grdoldbags) >= Convert.ToDecimal(oldBags))
            {
                retval = true ;
                if (Convert.ToDecimal(grdnewbags) >= Convert.ToDecimal(strsixtyperbags))
                {
                    retval = true;
                }
                else
                { 
                    retval = false ;
                }
            }
            // Either ratio being "OPEN" overrides the grid comparison, so with an open ratio save
            // skips the split check on the ISSUETOMILLER "YES" path.
            if (MILLRNEW.Equals("OPEN") || MILLROLD.Equals("OPEN"))
                {
                    retval = false;
                }
            
            return retval ;

        }
        

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run as one chain, and only the first failing one shows its message.
            // Hamali choice comes first, then the issue date, which may not be later than today,
            // then the delivery order.
            if (cmbHamali.SelectedItem.ToString() == "" || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली  व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
                 
            }
            else
                if (DateOfIssue.Value.Date > DateTime.Today)
                {
                    MessageBox.Show("आज के दिनाँक से आगे के दिनाँक पर धान जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर");
                    DateOfIssue.Focus();
                }
                else
                    if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
                    {
                        MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
                    }
                    else
                    {
                        // The representative is required only when the loaded list reports FStatus
                        // "SUCCESS". An empty or missing list lets the save continue without one,
                        // and the upload row then carries "000000".
                        if (dtMillerRepresentative != null)
                        {
                            if (dtMillerRepresentative.Rows.Count > 0)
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
                        }
                        // For each variety, a positive weight with zero bags is rejected. The
                        // texts are parsed with Convert.ToSingle and Convert.ToInt16, so an empty
                        // box throws instead of counting as zero.
                        if ((Convert.ToSingle(txtMotaWt.Text) > 0 && Convert.ToInt16(txtMotaBags.Text) == 0))
                        {
                            MessageBox.Show("जारी किए जा रहे मोटा धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                        }

                        else

                            if ((Convert.ToSingle(txtPatlaWt.Text) > 0 && Convert.ToInt16(txtPatlaBags.Text) == 0))
                            {
                                MessageBox.Show("जारी किए जा रहे पतला  धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                            }
                            else

                                if ((Convert.ToSingle(txtSarnaWt.Text) > 0 && Convert.ToInt16(txtSarnaBags.Text) == 0))
                                {
                                    MessageBox.Show("जारी किए जा रहे सरना धान के बोरे की मात्रा टाईप करें |", " सोसायटी साफ्टवेयर");
                                }
                                else
                                    if (Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text) == 0)
                                    {
                                        MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
                                    }
                                    else
                                    {
                                        // grdnewbag and grdoldbag total column 1, the counts typed
                                        // for this issue, and both later split comparisons use
                                        // these totals. Blank cells count as 0.
                                        int grdnewbag = 0;
                                        for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                                        {
                                            grdnewbag = grdnewbag + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
                                        }
                                        int grdoldbag = 0;
                                        for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                                        {
                                            grdoldbag = grdoldbag + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
                                        }
                                        // The typed bag counts of both grids together must equal
                                        // txtNewBags exactly. For example, a total of 50 with 30
                                        // new and 15 old is rejected as short, and 30 new with 25
                                        // old is rejected as over.
                                        if ((grdnewbag + grdoldbag) > Convert.ToInt16(txtNewBags.Text))
                                        {
                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                            return;
                                        }
                                        else

                                            if ((grdnewbag + grdoldbag) < Convert.ToInt16(txtNewBags.Text))
                                            {
                                                MessageBox.Show("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                            else
                                                if ((grdnewbag + grdoldbag) != Convert.ToInt16(txtNewBags.Text))
                                                {
                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण सही नहीं हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                                else
                                                {
                                                    // With ISSUETOMILLER "YES", the split is enforced
                                                    // only when calculatedoddevenbagsNew returns true;
                                                    // otherwise the group box captions are blanked and
                                                    // no split check runs. Any other value takes the
                                                    // always-enforced path below.
                                                    if (dtPCStatus.Rows[0]["ISSUETOMILLER"].ToString().Equals("YES"))
                                                    {
                                                        if (calculatedoddevenbagsNew())
                                                        {
                                                            // The split is recomputed here with the same
                                                            // rounding and correction as the helper but without
                                                            // the "OPEN" branches. The helper has already
                                                            // returned false whenever either ratio is "OPEN", so
                                                            // this block never sees that value.
                                                            int newbags = Convert.ToInt16(txtNewBags.Text);
                                                            string MILLRNEW = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                                            string MILLROLD = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());
                                                            // The captions show the required share of each grid.
                                                            // "0.100" is shown as 100 % and "OPEN" leaves the
                                                            // caption blank.
                                                            if (MILLRNEW.Equals("0.100"))
                                                            {
                                                                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                                                            }
                                                            else
                                                                if (MILLRNEW.Equals("OPEN"))
                                                                {
                                                                    groupBox5.Text = " ";
                                                                }
                                                                else
                                                                {
                                                                    // Substring(2, 2) takes the two digits after "0.",
                                                                    // so "0.60" shows as 60%. A ratio string shorter
                                                                    // than four characters is padded with zeros first.
                                                                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + MILLRNEW.PadRight(4, '0').Substring(2, 2) + "%";
                                                                }
                                                            if (MILLROLD.Equals("0.100"))
                                                            {
                                                                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                                                            }
                                                            else
                                                                if (MILLROLD.Equals("OPEN"))
                                                                {
                                                                    groupBox1.Text = " ";
                                                                }
                                                                else
                                                                {
                                                                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + MILLROLD.PadRight(4, '0').Substring(2, 2) + "% ";
                                                                }
                                                            // The helper's values are discarded and rebuilt from
                                                            // txtNewBags, so the numbers shown in the messages
                                                            // below match what the grids must hold.
                                                            sixtyperbags = 0;
                                                            fourtyperbags = 0;
                                                            if (MILLRNEW.Equals("0.100"))
                                                            {
                                                                sixtyperbags = newbags;
                                                            }
                                                            else
                                                            {
                                                                sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MILLRNEW)));
                                                            }
                                                            if (MILLROLD.Equals("0.100"))
                                                            {
                                                                fourtyperbags = newbags;
                                                            }
                                                            else
                                                            {
                                                                fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MILLROLD)));
                                                            }
                                                            // Same one-short and equal-shares corrections as
                                                            // calculatedoddevenbagsNew, so both computations
                                                            // give the same split for the same input.
                                                            int checkdiff = newbags - (sixtyperbags + fourtyperbags);
                                                            int sixtyminusfour = sixtyperbags - fourtyperbags;
                                                            if (checkdiff == 1)
                                                            {
                                                                fourtyperbags = fourtyperbags + 1;//if difference is one then add 1 in 40
                                                            }
                                                            else if (sixtyminusfour == 0)
                                                            {
                                                                if ((sixtyperbags + fourtyperbags) != newbags)
                                                                    sixtyperbags = sixtyperbags - 1;
                                                            }
                                                            // For each variety with a positive weight, the split
                                                            // is skipped when the typed weight equals that
                                                            // variety's available stock in dtStockAvbl. The
                                                            // comparison is exact between doubles, so 99.99
                                                            // against 100 still enforces the split.
                                                            if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                                            {
                                                                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                                                {
                                                                }
                                                                else
                                                                {
                                                                    // The typed new-bag total must equal sixtyperbags
                                                                    // and the old-bag total must equal fourtyperbags
                                                                    // exactly. Either mismatch shows both required
                                                                    // counts and ends the save.
                                                                    if (Convert.ToInt16(grdnewbag) != sixtyperbags)
                                                                        {
                                                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                            return;
                                                                        }
                                                                        if (fourtyperbags != Convert.ToInt16(grdoldbag))
                                                                        {
                                                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                            return;
                                                                        }
                                                                }
                                                            }

                                                            // Patla gets the same check against its own stock
                                                            // column, with the same required split for both
                                                            // grids.
                                                            if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                                                            {
                                                                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                                                                {
                                                                }
                                                                else
                                                                    {
                                                                    if (Convert.ToInt16(grdnewbag) != sixtyperbags)
                                                                        {
                                                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                            return;
                                                                        }
                                                                        if (fourtyperbags != Convert.ToInt16(grdoldbag))
                                                                        {
                                                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                            return;
                                                                        }
                                                                }
                                                            }

                                                            // Sarna gets the same check. Because the split comes
                                                            // from the one total in txtNewBags, all three
                                                            // varieties compare against the same two numbers.
                                                            if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                                                            {
                                                                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text))
                                                                {
                                                                }
                                                                else
                                                                    {
                                                                    if (Convert.ToInt16(grdnewbag) != sixtyperbags)
                                                                        {
                                                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                            return;
                                                                        }
                                                                        if (fourtyperbags != Convert.ToInt16(grdoldbag))
                                                                        {
                                                                            MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                            return;
                                                                        }
                                                                }

                                                            }

                                                        }
                                                        else
                                                        {
                                                            // When the helper returns false, the captions are
                                                            // blanked and the grids only need to add up to
                                                            // txtNewBags.
                                                            groupBox5.Text = " ";
                                                            groupBox1.Text = " ";

                                                        }
                                                    }
                                                    else
                                                    {
                                                        // When ISSUETOMILLER is not "YES", the split is
                                                        // always enforced, with the one-short correction
                                                        // and the same equal-shares adjustment used above.
                                                        int newbags = Convert.ToInt16(txtNewBags.Text);
                                                        // Read again from row 0 here because this branch
                                                        // never calls calculatedoddevenbagsNew.
                                                        string MILLRNEW = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
                                                        string MILLROLD = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());
                                                        sixtyperbags = 0;
                                                        fourtyperbags = 0;
                                                        if (MILLRNEW.Equals("0.100"))
                                                        {
                                                            sixtyperbags = newbags;
                                                        }
                                                        else if (MILLRNEW.Equals("OPEN"))
                                                        {
                                                            // On this path "OPEN" takes the grid's own typed
                                                            // total as the required count, so that share matches
                                                            // whatever was typed. For example, 20 bags with 12
                                                            // typed as new under "OPEN" and an old ratio of
                                                            // "0.40" gives 12 and 8; the sum is 20 and the save
                                                            // passes when 8 old bags were typed.
                                                            sixtyperbags = grdnewbag;
                                                        }
                                                        else
                                                        {
                                                            sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MILLRNEW)));
                                                        }
                                                        if (MILLROLD.Equals("0.100"))
                                                        {
                                                            fourtyperbags = newbags;
                                                        }
                                                        else if (MILLROLD.Equals("OPEN"))
                                                        {
                                                            // "OPEN" for the old ratio likewise adopts the typed
                                                            // old-bag total, with the new share still coming
                                                            // from its own ratio.
                                                            fourtyperbags = grdoldbag;
                                                        }
                                                        else
                                                        {
                                                            fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(MILLROLD)));
                                                        }
                                                        // The corrections can still move an "OPEN" share by
                                                        // one. Equal typed shares that overshoot the total
                                                        // lose one new bag, and the new-bag comparison below
                                                        // then fails.
                                                        int checkdiff = newbags - (sixtyperbags + fourtyperbags);
                                                        int sixtyminusfour = sixtyperbags - fourtyperbags;
                                                        if (checkdiff == 1)
                                                        {
                                                            fourtyperbags = fourtyperbags + 1;//if difference is one then add 1 in 40
                                                        }
                                                        else if (sixtyminusfour == 0)
                                                        {
                                                            if ((sixtyperbags + fourtyperbags) != newbags)
                                                                sixtyperbags = sixtyperbags - 1;
                                                        }
                                                        // This uses the same per-variety rule as the "YES"
                                                        // path: typing the whole remaining stock of a
                                                        // variety skips the split for it.
                                                        if (Convert.ToDouble(txtMotaWt.Text) > 0)
                                                        {
                                                            if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text))
                                                            {
                                                            }
                                                            else
                                                            {
                                                                if (Convert.ToInt16(grdnewbag) != sixtyperbags)
                                                                {
                                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }
                                                                if (fourtyperbags != Convert.ToInt16(grdoldbag))
                                                                {
                                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }
                                                            }
                                                        }

                                                        // Patla is compared against its own available stock
                                                        // column.
                                                        if (Convert.ToDouble(txtPatlaWt.Text) > 0)
                                                        {
                                                            if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) == Convert.ToDouble(txtPatlaWt.Text))
                                                            {
                                                            }
                                                            else
                                                            {
                                                                if (Convert.ToInt16(grdnewbag) != sixtyperbags)
                                                                {
                                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }
                                                                if (fourtyperbags != Convert.ToInt16(grdoldbag))
                                                                {
                                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }
                                                            }
                                                        }

                                                        // Sarna is compared against its own available stock
                                                        // column.
                                                        if (Convert.ToDouble(txtSarnaWt.Text) > 0)
                                                        {
                                                            if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) == Convert.ToDouble(txtSarnaWt.Text))
                                                            {
                                                            }
                                                            else
                                                            {
                                                                if (Convert.ToInt16(grdnewbag) != sixtyperbags)
                                                                {
                                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }
                                                                if (fourtyperbags != Convert.ToInt16(grdoldbag))
                                                                {
                                                                    MessageBox.Show("दिये जा रहे बारदानों का विवरण मे नये बोरे मे : " + sixtyperbags + " एव पुराने बोरे  मे : " + fourtyperbags + " की प्रवष्टि करे । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }
                                                            }

                                                        }
                                                    }
                                                    // The four truck-number parts are joined with no
                                                    // separator. For example, "AA", "11", "BB" and
                                                    // "2222" give "AA11BB2222", and fewer than eight
                                                    // characters in total is rejected below.
                                                    txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text ;
                                                
                                                    // Transporter, truck number, owner and driver are
                                                    // then required in that order, and only the first
                                                    // missing one is reported.
                                                    if (txtTransporterName.Text == "" || txtTransporterName.Text == null)
                                                {
                                                    MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                                                }
                                                else if ((txtTruckNo.Text == "" || txtTruckNo.Text == null) || txtTruckNo.Text.Length < 8) 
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
                                                    // An expired order is not just refused: the form is
                                                    // cleared, Save is disabled and New is enabled, so
                                                    // the user has to start again. txtDODate is parsed
                                                    // with Convert.ToDateTime under the current culture.
                                                    MessageBox.Show("डिलिवरी ऑर्डर की वैधता समाप्त हो चुकी है । अब इस डिलिवरी ऑर्डर के विरुद्ध धान जारी नहीं किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                                                    clearText();
                                                    btnSave.Enabled = false;
                                                    btnNew.Enabled = true;
                                                }
                                                else if (Convert.ToDateTime(txtDODate.Text) > DateOfIssue.Value.Date)
                                                {
                                                    // An order dated after the chosen issue date is
                                                    // refused, and focus returns to the date picker.
                                                    MessageBox.Show("डिलिवरी ऑर्डर जारी करने की तिथि धान जारी करने की तिथि के बाद आती है । ", "सोसायटी सॉफ्टवेयर ");
                                                    DateOfIssue.Focus();
                                                }
                                                else
                                                {
                                                    // The limit applies per variety as already given
                                                    // plus this issue. For example, accepted mota 100,
                                                    // given 60 and typed 45 gives 105, which is over the
                                                    // limit and refused. A zero accepted amount allows
                                                    // no weight of that variety.
                                                    decimal AcceptedPaddyMota = Convert.ToDecimal(txtAcceptedPaddyMota.Text);
                                                    decimal AcceptedPaddyPatla = Convert.ToDecimal(txtAcceptedPaddyPatla.Text);
                                                    decimal AcceptedPaddySarna = Convert.ToDecimal(txtAcceptedPaddySarna.Text);
                                                    decimal HasGivenMotaWt = Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text);
                                                    decimal HasGivenPatlaWt = Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text);
                                                    decimal HasGivenSarnaWt = Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text);
                                                    if (HasGivenMotaWt > AcceptedPaddyMota || HasGivenPatlaWt > AcceptedPaddyPatla || HasGivenSarnaWt > AcceptedPaddySarna)
                                                    {
                                                        MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                                                    }
                                                    else
                                                    {
                                                        // Nothing is changed unless the user answers Yes.
                                                        // Answering No leaves every field as typed.
                                                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                        {
                                                            // These doObj values are set before the connection
                                                            // check, but they are only written by doObj.update
                                                            // on a successful export.
                                                            doObj.DONumber = cmbDONumber.SelectedValue.ToString();
                                                            double txtAcceptedPaddyMota1 = Convert.ToDouble(txtAcceptedPaddyMota.Text);
                                                            double txtAcceptedPaddySarna1 = Convert.ToDouble(txtAcceptedPaddySarna.Text);
                                                            double txtHasGivenMotaWt1 = Convert.ToDouble(txtHasGivenMotaWt.Text);
                                                            double txtHasGivenSarnaWt1 = Convert.ToDouble(txtHasGivenSarnaWt.Text);
                                                            double txtMotaWt1 = Convert.ToDouble(txtMotaWt.Text);
                                                            double txtSarnaWt1 = Convert.ToDouble(txtSarnaWt.Text);
                                                            // In the usual case, each cumulative bag and weight
                                                            // figure is already given plus this issue, converted
                                                            // to decimal and stored as a string.
                                                            if (!issuedMotaAgainstSarna || HasGivenMotaWt <= AcceptedPaddyMota)
                                                            {                                                            
                                                            doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(txtHasGivenSarnaBags.Text) + Convert.ToDecimal(txtSarnaBags.Text));
                                                            doObj.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(txtHasGivenMotaBags.Text) + Convert.ToDecimal(txtMotaBags.Text));
                                                            doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                                            doObj.HasGvnPadyMotaW = HasGivenMotaWt.ToString();
                                                            doObj.HasGvnPadyPatlaW = HasGivenPatlaWt.ToString();
                                                            doObj.HasGvnPadySarnaW = HasGivenSarnaWt.ToString();
                                                            }
                                                            else
                                                            {
                                                                // Mota is capped at its accepted weight and the
                                                                // excess is booked to sarna. For example, given
                                                                // sarna 10, typed sarna 5, typed mota 30, accepted
                                                                // mota 100 and given mota 80 give (10 + 5 + 30) -
                                                                // 100 + 80 = 25, which is the sarna total of 15 plus
                                                                // the 10 over the mota limit.
                                                                doObj.HasGvnPadySarnaW = Convert.ToString((txtHasGivenSarnaWt1 + txtSarnaWt1 + txtMotaWt1) - txtAcceptedPaddyMota1 + txtHasGivenMotaWt1 );
                                                                doObj.HasGvnPadyPatlaW = HasGivenPatlaWt.ToString();
                                                                doObj.HasGvnPadyMotaW = Convert.ToString(txtAcceptedPaddyMota1); 
                                                                // The mota bag count is not summed from the form; it
                                                                // comes from CommonTasks.numOfGunnyBagsUsed applied
                                                                // to the capped mota weight.
                                                                doObj.HasGvnPadyMotaB = Convert.ToString(CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(doObj.HasGvnPadyMotaW)));
                                                                doObj.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(txtHasGivenPatlaBags.Text) + Convert.ToDecimal(txtPatlaBags.Text));
                                                                int wtInMot = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtAcceptedPaddyMota1 ))  ;
                                                                // Sarna bags receive every mota bag (given and
                                                                // typed) minus the count numOfGunnyBagsUsed returns
                                                                // for the accepted mota weight, mirroring the weight
                                                                // transfer above.
                                                                doObj.HasGvnPadySarnaB = Convert.ToString(Convert.ToDouble(txtHasGivenSarnaBags.Text) + Convert.ToDouble(txtSarnaBags.Text)+ Convert.ToDouble(txtMotaBags.Text) + Convert.ToDouble(txtHasGivenMotaBags.Text)- wtInMot);
                                                            }
                                                            // The order is marked complete only when all three
                                                            // cumulative weights reach their accepted amounts. A
                                                            // variety with zero accepted weight always satisfies
                                                            // its part, so an order of 100 mota only completes
                                                            // once given mota reaches 100.
                                                            if (Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyMota.Text) && Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text) >= Convert.ToDouble(txtAcceptedPaddyPatla.Text) && Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text) >= Convert.ToDouble(txtAcceptedPaddySarna.Text))
                                                            {
                                                                doObj.Completed = "1";
                                                            }
                                                            else
                                                            {
                                                                doObj.Completed = "0";
                                                            }
        
                                                            // The save only happens online. Without a
                                                            // connection, MsgInternetConnectivity is shown and
                                                            // nothing is stored or reset.
                                                            if (chkCommon.fnChkInternetConn())
                                                            {

                                                                // Both tables are built from the form as it stands
                                                                // at this moment, so the truck number sent is the
                                                                // joined value from above.
                                                                DataTable dtNewIssueM_getValuesForIM = getValuesForIssueToMillerOnline();
                                                                DataTable dtNewIssueM_getValuesForIssueBag_Grid = getValuesOForIssueBag_Grid();
                                                                // getValuesForIssueToMillerOnline always adds one
                                                                // row, so this test passes whenever it returns.
                                                                if(dtNewIssueM_getValuesForIM != null && dtNewIssueM_getValuesForIM.Rows.Count > 0 )
                                                                {
                                                                    string strFinalStatus = string.Empty;
                                                                    // Any exception from the export is swallowed.
                                                                    // strFinalStatus then stays empty and is reported
                                                                    // below as a failed save.
                                                                    try
                                                                    {
                                                                        strFinalStatus = chkCommon.SelectedwebdbExport("IM", dtNewIssueM_getValuesForIM, dtNewIssueM_getValuesForIssueBag_Grid);
                                                                    }
                                                                    catch (Exception)
                                                                    {
                                                                    }
                                                                    // The export's reply decides the outcome. "WSFAIL"
                                                                    // or empty means failure; a "DMISSUE-" prefix
                                                                    // carries a message to show; "NOGPS" and
                                                                    // "TRUCKWRONG" reject the truck. Each of these
                                                                    // returns with the form intact for correction. Any
                                                                    // other reply is taken as the issued number.
                                                                    if (strFinalStatus.Equals("WSFAIL") || string.IsNullOrEmpty(strFinalStatus)) 
                                                                    {
                                                                        MessageBox.Show("मिल को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                                        return;
                                                                    }
                                                                    else if (strFinalStatus.StartsWith("DMISSUE-"))
                                                                    {
                                                                        // Only the text after the prefix is shown, trimmed.
                                                                        // For example, "DMISSUE- limit reached" shows "limit
                                                                        // reached".
                                                                        string strShowMessage = strFinalStatus.Substring(("DMISSUE-").Length).Trim();
                                                                        MessageBox.Show(strShowMessage , "सूचना", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                                        return;
                                                                    }
                                                                    else if (strFinalStatus.Equals("NOGPS"))
                                                                    {
                                                                         // The truck message quotes txtTruckNo, the joined
                                                                         // four-part value checked earlier.
                                                                         MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " में जीपीएस नहीं लगा हुआ है ,अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                                         return;
                                                                    }
                                                                    else if (strFinalStatus.Equals("TRUCKWRONG"))
                                                                    {
                                                                         MessageBox.Show("प्रविष्ट ट्रक क्रमांक " + txtTruckNo.Text + " चयनित डिलीवरी ऑर्डर के लिये मिलर/परिवहनकर्ता द्वारा गेटपास जारी नहीं किया गया है ,अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                                                         return;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Reaching here means the reply was not a failure
                                                                        // code; it is shown to the user as the issue number
                                                                        // before the local record is touched.
                                                                        MessageBox.Show(" मिल को जारी डी एम क्रमांक : " + strFinalStatus + "  सफलतापूर्वक सुरक्षित हो चुका है ।  " , "सोसायटी सॉफ्टवेयर");
                                                                        // The local delivery-order totals and Completed flag
                                                                        // are written only now, after the server accepted
                                                                        // the issue.
                                                                        doObj.update();
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Returns without the reset below when no issue row
                                                                    // was built.
                                                                    return;
                                                                }
                                                                //register
                                                                RegistryAccess regaccess = new RegistryAccess();
                                                                // The current time is recorded through
                                                                // RegistryAccess.setDTKey only after a successful
                                                                // export.
                                                                regaccess.setDTKey(DateTime.Now);
                                                                //register end
                                                                btnSave.Enabled = false;
                                                                // After success the screen is locked, cleared and
                                                                // handed back to btnNew, so a second save of the
                                                                // same issue cannot be made without starting again.
                                                                ControlEnableFalse();
                                                                clearText();
                                                                txtDOSearch.Text = "";
                                                                btnNew.Enabled = true;
                                                                btnNew.Focus();


                                                                // Dropping the data source and hiding the
                                                                // representative controls keeps a stale list from
                                                                // counting as loaded for the next issue.
                                                                cmbMillerRepName.DataSource = null;
                                                                lblMillerRepName.Visible = false;
                                                                cmbMillerRepName.Visible = false;
                                                                lblMillName.Text = " Mill Name";
                                                                // Reset so the capping branch of the cumulative
                                                                // booking cannot carry over to the next issue.
                                                                issuedMotaAgainstSarna = false;
                                                            }
                                                            else
                                                            {
                                                                // Offline, the typed data stays on the form so the
                                                                // user can retry once connected.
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
