/*
 * Records an issue of gunny bags from a purchase centre to a DMO godown, a society or purchase
 * centre, or a mill, first on a web service and then in the local database. New unlocks the
 * inputs, and the fetch button loads stock, godowns, centres, mills, mill limits, lock status and
 * per-type bag stock into the form's DataTable fields. Each destination radio then binds
 * cmbCentreName and cmbBagType from those cached tables, so the fetch has to run before a
 * destination is picked. Save validates, asks twice for confirmation, exports the row from
 * getValuesForGunnyBagsIssueOnlineNew and, on success, inserts a local copy under the issue number
 * the service returned.
 */
using System;
using System.Windows.Forms;
using DataAccess;
using Data;
using SocietyModule.SocietyWebReference;

namespace SocietyModule
{
    public class GunnyBagsIssueFormCopy : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbCentreName;
        private System.Windows.Forms.Label lblCentreName;
        private System.Windows.Forms.RadioButton rdBtnPC;
        private System.Windows.Forms.RadioButton rdBtnSangraKendra;
        /// <summary>
        /// Count of new bags to issue; it is checked against total stock when the box loses focus
        /// and again per bag type at save.
        /// </summary>
        private System.Windows.Forms.TextBox txtBagNew;
        /// <summary>
        /// Hidden; cmdSave fills it by joining the four truck parts, and both the exported row and
        /// the local record read it from here.
        /// </summary>
        private System.Windows.Forms.TextBox txtTruckNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button cmdSave;
        /// <summary>
        /// Hidden and read-only; it keeps 0 unless set in code, yet it still feeds the BagOld
        /// column and the total count.
        /// </summary>
        private System.Windows.Forms.TextBox txtBagOld;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Hidden total of new and old counts, refreshed whenever either count box loses focus.
        /// </summary>
        private System.Windows.Forms.TextBox txtNoOfBags;
        /// <summary>
        /// Hidden; holds the provisional number from generateNewGunnyBagsIssueNo, which goes out in
        /// the IssueNo column.
        /// </summary>
        private System.Windows.Forms.TextBox txtIssueNo;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DateTimePicker DateOfIssue;
        private System.Windows.Forms.RadioButton rdBtnDMO;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoJuteBags;
        private System.Windows.Forms.RadioButton rdoHDPEBags;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdBtnOnceUsed;
        private System.Windows.Forms.RadioButton rdBtnNewBags;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Year captions are overwritten in the constructor; the year values sent come from fixed
        /// mappings in the value builders, not from these captions.
        /// </summary>
        private System.Windows.Forms.RadioButton rdBtnYear1617;
        private System.Windows.Forms.RadioButton rdBtnYear1516;
        private System.Windows.Forms.RadioButton rdBtnYear1415;
        private System.Windows.Forms.RadioButton rdBtnYear1314;
        private System.Windows.Forms.RadioButton rdBtnYear1213;
        private System.Windows.Forms.Label lblDMNumber;
        /// <summary>
        /// DM number, required at save; the service answers DMNO when the number is already in use.
        /// </summary>
        private System.Windows.Forms.TextBox txtDMNumber;
        private System.Windows.Forms.Label lblNoteBankScroll;
        private System.Windows.Forms.Label lblNote;
        /// <summary>
        /// Miller destination; while it is checked, cmbCentreName lists mills and its value is a
        /// Mill_ID.
        /// </summary>
        private System.Windows.Forms.RadioButton rdBtnMillerOnceUsed;
        /// <summary>
        /// Holds the mill-bag age options that the older value builders read to pick BagsType and
        /// Years.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rdMillerCurrent;
        private System.Windows.Forms.RadioButton rdMillerPrevious;
        /// <summary>
        /// Holds the society sub-options; each destination handler decides which of them are
        /// visible.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rdSocPDS;
        private System.Windows.Forms.RadioButton rdSocMill;
        private System.Windows.Forms.RadioButton rdSocNew;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Second mill list used with a society or centre destination; its Mill_ID is appended to
        /// the centre ID after a hyphen.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbMill;
        private System.Windows.Forms.TextBox txtTruck4;
        private System.Windows.Forms.TextBox txtTruck3;
        private System.Windows.Forms.TextBox txtTruck2;
        private System.Windows.Forms.TextBox txtTruck1;
        /// <summary>
        /// Fetch button; it has to run before a destination list can fill, since the lists read the
        /// tables it loads.
        /// </summary>
        private System.Windows.Forms.Button btnDOSearch;
        private System.Windows.Forms.RadioButton rdsocHDPE;
        private System.Windows.Forms.RadioButton rdsocHDPEEkBharti;
        private System.Windows.Forms.RadioButton rdsocHDPECurrent;
        private System.Windows.Forms.RadioButton rdMillerHDPE;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Bag type list bound to a filtered copy of dtSocietyBags; its value is the BagID used by
        /// the stock check, the miller limit and the export.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBagType;

        /// <summary>
        /// Single OleDb access object handed to every local data object on the form; FormClosing
        /// closes its connection.
        /// </summary>
        public DataAccess.Common cCommon = null;
        /// <summary>
        /// Reused for every save; getValuesForGunnyBagsIssue overwrites its fields before each
        /// local insert.
        /// </summary>
        public Data.GunnyBagsIssueTable gunnyBagObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.Society socObj = null;
        public Data.SangrahanKendra sangraObj = null;
        /// <summary>
        /// Local stock record read by txtBagOld_Leave.
        /// </summary>
        public Data.STOCK stkObj = null;
        CommonTasks.GunnyBagsType newBags = CommonTasks.GunnyBagsType.New;
        CommonTasks.GunnyBagsType HDPEBags = CommonTasks.GunnyBagsType.HDPE;
        CommonTasks.GunnyBagsType JuteBags = CommonTasks.GunnyBagsType.Jute;
        CommonTasks.GunnyBagsType JuteBagsOld = CommonTasks.GunnyBagsType.JuteOld;
        CommonTasks.GunnyBagsType PDSBags = CommonTasks.GunnyBagsType.PDS;
        CommonTasks.GunnyBagsType JuteBags1213 = CommonTasks.GunnyBagsType.Jute1213;
        CommonTasks.GunnyBagsType JuteBags1314 = CommonTasks.GunnyBagsType.Jute1314;
        CommonTasks.GunnyBagsType JuteBags1415 = CommonTasks.GunnyBagsType.Jute1415;
        CommonTasks.GunnyBagsType JuteBags1516 = CommonTasks.GunnyBagsType.Jute1516;
        CommonTasks.GunnyBagsType JuteBags1617 = CommonTasks.GunnyBagsType.Jute1617;
        /// <summary>
        /// Helper for the connection test and the web export used at fetch and at save.
        /// </summary>
        DOpration chkCommon = new DOpration();
        /// <summary>
        /// Web service proxy that btnDOSearch calls to load the cached tables below.
        /// </summary>
        SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        /// <summary>
        /// Stock summary for the PC; the FStatus of its first row gates the other fetches, and its
        /// GunnyBagsNew value is the on-leave limit for new bags.
        /// </summary>
        System.Data.DataTable dtStockAvbl = new System.Data.DataTable();
        System.Data.DataTable dtGunny = new System.Data.DataTable();
        /// <summary>
        /// Mills for a society issue, bound to cmbMill.
        /// </summary>
        System.Data.DataTable dtMill = new System.Data.DataTable();
        /// <summary>
        /// DMO godowns, bound to cmbCentreName for a DMO issue.
        /// </summary>
        System.Data.DataTable dtGodown = new System.Data.DataTable();
        /// <summary>
        /// Societies and purchase centres, bound to cmbCentreName for a PC issue.
        /// </summary>
        System.Data.DataTable dtPCCenter = new System.Data.DataTable();
        /// <summary>
        /// One row per mill and bag type, carrying RemBagToBeIssued, the remaining amount the
        /// miller limit check allows; clearControls leaves it filled.
        /// </summary>
        System.Data.DataTable dtMillIssue = new System.Data.DataTable();
        /// <summary>
        /// Lock status of the centre; a first-row FStatus of Finalize changes only the message the
        /// fetch shows.
        /// </summary>
        System.Data.DataTable dtPCStatus = new System.Data.DataTable();
        /// <summary>
        /// Per-type empty bag stock with IssuedBagFlag, BagID, BagNameHindi and EmptyBags columns;
        /// it feeds the bag type list and the stock check at save.
        /// </summary>
        System.Data.DataTable dtSocietyBags = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls are built first, then the shared OleDb Common object that every data object
        /// takes, so all local reads and writes go through one connection holder that FormClosing
        /// closes. The year radio captions are then replaced with CommonTasks strings, so the
        /// designer texts for those radios are not what the user sees.
        /// </summary>
        public GunnyBagsIssueFormCopy()
        {
            InitializeComponent();
            cCommon = new Common(DataAccess.DbType.Oledb);
            gunnyBagObj = new GunnyBagsIssueTable(cCommon);
            iniSocObj = new IniDistSociety();
            socObj = new Society(cCommon);
            sangraObj = new SangrahanKendra(cCommon);
            stkObj = new STOCK(cCommon);
            rdBtnYear1213.Text = CommonTasks.PPPPYearBags;
            rdBtnYear1314.Text = CommonTasks.PPPYearBags;
            rdBtnYear1415.Text = CommonTasks.PrevtoPrevYearBags;
            rdBtnYear1516.Text = CommonTasks.PrevYearBags;
            rdBtnYear1617.Text = CommonTasks.CurrentYearBags;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL or DataTable filter
        /// literal; for example a'b becomes a''b. Convert.ToString turns null into an empty string,
        /// so a null value yields an empty literal instead of an exception.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Starts locked: inputs are disabled and Save is off, so the only way forward is New,
        /// which unlocks them through ControlEnableTrue.
        /// </summary>
        private void GunnyBagsIssueForm_Load(object sender, System.EventArgs e)
        {
            ControlEnableFalse();
            cmdSave.Enabled = false;
            btnNew.Focus();
        }

        /// <summary>
        /// Builds a one-row table using numeric ToWhereType codes, deriving BagsType and Years from
        /// the radio buttons, unlike getValuesForGunnyBagsIssueOnlineNew, which cmdSave exports.
        /// Columns that no branch reaches stay DBNull. Example: PC destination with rdSocMill and
        /// rdMillerCurrent gives ToWhereType 6, ToWhereToIssue centre-mill, BagsType JUTEBAGSOLD
        /// and Years 2021.
        /// </summary>
        public System.Data.DataTable getValuesForGunnyBagsIssueOnline()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("IssueNo", typeof(string));
            dt.Columns.Add("DateOfIssue", typeof(System.DateTime));
            dt.Columns.Add("BagNew", typeof(string));
            dt.Columns.Add("BagOld", typeof(string));
            dt.Columns.Add("NoOfBags", typeof(string));
            dt.Columns.Add("ToWhereType", typeof(string));
            dt.Columns.Add("ToWhereToIssue", typeof(string));
            dt.Columns.Add("TruckNo", typeof(string));
            dt.Columns.Add("userid", typeof(string));
            dt.Columns.Add("datetimestamp", typeof(System.DateTime));
            dt.Columns.Add("Locked", typeof(string));
            dt.Columns.Add("SocietyCode", typeof(string));
            dt.Columns.Add("District_ID", typeof(string));
            dt.Columns.Add("Transferred", typeof(string));
            dt.Columns.Add("BagsType", typeof(string));
            dt.Columns.Add("Years", typeof(string));
            dt.Columns.Add("DMNumber", typeof(string));
            dt.Columns.Add("opration", typeof(string));
            System.Data.DataRow row = dt.NewRow();
            row = dt.NewRow();
            row["IssueNo"] = txtIssueNo.Text.ToString();
            // Only the date part of the picker value is kept, so the time of day on the picker is
            // dropped.
            row["DateOfIssue"] = DateOfIssue.Value.Date;
            row["BagNew"] = txtBagNew.Text.ToString();
            row["BagOld"] = txtBagOld.Text.ToString();
            row["NoOfBags"] = txtNoOfBags.Text.ToString();
            // DMO issues get type 1 whether or not a mill is chosen; the mill ID is appended after
            // a hyphen only with rdSocMill, so centre G5 with mill M2 gives G5-M2.
            if (rdBtnDMO.Checked)
            {
                if (rdSocMill.Checked)
                {
                    row["ToWhereType"] = "1";
                    row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString() + "-" + cmbMill.SelectedValue.ToString();
                }
                else
                {
                    row["ToWhereType"] = "1";
                    row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString();
                }
            }
            else if (rdBtnSangraKendra.Checked)
            {
                row["ToWhereType"] = "2";
                row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString();
            }
            else if (rdBtnMillerOnceUsed.Checked)
            {
                row["ToWhereType"] = "6";
                row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString();
                row["TruckNo"] = txtTruckNo.Text.ToString();
            }
            else if (rdBtnPC.Checked)
            {
                if (rdSocNew.Checked)
                {
                    row["ToWhereType"] = "3";
                    row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString();
                }
                else if (rdSocMill.Checked)
                {
                    row["ToWhereType"] = "6";
                    row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString() + "-" + cmbMill.SelectedValue.ToString();
                }
                else if (rdSocPDS.Checked)
                {
                    row["ToWhereType"] = "5";
                    row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString();
                }
                else if (rdsocHDPE.Checked)
                {
                    row["ToWhereType"] = "10";
                    row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString();
                }
                else if (rdsocHDPEEkBharti.Checked)
                {
                    row["ToWhereType"] = "10";
                    row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString();
                }
                else if (rdsocHDPECurrent.Checked)
                {
                    row["ToWhereType"] = "10";
                    row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString();
                }
            }
            // Set after the branches, so this value replaces the truck number written in the
            // miller branch; both read the same box.
            row["TruckNo"] = txtTruckNo.Text.ToString();
            // User, society and district identity come from GlobalValue rather than from the form.
            row["userid"] = GlobalValue.getPCID;
            // The timestamp is turned into text and parsed back by the DateTime-typed column.
            row["datetimestamp"] = System.DateTime.Now.ToString();
            row["Locked"] = "";
            row["SocietyCode"] = GlobalValue.getSocietyID;
            row["District_ID"] = GlobalValue.getDISTID;
            row["Transferred"] = "";
            // BagsType is chosen by destination first and sub-option second; a combination with no
            // match leaves the column DBNull. Example: miller destination with rdMillerHDPE gives
            // PLASTICOLD.
            if (rdBtnMillerOnceUsed.Checked)
            {
                if (rdMillerPrevious.Checked)
                {
                    row["BagsType"] = "MILLERBAGS";
                }
                else if (rdMillerCurrent.Checked)
                {
                    row["BagsType"] = "JUTEBAGSOLD";
                }
                else if (rdMillerHDPE.Checked)
                {
                    row["BagsType"] = "PLASTICOLD";
                }
            }
            else if (rdBtnDMO.Checked)
            {
                if (rdSocNew.Checked)
                {
                    row["BagsType"] = "JUTEBAGS";
                }
                else if (rdSocPDS.Checked)
                {
                    row["BagsType"] = "PDSBAGS";
                }
                else if (rdSocMill.Checked)
                {
                    if (rdMillerPrevious.Checked)
                    {
                        row["BagsType"] = "MILLERBAGS";
                    }
                    else if (rdMillerCurrent.Checked)
                    {
                        row["BagsType"] = "JUTEBAGSOLD";
                    }
                }
                else if (rdsocHDPECurrent.Checked)
                {
                    row["BagsType"] = "HDPENEW";
                }
            }
            else if (rdBtnPC.Checked)
            {
                if (rdSocNew.Checked)
                {
                    row["BagsType"] = "JUTEBAGS";
                }
                else if (rdSocMill.Checked)
                {
                    if (rdMillerPrevious.Checked)
                    {
                        row["BagsType"] = "MILLERBAGS";
                    }
                    else if (rdMillerCurrent.Checked)
                    {
                        row["BagsType"] = "JUTEBAGSOLD";
                    }
                }
                else if (rdSocPDS.Checked)
                {
                    row["BagsType"] = "PDSBAGS";
                }
                else if (rdsocHDPE.Checked)
                {
                    row["BagsType"] = "PLASTIC";
                }
                else if (rdsocHDPEEkBharti.Checked)
                {
                    row["BagsType"] = "PLASTICOLD";
                }
                else if (rdsocHDPECurrent.Checked)
                {
                    row["BagsType"] = "HDPENEW";
                }
            }
            // Years is set only for new jute and current mill bags. rdBtnYear1213 through
            // rdBtnYear1617 map to 2018 through 2022 in steps of one, current mill bags map to
            // 2021, and PDS, HDPE and previous mill bags get an empty string.
            if (rdBtnDMO.Checked)
            {
                if (rdSocNew.Checked)
                {
                    if (rdBtnYear1213.Checked)
                    {
                        row["Years"] = "2018";
                    }
                    else if (rdBtnYear1314.Checked)
                    {
                        row["Years"] = "2019";
                    }
                    else if (rdBtnYear1415.Checked)
                    {
                        row["Years"] = "2020";
                    }
                    else if (rdBtnYear1516.Checked)
                    {
                        row["Years"] = "2021";
                    }
                    else if (rdBtnYear1617.Checked)
                    {
                        row["Years"] = "2022";
                    }
                }
                else if (rdSocPDS.Checked)
                {
                    row["Years"] = "";
                }
                else if (rdSocMill.Checked)
                {
                    if (rdMillerCurrent.Checked)
                    {
                        row["Years"] = "2021";
                    }
                    else if (rdMillerPrevious.Checked || rdMillerHDPE.Checked)
                    {
                        row["Years"] = "";
                    }
                }
                else if (rdsocHDPECurrent.Checked)
                {
                    row["Years"] = "";
                }
            }
            else if (rdBtnPC.Checked)
            {
                if (rdSocMill.Checked)
                {
                    if (rdMillerCurrent.Checked)
                    {
                        row["Years"] = "2021";
                    }
                    else if (rdMillerPrevious.Checked || rdMillerHDPE.Checked)
                    {
                        row["Years"] = "";
                    }
                }
                else if (rdSocNew.Checked)
                {
                    if (rdBtnYear1213.Checked)
                    {
                        row["Years"] = "2018";
                    }
                    else if (rdBtnYear1314.Checked)
                    {
                        row["Years"] = "2019";
                    }
                    else if (rdBtnYear1415.Checked)
                    {
                        row["Years"] = "2020";
                    }
                    else if (rdBtnYear1516.Checked)
                    {
                        row["Years"] = "2021";
                    }
                    else if (rdBtnYear1617.Checked)
                    {
                        row["Years"] = "2022";
                    }
                }
                else if (rdSocPDS.Checked || rdsocHDPE.Checked || rdsocHDPEEkBharti.Checked || rdsocHDPECurrent.Checked)
                {
                    row["Years"] = "";
                }
            }
            else if (rdBtnMillerOnceUsed.Checked)
            {
                if (rdMillerCurrent.Checked)
                {
                    row["Years"] = "2021";
                }
                else if (rdMillerPrevious.Checked || rdMillerHDPE.Checked)
                {
                    row["Years"] = "";
                }
            }
            // Trimmed to match the emptiness test cmdSave applies to the same box.
            row["DMNumber"] = txtDMNumber.Text.Trim();
            row["opration"] = "Save";
            dt.Rows.Add(row);
            return dt;
        }

        /// <summary>
        /// Builds the one-row table cmdSave exports under GBI_NEW. Unlike the older builder, it
        /// sends a text destination code (DMO, MILL or SOC), takes BagsType straight from the
        /// selected bag type's BagID, has no Years column and marks opration as 1. A
        /// collection-centre destination matches no branch and leaves ToWhereType DBNull.
        /// </summary>
        public System.Data.DataTable getValuesForGunnyBagsIssueOnlineNew()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("IssueNo", typeof(string));
            dt.Columns.Add("DateOfIssue", typeof(System.DateTime));
            dt.Columns.Add("BagNew", typeof(string));
            dt.Columns.Add("BagOld", typeof(string));
            dt.Columns.Add("NoOfBags", typeof(string));
            dt.Columns.Add("ToWhereType", typeof(string));
            dt.Columns.Add("ToWhereToIssue", typeof(string));
            dt.Columns.Add("TruckNo", typeof(string));
            dt.Columns.Add("userid", typeof(string));
            dt.Columns.Add("datetimestamp", typeof(System.DateTime));
            dt.Columns.Add("Locked", typeof(string));
            dt.Columns.Add("SocietyCode", typeof(string));
            dt.Columns.Add("District_ID", typeof(string));
            dt.Columns.Add("Transferred", typeof(string));
            dt.Columns.Add("BagsType", typeof(string));
            dt.Columns.Add("DMNumber", typeof(string));
            dt.Columns.Add("opration", typeof(string));
            System.Data.DataRow row = dt.NewRow();
            row = dt.NewRow();
            row["IssueNo"] = txtIssueNo.Text.ToString();
            row["DateOfIssue"] = DateOfIssue.Value.Date;
            row["BagNew"] = txtBagNew.Text.ToString();
            row["BagOld"] = txtBagOld.Text.ToString();
            row["NoOfBags"] = txtNoOfBags.Text.ToString();
            if (rdBtnDMO.Checked)
            {
                row["ToWhereType"] = "DMO";
            }
            else if (rdBtnMillerOnceUsed.Checked)
            {
                row["ToWhereType"] = "MILL";
            }
            else if (rdBtnPC.Checked)
            {
                row["ToWhereType"] = "SOC";
            }
            // The mill suffix depends on cmbMill being visible and holding a real item. A mill
            // list left bound from an earlier choice but hidden adds nothing.
            if (cmbMill.Visible && cmbMill.Text != "--चुनिये--" && cmbMill.Text!="")
            {
                // Example: centre P7 with mill M3 selected gives P7-M3; with the mill list hidden,
                // the value is just P7.
                row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString() + "-" + cmbMill.SelectedValue.ToString();
            }
            else
            {
                row["ToWhereToIssue"] = cmbCentreName.SelectedValue.ToString();
            }
            row["TruckNo"] = txtTruckNo.Text.ToString();
            row["userid"] = GlobalValue.getPCID;
            row["datetimestamp"] = System.DateTime.Now.ToString();
            row["Locked"] = "";
            row["SocietyCode"] = GlobalValue.getSocietyID;
            row["District_ID"] = GlobalValue.getDISTID;
            row["Transferred"] = "";
            // SelectedValue is the BagID bound by loadSocietyBagsType; cmdSave has already refused
            // the placeholder entry, whose BagID is 0, so a real ID arrives here.
            row["BagsType"] = cmbBagType.SelectedValue.ToString();
            row["DMNumber"] = txtDMNumber.Text.Trim();
            row["opration"] = "1";
            dt.Rows.Add(row);
            return dt;
        }

        /// <summary>
        /// Copies the form into the shared gunnyBagObj for the local insert that follows a
        /// successful export. The rules match getValuesForGunnyBagsIssueOnline, except that the
        /// date is the picker's display text, there are no HDPE branches and the year mapping
        /// differs. Because gunnyBagObj lives as long as the form, any property a branch does not
        /// assign keeps its value from the previous save.
        /// </summary>
        public void getValuesForGunnyBagsIssue()
        {
            gunnyBagObj.IssueNo = txtIssueNo.Text.ToString();
            // Uses the picker text, which the designer formats as dd/MM/yyyy, rather than a
            // DateTime value.
            gunnyBagObj.DateOfIssue = DateOfIssue.Text.ToString();
            gunnyBagObj.BagNew = txtBagNew.Text.ToString();
            gunnyBagObj.BagOld = txtBagOld.Text.ToString();
            gunnyBagObj.NoOfBags = txtNoOfBags.Text.ToString();

            if (rdBtnDMO.Checked)
            {
                if (rdSocMill.Checked)
                {
                    gunnyBagObj.ToWhereType = "1";
                    gunnyBagObj.ToWhereToIssue = cmbCentreName.SelectedValue.ToString() + "-" + cmbMill.SelectedValue.ToString();
                }
                else
                {
                    gunnyBagObj.ToWhereType = "1";
                    gunnyBagObj.ToWhereToIssue = cmbCentreName.SelectedValue.ToString();
                }
            }
            else if (rdBtnSangraKendra.Checked)
            {
                gunnyBagObj.ToWhereType = "2";
                gunnyBagObj.ToWhereToIssue = cmbCentreName.SelectedValue.ToString();
            }
            else if (rdBtnMillerOnceUsed.Checked)
            {
                gunnyBagObj.ToWhereType = "6";
                gunnyBagObj.ToWhereToIssue = cmbCentreName.SelectedValue.ToString();
                gunnyBagObj.TruckNo = txtTruckNo.Text.ToString();
            }
            else if (rdBtnPC.Checked)
            {
                if (rdSocNew.Checked)
                {
                    gunnyBagObj.ToWhereType = "3";
                    gunnyBagObj.ToWhereToIssue = cmbCentreName.SelectedValue.ToString();
                }
                else if (rdSocMill.Checked)
                {
                    gunnyBagObj.ToWhereType = "6";
                    gunnyBagObj.ToWhereToIssue = cmbCentreName.SelectedValue.ToString() + "-" + cmbMill.SelectedValue.ToString();
                }
                else if (rdSocPDS.Checked)
                {
                    gunnyBagObj.ToWhereType = "5";
                    gunnyBagObj.ToWhereToIssue = cmbCentreName.SelectedValue.ToString();
                }
            }
            gunnyBagObj.TruckNo = txtTruckNo.Text.ToString();
            gunnyBagObj.userid = GlobalValue.getPCID;
            gunnyBagObj.datetimestamp = System.DateTime.Now.ToString();
            gunnyBagObj.Locked = "";
            gunnyBagObj.SocietyCode = GlobalValue.getSocietyID;
            gunnyBagObj.District_ID = GlobalValue.getDISTID;
            gunnyBagObj.Transferred = "";
            if (rdBtnMillerOnceUsed.Checked)
            {
                if (rdMillerPrevious.Checked)
                {
                    gunnyBagObj.BagsType = "MILLERBAGS";
                }
                else if (rdMillerCurrent.Checked)
                {
                    gunnyBagObj.BagsType = "JUTEBAGSOLD";
                }
            }
            else if (rdBtnDMO.Checked)
            {
                if (rdSocNew.Checked)
                {
                    gunnyBagObj.BagsType = "JUTEBAGS";
                }
                else if (rdSocPDS.Checked)
                {
                    gunnyBagObj.BagsType = "PDSBAGS";
                }
                else if (rdSocMill.Checked)
                {
                    if (rdMillerPrevious.Checked)
                    {
                        gunnyBagObj.BagsType = "MILLERBAGS";
                    }
                    else if (rdMillerCurrent.Checked)
                    {
                        gunnyBagObj.BagsType = "JUTEBAGSOLD";
                    }
                }
            }
            else if (rdBtnPC.Checked)
            {
                if (rdSocNew.Checked)
                {
                    gunnyBagObj.BagsType = "JUTEBAGS";
                }
                else if (rdSocMill.Checked)
                {
                    if (rdMillerPrevious.Checked)
                    {
                        gunnyBagObj.BagsType = "MILLERBAGS";
                    }
                    else if (rdMillerCurrent.Checked)
                    {
                        gunnyBagObj.BagsType = "JUTEBAGSOLD";
                    }
                }
                else if (rdSocPDS.Checked)
                {
                    gunnyBagObj.BagsType = "PDSBAGS";
                }
            }
            // Here rdBtnYear1213 through rdBtnYear1617 map to 2016, 2018, 2019, 2020 and 2021;
            // current mill bags map to 2021, and PDS or previous mill bags to an empty string.
            if (rdBtnDMO.Checked)
            {
                if (rdSocNew.Checked)
                {
                    if (rdBtnYear1213.Checked)
                    {
                        gunnyBagObj.Years = "2016";
                    }
                    else if (rdBtnYear1314.Checked)
                    {
                        gunnyBagObj.Years = "2018";
                    }
                    else if (rdBtnYear1415.Checked)
                    {
                        gunnyBagObj.Years = "2019";
                    }
                    else if (rdBtnYear1516.Checked)
                    {
                        gunnyBagObj.Years = "2020";
                    }
                    else if (rdBtnYear1617.Checked)
                    {
                        gunnyBagObj.Years = "2021";
                    }
                }
                else if (rdSocPDS.Checked)
                {
                    gunnyBagObj.Years = "";
                }
                else if (rdSocMill.Checked)
                {
                    if (rdMillerCurrent.Checked)
                    {
                        gunnyBagObj.Years = "2021";
                    }
                    else if (rdMillerPrevious.Checked)
                    {
                        gunnyBagObj.Years = "";
                    }
                }
            }
            else if (rdBtnPC.Checked)
            {
                if (rdSocMill.Checked)
                {
                    if (rdMillerCurrent.Checked)
                    {
                        gunnyBagObj.Years = "2021";
                    }
                    else if (rdMillerPrevious.Checked)
                    {
                        gunnyBagObj.Years = "";
                    }
                }
                else if (rdSocNew.Checked)
                {
                    if (rdBtnYear1213.Checked)
                    {
                        gunnyBagObj.Years = "2016";
                    }
                    else if (rdBtnYear1314.Checked)
                    {
                        gunnyBagObj.Years = "2018";
                    }
                    else if (rdBtnYear1415.Checked)
                    {
                        gunnyBagObj.Years = "2019";
                    }
                    else if (rdBtnYear1516.Checked)
                    {
                        gunnyBagObj.Years = "2020";
                    }
                    else if (rdBtnYear1617.Checked)
                    {
                        gunnyBagObj.Years = "2021";
                    }
                }
                else if (rdSocPDS.Checked)
                {
                    gunnyBagObj.Years = "";
                }
            }
            else if (rdBtnMillerOnceUsed.Checked)
            {
                if (rdMillerCurrent.Checked)
                {
                    gunnyBagObj.Years = "2021";
                }
                else if (rdMillerPrevious.Checked)
                {
                    gunnyBagObj.Years = "";
                }
            }
            // cmdSave replaces IssueNo after this call with the number the service returned, so
            // the text box value does not reach the local record.
            gunnyBagObj.DMNumber = txtDMNumber.Text.Trim();
        }

        /// <summary>
        /// Returns the form to its empty state after a save. Destination radios are unchecked
        /// before the combo sources are nulled, because unchecking fires their CheckedChanged
        /// handlers, which rebind the lists from the cached tables; nulling afterwards leaves the
        /// lists empty. Cached tables are emptied except dtMillIssue and dtPCStatus, so the godown,
        /// centre, society mill and bag type lists stay empty until the next fetch.
        /// </summary>
        public void clearControls()
        {
            txtIssueNo.Text = "";
            // Counts go back to 0 rather than empty text because cmdSave and the Leave handlers
            // parse them with Convert.ToInt32.
            txtBagNew.Text = "0";
            txtBagOld.Text = "0";
            txtNoOfBags.Text = "0";
            txtTruckNo.Text = "";
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            txtDMNumber.Text = "";
            rdBtnYear1213.Checked = false;
            rdBtnYear1314.Checked = false;
            rdBtnYear1415.Checked = false;
            rdBtnYear1516.Checked = false;
            rdBtnYear1617.Checked = false;
            rdMillerCurrent.Checked = false;
            rdMillerPrevious.Checked = false;
            rdMillerHDPE.Checked = false;
            groupBox5.Visible = false;
            groupBox6.Visible = false;
            groupBox7.Visible = false;
            label1.Visible = false;
            cmbMill.Visible = false;
            rdBtnDMO.Checked = false;
            rdBtnPC.Checked = false;
            rdBtnMillerOnceUsed.Checked = false;
            cmbCentreName.DataSource = null;
            cmbMill.DataSource = null;
            cmbBagType.DataSource = null;
            dtSocietyBags.Clear();
            dtGodown.Clear();
            dtPCCenter.Clear();
            dtStockAvbl.Clear();
            dtGunny.Clear();
            dtMill.Clear();
        }

        /// <summary>
        /// Locks the entry fields and the fetch button; cmbBagType and cmbMill are not in this
        /// list, so their enabled state is left as it is.
        /// </summary>
        private void ControlEnableFalse()
        {
            DateOfIssue.Enabled = false;
            txtBagNew.Enabled = false;
            txtBagOld.Enabled = false;
            txtTruckNo.Enabled = false;
            txtTruck1.Enabled = false;
            txtTruck2.Enabled = false;
            txtTruck3.Enabled = false;
            txtTruck4.Enabled = false;
            txtNoOfBags.Enabled = false;
            cmbCentreName.Enabled = false;
            rdBtnSangraKendra.Enabled = false;
            rdBtnDMO.Enabled = false;
            rdBtnPC.Enabled = false;
            rdBtnMillerOnceUsed.Enabled = false;
            txtDMNumber.Enabled = false;
            btnDOSearch.Enabled = false;
        }

        /// <summary>
        /// Reverses ControlEnableFalse for the same controls, except txtNoOfBags, which stays
        /// disabled because its value is only computed.
        /// </summary>
        private void ControlEnableTrue()
        {
            btnDOSearch.Enabled = true;
            DateOfIssue.Enabled = true;
            txtBagNew.Enabled = true;
            txtBagOld.Enabled = true;
            txtTruckNo.Enabled = true;
            txtTruck1.Enabled = true;
            txtTruck2.Enabled = true;
            txtTruck3.Enabled = true;
            txtTruck4.Enabled = true;
            cmbCentreName.Enabled = true;
            rdBtnDMO.Enabled = true;
            rdBtnSangraKendra.Enabled = true;
            rdBtnPC.Enabled = true;
            txtDMNumber.Enabled = true;
            rdBtnMillerOnceUsed.Enabled = true;
        }

        /// <summary>
        /// Starts an issue: it unlocks the inputs, enables Save, disables New until the reset after
        /// a save, and puts a provisional number in the hidden issue box. The godown load reads
        /// dtGodown, which has no rows before the first fetch, so the centre list then stays
        /// unbound until a destination is picked after fetching.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            ControlEnableTrue();
            cmdSave.Enabled = true;
            btnNew.Enabled = false;
            txtIssueNo.Text = generateNewGunnyBagsIssueNo();
            loadDMOGodownsInCentreDropdown();
        }

        /// <summary>
        /// Validates and saves one issue. Checks run in a fixed order, and each failure shows a
        /// message and stops: bag type, mill for mill bag types, DM number, destination, bag count
        /// above zero, truck number, centre, per-type stock, miller limit, mill placeholder, and
        /// issue date not in the future. After two Yes answers and a working connection the row
        /// goes to the web service, and a local record is written only when the service returns an
        /// issue number.
        /// </summary>
        private void cmdSave_Click(object sender, System.EventArgs e)
        {
            // The empty if-body is the pass case; the else rejects both the placeholder entry and
            // an unbound list.
            if (cmbBagType.Text != "--चुनिये--" && cmbBagType.Text != "")
            {
            }
            else
            {
                MessageBox.Show(" बारदाने का प्रकार का चयन करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            // The four truck parts are joined without separators, so AB, 12, CD and 3456 give
            // AB12CD3456. The join has to happen before the truck-number test further down, which
            // reads txtTruckNo.
            txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
            if (rdBtnPC.Checked)
            {
                // For a society or purchase centre, bag types 5, 6, 9, 11 and 15 are the ones
                // cmbBagType_SelectedIndexChanged pairs with cmbMill, so an empty mill list blocks
                // the save here.
                if (cmbBagType.SelectedValue.ToString().Equals("5") || cmbBagType.SelectedValue.ToString().Equals("6") ||
                    cmbBagType.SelectedValue.ToString().Equals("9") || cmbBagType.SelectedValue.ToString().Equals("11") ||
                    cmbBagType.SelectedValue.ToString().Equals("15"))
                {
                    if (cmbMill.Text == "")
                    {
                        MessageBox.Show(" मिल का नाम चुनें ।");
                        cmbMill.Focus();
                        return;
                    }
                }
            }
            if (txtDMNumber.Text.Trim() != "")
            {
                if (rdBtnSangraKendra.Checked || rdBtnPC.Checked || rdBtnDMO.Checked || rdBtnMillerOnceUsed.Checked)
                {
                    // Both counts are parsed with Convert.ToInt32; the digit-only key filters and
                    // the Leave handlers, which turn empty text into 0, keep this from seeing
                    // empty text once the box has been left.
                    if ((Convert.ToInt32(txtBagNew.Text) + Convert.ToInt32(txtBagOld.Text)) > 0)
                    {
                        if (txtTruckNo.Text != "")
                        {
                            if (cmbCentreName.Text != "--चुनिये--" && cmbCentreName.Text!="")
                            {
                                // Only new bags are checked against dtSocietyBags for the selected
                                // BagID. A false result resets the count to 0; when dtSocietyBags
                                // is empty the check fails without a message of its own, so this
                                // reset is the only visible sign.
                                if (checkStockOfGunnyBagsBeforeIssue(Convert.ToInt32(txtBagNew.Text)))
                                {
                                    // For a miller destination the centre list holds Mill_IDs from
                                    // dtMillIssue, so the chosen mill's remaining limit for the
                                    // bag type is looked up there. Bag types 5, 6 and 15 are
                                    // capped, and other types skip this block.
                                    if (rdBtnMillerOnceUsed.Checked)
                                    {
                                        if (cmbBagType.SelectedValue.ToString().Equals("5"))
                                        {
                                            string psMilID = cmbCentreName.SelectedValue.ToString();
                                            // Example: mill M1 and type 5 give the filter
                                            // Mill_ID='M1' and BagsType='5'. If the first matching
                                            // row's RemBagToBeIssued is 200, issuing 250 stops the
                                            // save while 200 passes. An empty value counts as 0,
                                            // and no matching row stops the save.
                                            string psExpression = "Mill_ID='" + psMilID + "' and BagsType='5'";
                                            System.Data.DataRow[] dRowMillWiseBags = dtMillIssue.Select(psExpression);
                                            int millWiseBagsAvbl = 0;
                                            if (dRowMillWiseBags != null && dRowMillWiseBags.Length > 0)
                                            {
                                                millWiseBagsAvbl = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRowMillWiseBags[0]["RemBagToBeIssued"].ToString()));
                                                if (Convert.ToInt32(txtBagNew.Text) > millWiseBagsAvbl)
                                                {
                                                    MessageBox.Show("चयनित मिलर को दिये जा रहे " + cmbBagType.Text + " ,मिलर से प्राप्त बारदाना से ज्यादा जारी नहीं किया जा सकता |अत : बारदाने की सही मात्रा प्रविष्टि करें| ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("चयनित मिलर को दिये जा रहे " + cmbBagType.Text + " के बारदाने ,मिलर से प्राप्त नहीं किया गया |अत : बारदाना जारी नहीं किया जा सकता| ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                        else if (cmbBagType.SelectedValue.ToString().Equals("6"))
                                        {
                                            // Same limit check as above, for bag type 6.
                                            string psMilID = cmbCentreName.SelectedValue.ToString();
                                            string psExpression = "Mill_ID='" + psMilID + "' and BagsType='6'";
                                            System.Data.DataRow[] dRowMillWiseBags = dtMillIssue.Select(psExpression);
                                            int millWiseBagsAvbl = 0;
                                            if (dRowMillWiseBags != null && dRowMillWiseBags.Length > 0)
                                            {
                                                millWiseBagsAvbl = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRowMillWiseBags[0]["RemBagToBeIssued"].ToString()));
                                                if (Convert.ToInt32(txtBagNew.Text) > millWiseBagsAvbl)
                                                {
                                                    MessageBox.Show("चयनित मिलर को दिये जा रहे " + cmbBagType.Text + " ,मिलर से प्राप्त बारदाना से ज्यादा जारी नहीं किया जा सकता |अत : बारदाने की सही मात्रा प्रविष्टि करें| ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("चयनित मिलर को दिये जा रहे " + cmbBagType.Text + " ,मिलर से प्राप्त नहीं किया गया |अत : बारदाना जारी नहीं किया जा सकता| ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                        else if (cmbBagType.SelectedValue.ToString().Equals("15"))
                                        {
                                            // Same limit check as above, for bag type 15.
                                            string psMilID = cmbCentreName.SelectedValue.ToString();
                                            string psExpression = "Mill_ID='" + psMilID + "' and BagsType='15'";
                                            System.Data.DataRow[] dRowMillWiseBags = dtMillIssue.Select(psExpression);
                                            int millWiseBagsAvbl = 0;
                                            if (dRowMillWiseBags != null && dRowMillWiseBags.Length > 0)
                                            {
                                                millWiseBagsAvbl = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRowMillWiseBags[0]["RemBagToBeIssued"].ToString()));
                                                if (Convert.ToInt32(txtBagNew.Text) > millWiseBagsAvbl)
                                                {
                                                    MessageBox.Show("चयनित मिलर को दिये जा रहे " + cmbBagType.Text + " ,मिलर से प्राप्त बारदाना से ज्यादा जारी नहीं किया जा सकता |अत : बारदाने की सही मात्रा प्रविष्टि करें| ", "सोसायटी सॉफ्टवेयर");
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("चयनित मिलर को दिये जा रहे " + cmbBagType.Text + " ,मिलर से प्राप्त नहीं किया गया |अत : बारदाना जारी नहीं किया जा सकता| ", "सोसायटी सॉफ्टवेयर");
                                                return;
                                            }
                                        }
                                    }
                                    // Runs for every destination: a bound mill list still on its
                                    // placeholder stops the save here. An unbound or empty mill
                                    // list passes this test; only the PC check near the top tests
                                    // for empty text.
                                    if (cmbBagType.SelectedValue.ToString().Equals("5") || cmbBagType.SelectedValue.ToString().Equals("6") ||
                                            cmbBagType.SelectedValue.ToString().Equals("9") || cmbBagType.SelectedValue.ToString().Equals("11") ||
                                                cmbBagType.SelectedValue.ToString().Equals("15"))
                                    {
                                        if (cmbMill.Text == "--चुनिये--")
                                        {
                                            MessageBox.Show(" मिल का नाम चुनें ।");
                                            cmbMill.Focus();
                                            return;
                                        }
                                    }
                                    // validateDateOfReceipt rejects a date later than now; the
                                    // else at the bottom of this block reports it.
                                    if (validateDateOfReceipt())
                                    {
                                        // Two separate Yes/No prompts; answering No to either
                                        // leaves every entry in place, and nothing is sent or
                                        // saved.
                                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले बारदाना प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें |बारदाना जारी करने के पश्चात उसे संशोधन/निरस्त नहीं किया जा सकता ।  सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            if (MessageBox.Show("कृपया सुरक्षित करने से पहले बारदाना प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                // Without a connection nothing is exported or stored
                                                // locally, and the return skips the reset, so the
                                                // entries remain for a retry.
                                                if (chkCommon.fnChkInternetConn())
                                                {
                                                    // dtval1 is passed as null; only dtval carries data
                                                    // to the service.
                                                    System.Data.DataTable dtval = getValuesForGunnyBagsIssueOnlineNew();
                                                    System.Data.DataTable dtval1 = null;
                                                    if (dtval != null)
                                                    {
                                                        if (dtval.Rows.Count > 0)
                                                        {
                                                            string strFlag = string.Empty;
                                                            // Any exception from the export leaves strFlag
                                                            // empty, which the next test treats the same as
                                                            // WSFAIL.
                                                            try
                                                            {
                                                                strFlag = chkCommon.SelectedwebdbExport("GBI_NEW", dtval, dtval1);
                                                            }
                                                            catch (Exception)
                                                            {
                                                            }
                                                            // On failure the message is shown and control then
                                                            // continues to the reset below, so the entered
                                                            // values are cleared even though nothing was saved.
                                                            if (strFlag.Equals("WSFAIL") || string.IsNullOrEmpty(strFlag))
                                                            {
                                                                MessageBox.Show(" चयनित बारदाना जारी सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                            }
                                                            else
                                                            {
                                                                // DMNO means the service already holds this DM
                                                                // number; returning here keeps the form filled, so
                                                                // only the DM number needs changing.
                                                                if (strFlag.Equals("DMNO"))
                                                                {
                                                                    MessageBox.Show(" यह डी एम नम्बर पहले ही किसी जारी के लिये प्रविष्ट हो चुका है । कृपया सही डी एम क्रमांक डालें । ", "सोसायटी सॉफ्टवेयर");
                                                                    return;
                                                                }
                                                                // Any other reply is taken as the issue number the
                                                                // service assigned. The local copy is built from the
                                                                // form, then its IssueNo is replaced with that
                                                                // number, so the local and remote records share it.
                                                                MessageBox.Show(" चयनित बारदाना जारी क्रमांक : " + strFlag + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");
                                                                getValuesForGunnyBagsIssue();
                                                                gunnyBagObj.IssueNo = strFlag;
                                                                gunnyBagObj.insert();
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    chkCommon.MsgInternetConnectivity();
                                                    return;
                                                }
                                                // Reached after success and after an export failure,
                                                // but not after DMNO or a missing connection. The
                                                // form is cleared, locked and returned to the state
                                                // where only New works.
                                                clearControls();
                                                ControlEnableFalse();
                                                btnNew.Enabled = true;
                                                cmdSave.Enabled = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A future issue date keeps every entry and puts focus on
                                        // the date picker.
                                        MessageBox.Show(" बारदाना जारी दिनाँक आज के दिनाँक से आगे नहीं हो सकता । कृपया सही दिनाँक चुनें । ");
                                        DateOfIssue.Focus();
                                    }
                                }
                                else
                                {
                                    // The stock check failed, so the count goes back to 0 and
                                    // focus returns to it.
                                    txtBagNew.Text = "0";
                                    txtBagNew.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show(" बारदाना जारी का केन्द्र चुनें ।");
                                cmbCentreName.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("ट्रक नम्बर टाईप  करें |", "सोसायटी सॉफ्टवेयर ");
                            txtTruckNo.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("बोरों की संख्या टाईप करें |         ", "सोसायटी सॉफ्टवेयर ");
                        txtBagNew.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("संग्रहण केन्द्र या सोसायटी जहॉ बारदाना जारी करना है, उसका चयन करें  |         ", "सोसायटी सॉफ्टवेयर ");
                }
            }
            else
            {
                MessageBox.Show("डी एम नम्बर टाईप  करें ।");
                txtDMNumber.Focus();
            }
        }

        /// <summary>
        /// Builds a provisional number from the prefix IG, the PC ID, CommonTasks.kmsInitial and a
        /// fixed 0001; PC ID P12 with initial K gives IGP12K0001. Every call with the same
        /// GlobalValue and CommonTasks values returns the same string, and the number the service
        /// returns replaces it for the local record.
        /// </summary>
        public string generateNewGunnyBagsIssueNo()
        {
            string psSqlQuery = "";
            psSqlQuery = "IG" + GlobalValue.getPCID + CommonTasks.kmsInitial + "0001";
            return psSqlQuery;
        }

        /// <summary>
        /// Binds the centre list to the district's societies from the local Society table,
        /// filtering on the escaped district code. Unlike the other loaders it adds no placeholder
        /// row, so the first society becomes the selection once rows exist.
        /// </summary>
        private void rdoBtnSociety_CheckedChanged(object sender, System.EventArgs e)
        {
            lblCentreName.Text = "सोसायटी का नाम :";
            lblCentreName.Visible = true;
            cmbCentreName.Visible = true;
            cmbCentreName.DataSource = null;
            string psExpressions = "DistrictCode='" + EscapeSqlValue(GlobalValue.getDISTID) + "'";
            System.Data.DataSet dsDistrict = socObj.select(psExpressions);
            cmbCentreName.DataSource = dsDistrict.Tables[0];
            cmbCentreName.DisplayMember = "SocietyName";
            cmbCentreName.ValueMember = "SocietyCode";
        }

        /// <summary>
        /// Key filtering is delegated to NumChkClass.OnlyNumcheck; the Leave handler then covers
        /// empty text.
        /// </summary>
        private void txtBagNew_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtBagOld_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs when the new-bag box loses focus. Empty text becomes 0, then the count is compared
        /// with the whole-centre GunnyBagsNew figure in the first dtStockAvbl row; stock 500 and
        /// entry 600 show a message and reset the count to 0. The total in txtNoOfBags is
        /// recomputed in every case, and the per-type check runs only at save.
        /// </summary>
        private void txtBagNew_Leave(object sender, System.EventArgs e)
        {
            if (txtBagNew.Text == "")
            {
                txtBagNew.Text = "0";
            }
            // Before a fetch dtStockAvbl has no rows, so this check is skipped and any count is
            // accepted until save.
            if (dtStockAvbl.Rows.Count > 0)
            {
                if (Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsNew"].ToString()) < Convert.ToInt32(txtBagNew.Text))
                {
                    MessageBox.Show("जारी की जा रही बारदानों की संख्या स्टॉक में उपलब्ध संख्या से ज्यादा है । कृपया सही संख्या टाईप करें ", "सोसायटी सॉफ्टवेयर ");
                    txtBagNew.Text = "0";
                }
            }
            txtNoOfBags.Text = Convert.ToString(Common.getNumber(txtBagNew.Text) + Common.getNumber(txtBagOld.Text));
        }

        /// <summary>
        /// Same pattern for the old-bag count, but the limit comes from the local STOCK record for
        /// commodity 05, read through stkObj, rather than from fetched data. If no record is found,
        /// the count is accepted.
        /// </summary>
        private void txtBagOld_Leave(object sender, System.EventArgs e)
        {
            if (txtBagOld.Text == "")
            {
                txtBagOld.Text = "0";
            }
            stkObj.Commodity_ID = "05";
            stkObj.select();
            if (stkObj.found)
            {
                if (Convert.ToInt32(stkObj.CurrentStock) < Convert.ToInt32(txtBagOld.Text))
                {
                    MessageBox.Show("जारी की जा रही बारदानों की संख्या स्टॉक में उपलब्ध संख्या से ज्यादा है । कृपया सही संख्या टाईप करें ", "सोसायटी सॉफ्टवेयर ");
                    txtBagOld.Text = "0";
                }
            }
            txtNoOfBags.Text = Convert.ToString(Common.getNumber(txtBagNew.Text) + Common.getNumber(txtBagOld.Text));
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so this runs in both cases. It sets up a
        /// DMO godown issue: godowns from dtGodown, bag types flagged DMOSOC, and the society
        /// sub-option group with the mill, PDS and older HDPE options hidden while current HDPE is
        /// shown.
        /// </summary>
        private void rdBtnDMO_CheckedChanged(object sender, System.EventArgs e)
        {
            DMOGodowns cObj = new DMOGodowns(cCommon);
            lblCentreName.Text = "        गोदाम का नाम :";
            lblCentreName.Visible = true;
            cmbCentreName.Visible = true;
            loadDMOGodownsInCentreDropdown();
            loadSocietyBagsType();
            groupBox1.Visible = false;
            groupBox6.Visible = false;
            groupBox5.Visible = false;
            groupBox7.Visible = true;
            rdSocMill.Visible = false;
            rdSocPDS.Visible = false;
            rdsocHDPE.Visible = false;
            rdsocHDPECurrent.Visible = true;
            rdsocHDPEEkBharti.Visible = false;
            rdMillerHDPE.Visible = false;
            // rdMillerHDPE is unchecked as well as hidden, so a choice made under the miller
            // destination does not reach the value builders.
            rdMillerHDPE.Checked = false;
        }

        /// <summary>
        /// Moves focus to the centre list when it is showing, otherwise straight to Save.
        /// </summary>
        private void txtTruckNo_Leave(object sender, System.EventArgs e)
        {
            if (cmbCentreName.Visible == true)
                cmbCentreName.Focus();
            else
                cmdSave.Focus();
        }

        /// <summary>
        /// Leaving the centre list sends focus to Save.
        /// </summary>
        private void cmbCentreName_Leave(object sender, System.EventArgs e)
        {
            cmdSave.Focus();
        }

        /// <summary>
        /// Closes the shared connection held by cCommon; every data object on this form was built
        /// with it.
        /// </summary>
        private void GunnyBagsIssueForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        /// <summary>
        /// Sets up a society or purchase-centre issue. Sub-options are unchecked first, so a choice
        /// made under another destination is not read by the value builders. Centres then come from
        /// dtPCCenter, bag types are those flagged DMOSOC, SOC or SOCMILL, and all six society
        /// sub-options are shown.
        /// </summary>
        private void rdBtnPC_CheckedChanged(object sender, System.EventArgs e)
        {
            rdSocPDS.Checked = false;
            rdSocNew.Checked = false;
            rdSocMill.Checked = false;
            rdsocHDPE.Checked = false;
            rdsocHDPEEkBharti.Checked = false;
            rdsocHDPECurrent.Checked = false;
            lblCentreName.Text = "सोसायटी/उपार्जन केन्द्र का नाम :";
            lblCentreName.Visible = true;
            cmbCentreName.Visible = true;
            loadPurchaseCentreInCentreDropdown();
            loadSocietyBagsType();
            groupBox1.Visible = false;
            groupBox6.Visible = false;
            groupBox5.Visible = false;
            groupBox7.Visible = true;
            rdSocPDS.Visible = true;
            rdsocHDPE.Visible = true;
            rdsocHDPECurrent.Visible = true;
            rdMillerHDPE.Visible = false;
            rdMillerHDPE.Checked = false;
            rdsocHDPEEkBharti.Visible = true;
            rdSocMill.Visible = true;
        }
        /// <summary>
        /// Destination for collection centres, hidden in the designer; unlike the others, its list
        /// is read from the local SangrahanKendra table, not from fetched data.
        /// </summary>
        private void rdBtnSangraKendra_CheckedChanged(object sender, System.EventArgs e)
        {
            lblCentreName.Text = "संग्रहण केन्द्र का नाम :";
            lblCentreName.Visible = true;
            cmbCentreName.Visible = true;
            loadSangrahanKendraInCentreDropdown();
            groupBox1.Visible = false;
        }

        /// <summary>
        /// Compares the full picker value, time included, with the current time. The picker starts
        /// at the moment it was created, so a date left as today passes, while choosing tomorrow
        /// fails.
        /// </summary>
        private bool validateDateOfReceipt()
        {
            bool flag = true;
            if (DateOfIssue.Value > System.DateTime.Now)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Fills the centre list with godowns only when the first dtGodown row reports SUCCESS. The
        /// rows are merged into a new DataSet, so the placeholder row at index 0 with ID -1 is
        /// added to the copy and dtGodown stays unchanged for later reloads. Display and value
        /// members are set before the source so the bind uses them at once. Rows that do not report
        /// SUCCESS leave the list unbound from the first line.
        /// </summary>
        public void loadDMOGodownsInCentreDropdown()
        {
            cmbCentreName.DataSource = null;
            Data.DMOGodowns cObj = new Data.DMOGodowns(cCommon);
            string psExpressions = string.Empty;
            if (dtGodown.Rows.Count > 0)
            {
                if (dtGodown.Rows[0]["FStatus"].Equals("SUCCESS"))
                {
                    System.Data.DataSet dsGowdown = new System.Data.DataSet();
                    dsGowdown.Merge(dtGodown);
                    cmbCentreName.DisplayMember = "GodownName";
                    cmbCentreName.ValueMember = "GodownID";
                    System.Data.DataRow rDataRow = dsGowdown.Tables[0].NewRow();
                    dsGowdown.Tables[0].Rows.InsertAt(rDataRow, 0);
                    rDataRow["GodownName"] = "--चुनिये--";
                    rDataRow["GodownID"] = "-1";
                    cmbCentreName.DataSource = dsGowdown.Tables[0];
                }
            }
            else
            {
                cmbCentreName.DataSource = null;
            }
        }

        /// <summary>
        /// Binds cmbBagType to the bag types from dtSocietyBags that the checked destination
        /// allows: DMOSOC for DMO; DMOSOC, SOC and SOCMILL for a society or centre; MILL and
        /// SOCMILL for a miller. With no destination checked the filter is empty and the view keeps
        /// every row. Rows are sorted by BagID and copied out of the view, so the placeholder with
        /// BagID 0 is added only to the copy.
        /// </summary>
        public void loadSocietyBagsType()
        {
            string psExpression = string.Empty;
            if (dtSocietyBags.Rows.Count > 0)
            {
                if (rdBtnDMO.Checked)
                {
                    psExpression = "IssuedBagFlag in('DMOSOC')";
                }
                else if (rdBtnPC.Checked)
                {
                    psExpression = "IssuedBagFlag in('DMOSOC','SOC','SOCMILL')";
                }
                else if (rdBtnMillerOnceUsed.Checked)
                {
                    psExpression = "IssuedBagFlag in('MILL','SOCMILL')";
                }
                System.Data.DataView dvSocBags = new System.Data.DataView(dtSocietyBags, psExpression, "BagID", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataTable dtSocBag = new System.Data.DataTable();
                dtSocBag = dvSocBags.ToTable();
                System.Data.DataSet dsSocBag = new System.Data.DataSet();
                dsSocBag.Merge(dtSocBag);
                cmbBagType.DisplayMember = "BagNameHindi";
                cmbBagType.ValueMember = "BagID";
                System.Data.DataRow rDataRow = dsSocBag.Tables[0].NewRow();
                dsSocBag.Tables[0].Rows.InsertAt(rDataRow, 0);
                rDataRow["BagNameHindi"] = "--चुनिये--";
                rDataRow["BagID"] = "0";
                cmbBagType.DataSource = dsSocBag.Tables[0];
            }
            else
            {
                cmbBagType.DataSource = null;
            }
        }

        /// <summary>
        /// Loads the current district's collection centres from the local database, ordered by
        /// name, with the usual placeholder row at index 0 and code -1.
        /// </summary>
        public void loadSangrahanKendraInCentreDropdown()
        {
            cmbCentreName.DataSource = null;
            Data.SangrahanKendra sObj = new Data.SangrahanKendra(cCommon);
            string psExpressions = "SELECT SangrahanKendra.SangraKndraCode, SangrahanKendra.SangraKndrName FROM SangrahanKendra where SangrahanKendra.District_ID='" + EscapeSqlValue(GlobalValue.getDISTID) + "' order by SangraKndrName";
            System.Data.DataSet dsSangahan = sObj.selectAny(psExpressions);
            cmbCentreName.DisplayMember = "SangraKndrName";
            cmbCentreName.ValueMember = "SangraKndraCode";
            System.Data.DataRow rDataRow = dsSangahan.Tables[0].NewRow();
            dsSangahan.Tables[0].Rows.InsertAt(rDataRow, 0);
            rDataRow["SangraKndrName"] = "--चुनिये--";
            rDataRow["SangraKndraCode"] = "-1";
            cmbCentreName.DataSource = dsSangahan.Tables[0];
        }

        /// <summary>
        /// Same pattern as the godown loader, here for dtPCCenter, showing SocietyPC and keeping
        /// PCID as the value that ends up in ToWhereToIssue.
        /// </summary>
        public void loadPurchaseCentreInCentreDropdown()
        {
            cmbCentreName.DataSource = null;
            if (dtPCCenter != null)
            {
                if (dtPCCenter.Rows.Count > 0)
                {
                    if (dtPCCenter.Rows[0]["FStatus"].Equals("SUCCESS"))
                    {
                        System.Data.DataSet dsPCCenter = new System.Data.DataSet();
                        dsPCCenter.Merge(dtPCCenter);
                        cmbCentreName.DisplayMember = "SocietyPC";
                        cmbCentreName.ValueMember = "PCID";
                        System.Data.DataRow rDataRow = dsPCCenter.Tables[0].NewRow();
                        dsPCCenter.Tables[0].Rows.InsertAt(rDataRow, 0);
                        rDataRow["SocietyPC"] = "--चुनिये--";
                        rDataRow["PCID"] = "-1";
                        cmbCentreName.DataSource = dsPCCenter.Tables[0];
                    }
                }

            }
            else
            {
                cmbCentreName.DataSource = null;
            }
        }

        /// <summary>
        /// Checks a miller old-bag issue against local receipts from that mill. It sums BagNew over
        /// GunnyBagsReceipt rows from the mill whose opration is neither Deleted nor INSERT, for
        /// JUTEBAGSOLD when current is checked or MILLERBAGS when previous is checked. With 300
        /// received and 350 being issued it shows a message and returns false. An empty sum counts
        /// as 0, and a null or empty result set also returns false.
        /// </summary>
        public bool chkMillBags(string mill)
        {
            bool flag = true;
            string ssqlCmd = string.Empty;
            string safeMill = EscapeSqlValue(mill);
            if (rdMillerCurrent.Checked)
            {
                ssqlCmd = "SELECT sum(GunnyBagsReceipt.BagNew) as Bags " +
                                "FROM GunnyBagsReceipt WHERE (((GunnyBagsReceipt.frmWhereToRecv)='" + safeMill + "') AND " +
                                "((GunnyBagsReceipt.opration) not in('Deleted','INSERT'))) and GunnyBagsReceipt.BagsType='JUTEBAGSOLD'";
            }
            else if (rdMillerPrevious.Checked)
            {
                ssqlCmd = "SELECT sum(GunnyBagsReceipt.BagNew) as Bags " +
                              "FROM GunnyBagsReceipt WHERE (((GunnyBagsReceipt.frmWhereToRecv)='" + safeMill + "') AND " +
                              "((GunnyBagsReceipt.opration) not in('Deleted','INSERT'))) and GunnyBagsReceipt.BagsType='MILLERBAGS'";
            }
            System.Data.DataSet dsBag = gunnyBagObj.selectAny(ssqlCmd);
            if (dsBag != null && dsBag.Tables[0].Rows.Count > 0)
            {
                for (int pi = 0; pi < dsBag.Tables[0].Rows.Count; pi++)
                {
                    var rRow = dsBag.Tables[0].Rows[pi];
                    if (Convert.ToInt32(txtBagNew.Text) > Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(rRow["Bags"].ToString())))
                    {
                        MessageBox.Show("जारी की जा रही पुराना बारदाने उससे प्राप्त बारदाने से ज्यादा है । कृपया सही संख्या टाईप करें ", "सोसायटी सॉफ्टवेयर ");
                        flag = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("जारी की जा रही मिलर पुराना बारदाने जारी नही किया जा सकता । ", "सोसायटी सॉफ्टवेयर ");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Checks new bags against the fetched per-type stock by summing EmptyBags over every
        /// dtSocietyBags row with the selected BagID. Rows of 120 and 80 for BagID 6 give 200, so
        /// issuing 250 shows a message and returns false. With no fetched rows it returns false
        /// without a message, and cmdSave answers that by resetting the count.
        /// </summary>
        private bool checkStockOfGunnyBagsBeforeIssue(int bagsIssuing)
        {
            bool result = true;
            if (dtSocietyBags.Rows.Count > 0)
            {
                string psExpr = "BagID='" + cmbBagType.SelectedValue.ToString() + "'";
                Object sumObject;
                sumObject = dtSocietyBags.Compute("sum(EmptyBags)", psExpr);
                if (Convert.ToInt32(sumObject) < bagsIssuing)
                {
                    MessageBox.Show("जारी की जा रही  " + cmbBagType.Text + " के  बारदानों की संख्या स्टॉक में उपलब्ध संख्या से ज्यादा है । कृपया सही संख्या टाईप करें ", "सोसायटी सॉफ्टवेयर ");
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// groupBox1 is shown only for jute bags; both of these radios sit in groupBox2, which the
        /// designer hides.
        /// </summary>
        private void rdoHDPEBags_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Visible = false;
        }

        private void rdoJuteBags_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Sets up an issue to a mill: the centre list holds distinct mills from dtMillIssue, bag
        /// types are those flagged MILL or SOCMILL, and the mill-bag group with its HDPE option is
        /// shown. The society sub-options and the separate mill list are hidden because the mill is
        /// itself the destination, so ToWhereToIssue carries only its Mill_ID.
        /// </summary>
        private void rdBtnMillerOnceUsed_CheckedChanged(object sender, EventArgs e)
        {
            lblCentreName.Text = "मिल का नाम :";
            lblCentreName.Visible = true;
            cmbCentreName.Visible = true;
            loadMillerInCentreDropdown();
            loadSocietyBagsType();
            groupBox1.Visible = false;
            groupBox5.Visible = false;
            groupBox6.Visible = true;
            rdMillerHDPE.Visible = true;
            groupBox7.Visible = false;
            label1.Visible = false;
            cmbMill.Visible = false;
        }

        /// <summary>
        /// Binds the separate mill list for society issues from dtMill, gated on a SUCCESS first
        /// row, with a placeholder at index 0 and ID -1. cmdSave and the online builder read the
        /// placeholder text to tell whether a mill was chosen.
        /// </summary>
        public void loadMillerInCentreDropdownforSoc()
        {
            cmbMill.DataSource = null;
            Data.Mill cObj = new Data.Mill(cCommon);
            if (dtMill != null && dtMill.Rows.Count > 0)
            {
                if (dtMill.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds.Merge(dtMill);
                    cmbMill.DisplayMember = "Mill_Name";
                    cmbMill.ValueMember = "Mill_ID";
                    System.Data.DataRow rDataRow = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.InsertAt(rDataRow, 0);
                    rDataRow["Mill_Name"] = "--चुनिये--";
                    rDataRow["Mill_ID"] = "-1";
                    cmbMill.DataSource = ds.Tables[0];
                }
            }
            else
            {
                cmbMill.DataSource = null;
            }
        }

        /// <summary>
        /// Binds the centre list for a miller destination. dtMillIssue has a row per mill and bag
        /// type, so ToTable with the distinct flag keeps one entry per Mill_ID and Mill_Name pair;
        /// rows for M1 with types 5 and 6 give one M1 entry. The full table stays intact for the
        /// per-type limits cmdSave reads.
        /// </summary>
        public void loadMillerInCentreDropdown()
        {
            cmbCentreName.DataSource = null;
            Data.Mill cObj = new Data.Mill(cCommon);
            if (dtMillIssue != null && dtMillIssue.Rows.Count > 0)
            {
                if (dtMillIssue.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                {
                    System.Data.DataView dvMill = new System.Data.DataView(dtMillIssue);
                    System.Data.DataTable dtTable = dvMill.ToTable(true, "Mill_ID", "Mill_Name");
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds.Merge(dtTable);
                    cmbCentreName.DisplayMember = "Mill_Name";
                    cmbCentreName.ValueMember = "Mill_ID";
                    System.Data.DataRow rDataRow = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.InsertAt(rDataRow, 0);
                    rDataRow["Mill_Name"] = "--चुनिये--";
                    rDataRow["Mill_ID"] = "-1";
                    cmbCentreName.DataSource = ds.Tables[0];
                }
            }
            else
            {
                cmbCentreName.DataSource = null;
            }
        }
        /// <summary>
        /// Layout rule shared by the society sub-option handlers: whichever radio raised the event,
        /// the groups follow the option now checked, and sender is not used. New jute shows the
        /// year group; mill jute shows the mill-bag group and the mill list; PDS and current HDPE
        /// hide both.
        /// </summary>
        private void rdSocNew_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSocNew.Checked == true)
            {
                groupBox5.Visible = true;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
            else if (rdSocMill.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = true;
                label1.Visible = true;
                cmbMill.Visible = true;
                // Each mill-jute selection rebinds cmbMill from dtMill, which puts it back on the
                // placeholder entry.
                loadMillerInCentreDropdownforSoc();
            }
            else if (rdSocPDS.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
            else if (rdsocHDPECurrent.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
        }

        /// <summary>
        /// Same body as rdSocNew_CheckedChanged; the layout depends only on which sub-option is
        /// checked, not on the radio raising the event.
        /// </summary>
        private void rdSocMill_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSocNew.Checked == true)
            {
                groupBox5.Visible = true;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
            else if (rdSocMill.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = true;
                label1.Visible = true;
                cmbMill.Visible = true;
                loadMillerInCentreDropdownforSoc();
            }
            else if (rdSocPDS.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
            else if (rdsocHDPECurrent.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
        }

        /// <summary>
        /// Same body again, wired to the PDS radio.
        /// </summary>
        private void rdSocPDS_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSocNew.Checked == true)
            {
                groupBox5.Visible = true;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
            else if (rdSocMill.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = true;
                label1.Visible = true;
                cmbMill.Visible = true;
                loadMillerInCentreDropdownforSoc();
            }
            else if (rdSocPDS.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
            else if (rdsocHDPECurrent.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
        }

        /// <summary>
        /// Truck number parts alternate letters and digits: parts 1 and 3 accept letters through
        /// NumChkClass.OnlyChar, parts 2 and 4 accept digits through OnlyNumcheck.
        /// </summary>
        private void txtTruck1_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyChar(e);
        }

        private void txtTruck2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtTruck3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyChar(e);
        }

        private void txtTruck4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Part 1 must hold two characters after trimming, matching its MaxLength of 2. An empty or
        /// one-character entry shows a message and takes focus back; otherwise the text is
        /// upper-cased.
        /// </summary>
        private void txtTruck1_Leave(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Part 2 needs two characters; it is not upper-cased, since it accepts digits.
        /// </summary>
        private void txtTruck2_Leave(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Part 3 follows the rule for part 1 but tests the untrimmed text, so spaces count toward
        /// its length.
        /// </summary>
        private void txtTruck3_Leave(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Part 4 needs four characters, its MaxLength; 3456 passes, while 345 shows the message
        /// and takes focus back.
        /// </summary>
        private void txtTruck4_Leave(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Fetches everything the form issues from. Destination radios are unchecked first and
        /// every cached table is emptied, so a later pick reads only this fetch's data. The stock
        /// call runs first, and the other six calls run only when its first row reports SUCCESS.
        /// Each call has its own catch, so a failing call leaves its table empty while the rest
        /// still load. A FAILED status shows the service's MSG text instead.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            if (chkCommon.fnChkInternetConn())
            {
                rdBtnDMO.Checked = false;
                rdBtnPC.Checked = false;
                rdBtnMillerOnceUsed.Checked = false;
                dtGodown.Clear();
                dtPCCenter.Clear();
                dtStockAvbl.Clear();
                dtGunny.Clear();
                dtMill.Clear();
                dtMillIssue.Clear();
                dtPCStatus.Clear();
                dtSocietyBags.Clear();
                try
                {
                    // If this call throws, dtStockAvbl is still the table cleared above, with no
                    // rows, so no message follows at all.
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
                            dtGodown = socService.getDMOGodownMaster(GlobalValue.getDISTID);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            dtPCCenter = socService.getPCMaster(GlobalValue.getDISTID, GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            dtMill = socService.getSelectedMillForPC(GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            dtMillIssue = socService.getSelectedMillForPCIssueBags(GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            dtSocietyBags = socService.getSocietyBagsTypeEmpty_ToIssued(GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        // A finalized centre changes only the message; the tables fetched above
                        // stay filled in both cases.
                        if (dtPCStatus.Rows.Count > 0 && dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                        {
                            MessageBox.Show("आपका उपार्जन केंद्र को फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                        }
                        else
                        {
                            MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया बारदाना जारी करे |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                        }
                    }
                    else if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("FAILED"))
                    {
                        System.Windows.Forms.MessageBox.Show(dtStockAvbl.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                    }
                    else
                    {
                    }
                }
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }

        /// <summary>
        /// Same rule without the current-HDPE branch; while an HDPE option is the checked one, no
        /// branch matches and the groups keep their current visibility.
        /// </summary>
        private void rdsocHDPE_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSocNew.Checked == true)
            {
                groupBox5.Visible = true;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
            else if (rdSocMill.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = true;
                label1.Visible = true;
                cmbMill.Visible = true;
                loadMillerInCentreDropdownforSoc();
            }
            else if (rdSocPDS.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
        }

        /// <summary>
        /// Same body as rdsocHDPE_CheckedChanged, wired to the other HDPE radio.
        /// </summary>
        private void rdsocHDPEEkBharti_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSocNew.Checked == true)
            {
                groupBox5.Visible = true;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
            else if (rdSocMill.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = true;
                label1.Visible = true;
                cmbMill.Visible = true;
                loadMillerInCentreDropdownforSoc();
            }
            else if (rdSocPDS.Checked == true)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = false;
                label1.Visible = false;
                cmbMill.Visible = false;
            }
        }

        /// <summary>
        /// Shows and loads the separate mill list only when a society or centre is the destination
        /// and the bag type is 5, 6, 9, 11 or 15; every other case hides it. Hiding leaves the list
        /// bound, and getValuesForGunnyBagsIssueOnlineNew tests Visible before appending a mill ID.
        /// </summary>
        private void cmbBagType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdBtnPC.Checked)
            {
                if (cmbBagType.SelectedValue.ToString().Equals("5") || cmbBagType.SelectedValue.ToString().Equals("6") ||
                            cmbBagType.SelectedValue.ToString().Equals("9") || cmbBagType.SelectedValue.ToString().Equals("11") ||
                                cmbBagType.SelectedValue.ToString().Equals("15"))
                {
                    label1.Visible = true;
                    cmbMill.Visible = true;
                    loadMillerInCentreDropdownforSoc();
                }
                else
                {
                    label1.Visible = false;
                    cmbMill.Visible = false;
                }
            }
            else
            {
                label1.Visible = false;
                cmbMill.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer components only; the database connection is closed in FormClosing,
        /// not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.cmbCentreName = new System.Windows.Forms.ComboBox();
            this.lblCentreName = new System.Windows.Forms.Label();
            this.rdBtnPC = new System.Windows.Forms.RadioButton();
            this.rdBtnSangraKendra = new System.Windows.Forms.RadioButton();
            this.txtBagNew = new System.Windows.Forms.TextBox();
            this.txtTruckNo = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.txtBagOld = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtNoOfBags = new System.Windows.Forms.TextBox();
            this.txtIssueNo = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbBagType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDOSearch = new System.Windows.Forms.Button();
            this.txtTruck4 = new System.Windows.Forms.TextBox();
            this.txtTruck3 = new System.Windows.Forms.TextBox();
            this.txtTruck2 = new System.Windows.Forms.TextBox();
            this.txtTruck1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbMill = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rdsocHDPECurrent = new System.Windows.Forms.RadioButton();
            this.rdsocHDPEEkBharti = new System.Windows.Forms.RadioButton();
            this.rdsocHDPE = new System.Windows.Forms.RadioButton();
            this.rdSocPDS = new System.Windows.Forms.RadioButton();
            this.rdSocMill = new System.Windows.Forms.RadioButton();
            this.rdSocNew = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdBtnYear1617 = new System.Windows.Forms.RadioButton();
            this.rdBtnYear1516 = new System.Windows.Forms.RadioButton();
            this.rdBtnYear1415 = new System.Windows.Forms.RadioButton();
            this.rdBtnYear1314 = new System.Windows.Forms.RadioButton();
            this.rdBtnYear1213 = new System.Windows.Forms.RadioButton();
            this.rdBtnMillerOnceUsed = new System.Windows.Forms.RadioButton();
            this.lblDMNumber = new System.Windows.Forms.Label();
            this.txtDMNumber = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdBtnOnceUsed = new System.Windows.Forms.RadioButton();
            this.rdBtnNewBags = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdMillerHDPE = new System.Windows.Forms.RadioButton();
            this.rdMillerCurrent = new System.Windows.Forms.RadioButton();
            this.rdMillerPrevious = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoJuteBags = new System.Windows.Forms.RadioButton();
            this.rdoHDPEBags = new System.Windows.Forms.RadioButton();
            this.rdBtnDMO = new System.Windows.Forms.RadioButton();
            this.DateOfIssue = new System.Windows.Forms.DateTimePicker();
            this.lblNoteBankScroll = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(291, 9);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(148, 26);
            this.label7.TabIndex = 19;
            this.label7.Text = "बारदाना जारी करें";
            // 
            // cmbCentreName
            // 
            this.cmbCentreName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbCentreName.FormattingEnabled = true;
            this.cmbCentreName.Location = new System.Drawing.Point(193, 169);
            this.cmbCentreName.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCentreName.Name = "cmbCentreName";
            this.cmbCentreName.Size = new System.Drawing.Size(303, 28);
            this.cmbCentreName.TabIndex = 8;
            this.cmbCentreName.Leave += new System.EventHandler(this.cmbCentreName_Leave);
            // 
            // lblCentreName
            // 
            this.lblCentreName.AutoSize = true;
            this.lblCentreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCentreName.Location = new System.Drawing.Point(8, 175);
            this.lblCentreName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCentreName.Name = "lblCentreName";
            this.lblCentreName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCentreName.Size = new System.Drawing.Size(82, 17);
            this.lblCentreName.TabIndex = 23;
            this.lblCentreName.Text = "गोदाम का नाम : ";
            // 
            // rdBtnPC
            // 
            this.rdBtnPC.AutoSize = true;
            this.rdBtnPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rdBtnPC.Location = new System.Drawing.Point(294, 135);
            this.rdBtnPC.Margin = new System.Windows.Forms.Padding(4);
            this.rdBtnPC.Name = "rdBtnPC";
            this.rdBtnPC.Size = new System.Drawing.Size(139, 21);
            this.rdBtnPC.TabIndex = 5;
            this.rdBtnPC.Text = "सोसायटी /  उपार्जन केन्द्र";
            this.rdBtnPC.UseVisualStyleBackColor = true;
            this.rdBtnPC.CheckedChanged += new System.EventHandler(this.rdBtnPC_CheckedChanged);
            // 
            // rdBtnSangraKendra
            // 
            this.rdBtnSangraKendra.AutoSize = true;
            this.rdBtnSangraKendra.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rdBtnSangraKendra.Location = new System.Drawing.Point(650, 600);
            this.rdBtnSangraKendra.Margin = new System.Windows.Forms.Padding(4);
            this.rdBtnSangraKendra.Name = "rdBtnSangraKendra";
            this.rdBtnSangraKendra.Size = new System.Drawing.Size(85, 21);
            this.rdBtnSangraKendra.TabIndex = 4;
            this.rdBtnSangraKendra.Text = "संग्रहण केन्द्र ";
            this.rdBtnSangraKendra.UseVisualStyleBackColor = true;
            this.rdBtnSangraKendra.Visible = false;
            this.rdBtnSangraKendra.CheckedChanged += new System.EventHandler(this.rdBtnSangraKendra_CheckedChanged);
            // 
            // txtBagNew
            // 
            this.txtBagNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBagNew.Location = new System.Drawing.Point(195, 275);
            this.txtBagNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtBagNew.Name = "txtBagNew";
            this.txtBagNew.Size = new System.Drawing.Size(164, 26);
            this.txtBagNew.TabIndex = 2;
            this.txtBagNew.Text = "0";
            this.txtBagNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBagNew_KeyPress);
            this.txtBagNew.Leave += new System.EventHandler(this.txtBagNew_Leave);
            // 
            // txtTruckNo
            // 
            this.txtTruckNo.Location = new System.Drawing.Point(773, 569);
            this.txtTruckNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtTruckNo.MaxLength = 50;
            this.txtTruckNo.Name = "txtTruckNo";
            this.txtTruckNo.Size = new System.Drawing.Size(191, 23);
            this.txtTruckNo.TabIndex = 7;
            this.txtTruckNo.Visible = false;
            this.txtTruckNo.Leave += new System.EventHandler(this.txtTruckNo_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(48, 275);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 17);
            this.label10.TabIndex = 18;
            this.label10.Text = "जारी बारदाना :";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnNew);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.cmdSave);
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(23, 398);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(582, 68);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNew.Location = new System.Drawing.Point(11, 17);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(128, 41);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "नया ";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.Location = new System.Drawing.Point(376, 17);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 41);
            this.button2.TabIndex = 10;
            this.button2.Text = "बंद करें";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdSave.Location = new System.Drawing.Point(179, 17);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(126, 41);
            this.cmdSave.TabIndex = 9;
            this.cmdSave.Text = "सुरक्षित करें";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // txtBagOld
            // 
            this.txtBagOld.Location = new System.Drawing.Point(597, 314);
            this.txtBagOld.Margin = new System.Windows.Forms.Padding(4);
            this.txtBagOld.Name = "txtBagOld";
            this.txtBagOld.ReadOnly = true;
            this.txtBagOld.Size = new System.Drawing.Size(191, 23);
            this.txtBagOld.TabIndex = 19;
            this.txtBagOld.TabStop = false;
            this.txtBagOld.Text = "0";
            this.txtBagOld.Visible = false;
            this.txtBagOld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBagOld_KeyPress);
            this.txtBagOld.Leave += new System.EventHandler(this.txtBagOld_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Enabled = false;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(749, 548);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 17);
            this.label12.TabIndex = 18;
            this.label12.Text = "पुराना बारदाना :";
            this.label12.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(43, 16);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 17);
            this.label13.TabIndex = 0;
            this.label13.Text = "जारी क्रमांक :";
            this.label13.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(78, 317);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 17);
            this.label14.TabIndex = 1;
            this.label14.Text = "दिनांक :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(767, 538);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 17);
            this.label15.TabIndex = 3;
            this.label15.Text = "बारदाने की कुल संख्या :";
            this.label15.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(17, 139);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 17);
            this.label16.TabIndex = 4;
            this.label16.Text = "जिसे जारी किया गया :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(54, 102);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 17);
            this.label17.TabIndex = 5;
            this.label17.Text = "ट्रक क्रमांक : ";
            // 
            // txtNoOfBags
            // 
            this.txtNoOfBags.Location = new System.Drawing.Point(752, 538);
            this.txtNoOfBags.Margin = new System.Windows.Forms.Padding(4);
            this.txtNoOfBags.Name = "txtNoOfBags";
            this.txtNoOfBags.ReadOnly = true;
            this.txtNoOfBags.Size = new System.Drawing.Size(191, 23);
            this.txtNoOfBags.TabIndex = 20;
            this.txtNoOfBags.TabStop = false;
            this.txtNoOfBags.Text = "0";
            this.txtNoOfBags.Visible = false;
            // 
            // txtIssueNo
            // 
            this.txtIssueNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtIssueNo.Location = new System.Drawing.Point(118, 12);
            this.txtIssueNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtIssueNo.Name = "txtIssueNo";
            this.txtIssueNo.ReadOnly = true;
            this.txtIssueNo.Size = new System.Drawing.Size(163, 23);
            this.txtIssueNo.TabIndex = 1;
            this.txtIssueNo.TabStop = false;
            this.txtIssueNo.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbBagType);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.btnDOSearch);
            this.groupBox4.Controls.Add(this.txtTruck4);
            this.groupBox4.Controls.Add(this.txtTruck3);
            this.groupBox4.Controls.Add(this.txtTruck2);
            this.groupBox4.Controls.Add(this.txtTruck1);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.cmbMill);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.rdBtnMillerOnceUsed);
            this.groupBox4.Controls.Add(this.lblDMNumber);
            this.groupBox4.Controls.Add(this.txtDMNumber);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.txtBagOld);
            this.groupBox4.Controls.Add(this.rdBtnDMO);
            this.groupBox4.Controls.Add(this.cmbCentreName);
            this.groupBox4.Controls.Add(this.lblCentreName);
            this.groupBox4.Controls.Add(this.rdBtnPC);
            this.groupBox4.Controls.Add(this.txtBagNew);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.DateOfIssue);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.ForeColor = System.Drawing.Color.Blue;
            this.groupBox4.Location = new System.Drawing.Point(23, 40);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(579, 349);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            // 
            // cmbBagType
            // 
            this.cmbBagType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBagType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbBagType.FormattingEnabled = true;
            this.cmbBagType.Location = new System.Drawing.Point(193, 203);
            this.cmbBagType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBagType.Name = "cmbBagType";
            this.cmbBagType.Size = new System.Drawing.Size(303, 28);
            this.cmbBagType.TabIndex = 95;
            this.cmbBagType.SelectedIndexChanged += new System.EventHandler(this.cmbBagType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(27, 210);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(95, 17);
            this.label2.TabIndex = 94;
            this.label2.Text = "बारदाना का प्रकार :";
            // 
            // btnDOSearch
            // 
            this.btnDOSearch.Enabled = false;
            this.btnDOSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDOSearch.Location = new System.Drawing.Point(193, 18);
            this.btnDOSearch.Name = "btnDOSearch";
            this.btnDOSearch.Size = new System.Drawing.Size(127, 32);
            this.btnDOSearch.TabIndex = 93;
            this.btnDOSearch.Text = "डाटा  प्राप्त करें";
            this.btnDOSearch.UseVisualStyleBackColor = true;
            this.btnDOSearch.Click += new System.EventHandler(this.btnDOSearch_Click);
            // 
            // txtTruck4
            // 
            this.txtTruck4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruck4.Location = new System.Drawing.Point(330, 94);
            this.txtTruck4.MaxLength = 4;
            this.txtTruck4.Name = "txtTruck4";
            this.txtTruck4.Size = new System.Drawing.Size(51, 23);
            this.txtTruck4.TabIndex = 43;
            this.txtTruck4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck4_KeyPress);
            this.txtTruck4.Leave += new System.EventHandler(this.txtTruck4_Leave);
            // 
            // txtTruck3
            // 
            this.txtTruck3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruck3.Location = new System.Drawing.Point(286, 95);
            this.txtTruck3.MaxLength = 2;
            this.txtTruck3.Name = "txtTruck3";
            this.txtTruck3.Size = new System.Drawing.Size(38, 23);
            this.txtTruck3.TabIndex = 42;
            this.txtTruck3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck3_KeyPress);
            this.txtTruck3.Leave += new System.EventHandler(this.txtTruck3_Leave);
            // 
            // txtTruck2
            // 
            this.txtTruck2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruck2.Location = new System.Drawing.Point(240, 95);
            this.txtTruck2.MaxLength = 2;
            this.txtTruck2.Name = "txtTruck2";
            this.txtTruck2.Size = new System.Drawing.Size(38, 23);
            this.txtTruck2.TabIndex = 41;
            this.txtTruck2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck2_KeyPress);
            this.txtTruck2.Leave += new System.EventHandler(this.txtTruck2_Leave);
            // 
            // txtTruck1
            // 
            this.txtTruck1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruck1.Location = new System.Drawing.Point(193, 96);
            this.txtTruck1.MaxLength = 2;
            this.txtTruck1.Name = "txtTruck1";
            this.txtTruck1.Size = new System.Drawing.Size(38, 23);
            this.txtTruck1.TabIndex = 40;
            this.txtTruck1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruck1_KeyPress);
            this.txtTruck1.Leave += new System.EventHandler(this.txtTruck1_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(48, 245);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(74, 17);
            this.label1.TabIndex = 39;
            this.label1.Text = "मिल का नाम : ";
            this.label1.Visible = false;
            // 
            // cmbMill
            // 
            this.cmbMill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMill.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbMill.FormattingEnabled = true;
            this.cmbMill.Location = new System.Drawing.Point(193, 239);
            this.cmbMill.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMill.Name = "cmbMill";
            this.cmbMill.Size = new System.Drawing.Size(303, 28);
            this.cmbMill.TabIndex = 38;
            this.cmbMill.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rdsocHDPECurrent);
            this.groupBox7.Controls.Add(this.rdsocHDPEEkBharti);
            this.groupBox7.Controls.Add(this.rdsocHDPE);
            this.groupBox7.Controls.Add(this.rdSocPDS);
            this.groupBox7.Controls.Add(this.rdSocMill);
            this.groupBox7.Controls.Add(this.rdSocNew);
            this.groupBox7.Location = new System.Drawing.Point(20, 352);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(898, 47);
            this.groupBox7.TabIndex = 37;
            this.groupBox7.TabStop = false;
            this.groupBox7.Visible = false;
            // 
            // rdsocHDPECurrent
            // 
            this.rdsocHDPECurrent.AutoSize = true;
            this.rdsocHDPECurrent.ForeColor = System.Drawing.Color.Blue;
            this.rdsocHDPECurrent.Location = new System.Drawing.Point(727, 17);
            this.rdsocHDPECurrent.Name = "rdsocHDPECurrent";
            this.rdsocHDPECurrent.Size = new System.Drawing.Size(126, 21);
            this.rdsocHDPECurrent.TabIndex = 11;
            this.rdsocHDPECurrent.Tag = "g7";
            this.rdsocHDPECurrent.Text = "नया एच.डी.पी.ई 2223";
            this.rdsocHDPECurrent.UseVisualStyleBackColor = true;
            // 
            // rdsocHDPEEkBharti
            // 
            this.rdsocHDPEEkBharti.AutoSize = true;
            this.rdsocHDPEEkBharti.ForeColor = System.Drawing.Color.Blue;
            this.rdsocHDPEEkBharti.Location = new System.Drawing.Point(532, 18);
            this.rdsocHDPEEkBharti.Name = "rdsocHDPEEkBharti";
            this.rdsocHDPEEkBharti.Size = new System.Drawing.Size(148, 21);
            this.rdsocHDPEEkBharti.TabIndex = 10;
            this.rdsocHDPEEkBharti.Tag = "g7";
            this.rdsocHDPEEkBharti.Text = "एच.डी.पी.ई एक भर्ती 2122";
            this.rdsocHDPEEkBharti.UseVisualStyleBackColor = true;
            this.rdsocHDPEEkBharti.CheckedChanged += new System.EventHandler(this.rdsocHDPEEkBharti_CheckedChanged);
            // 
            // rdsocHDPE
            // 
            this.rdsocHDPE.AutoSize = true;
            this.rdsocHDPE.ForeColor = System.Drawing.Color.Blue;
            this.rdsocHDPE.Location = new System.Drawing.Point(377, 18);
            this.rdsocHDPE.Name = "rdsocHDPE";
            this.rdsocHDPE.Size = new System.Drawing.Size(126, 21);
            this.rdsocHDPE.TabIndex = 9;
            this.rdsocHDPE.Tag = "g7";
            this.rdsocHDPE.Text = "नया एच.डी.पी.ई 2122";
            this.rdsocHDPE.UseVisualStyleBackColor = true;
            this.rdsocHDPE.CheckedChanged += new System.EventHandler(this.rdsocHDPE_CheckedChanged);
            // 
            // rdSocPDS
            // 
            this.rdSocPDS.AutoSize = true;
            this.rdSocPDS.ForeColor = System.Drawing.Color.Blue;
            this.rdSocPDS.Location = new System.Drawing.Point(255, 20);
            this.rdSocPDS.Name = "rdSocPDS";
            this.rdSocPDS.Size = new System.Drawing.Size(70, 21);
            this.rdSocPDS.TabIndex = 8;
            this.rdSocPDS.Tag = "g7";
            this.rdSocPDS.Text = "पी.डी.एस";
            this.rdSocPDS.UseVisualStyleBackColor = true;
            this.rdSocPDS.CheckedChanged += new System.EventHandler(this.rdSocPDS_CheckedChanged);
            // 
            // rdSocMill
            // 
            this.rdSocMill.AutoSize = true;
            this.rdSocMill.ForeColor = System.Drawing.Color.Blue;
            this.rdSocMill.Location = new System.Drawing.Point(110, 20);
            this.rdSocMill.Name = "rdSocMill";
            this.rdSocMill.Size = new System.Drawing.Size(116, 21);
            this.rdSocMill.TabIndex = 7;
            this.rdSocMill.Tag = "g7";
            this.rdSocMill.Text = "मिलर  एक भर्ती जूट";
            this.rdSocMill.UseVisualStyleBackColor = true;
            this.rdSocMill.CheckedChanged += new System.EventHandler(this.rdSocMill_CheckedChanged);
            // 
            // rdSocNew
            // 
            this.rdSocNew.AutoSize = true;
            this.rdSocNew.ForeColor = System.Drawing.Color.Blue;
            this.rdSocNew.Location = new System.Drawing.Point(19, 20);
            this.rdSocNew.Name = "rdSocNew";
            this.rdSocNew.Size = new System.Drawing.Size(62, 21);
            this.rdSocNew.TabIndex = 6;
            this.rdSocNew.Tag = "g7";
            this.rdSocNew.Text = "नया जूट";
            this.rdSocNew.UseVisualStyleBackColor = true;
            this.rdSocNew.CheckedChanged += new System.EventHandler(this.rdSocNew_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdBtnYear1617);
            this.groupBox5.Controls.Add(this.rdBtnYear1516);
            this.groupBox5.Controls.Add(this.rdBtnYear1415);
            this.groupBox5.Controls.Add(this.rdBtnYear1314);
            this.groupBox5.Controls.Add(this.rdBtnYear1213);
            this.groupBox5.Controls.Add(this.groupBox1);
            this.groupBox5.ForeColor = System.Drawing.Color.Red;
            this.groupBox5.Location = new System.Drawing.Point(30, 405);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(398, 55);
            this.groupBox5.TabIndex = 32;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "खरीफ वर्ष - जूट बारदाने";
            this.groupBox5.Visible = false;
            // 
            // rdBtnYear1617
            // 
            this.rdBtnYear1617.AutoSize = true;
            this.rdBtnYear1617.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnYear1617.Location = new System.Drawing.Point(305, 22);
            this.rdBtnYear1617.Name = "rdBtnYear1617";
            this.rdBtnYear1617.Size = new System.Drawing.Size(83, 21);
            this.rdBtnYear1617.TabIndex = 5;
            this.rdBtnYear1617.Text = "16-17 (नया)";
            this.rdBtnYear1617.UseVisualStyleBackColor = true;
            // 
            // rdBtnYear1516
            // 
            this.rdBtnYear1516.AutoSize = true;
            this.rdBtnYear1516.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnYear1516.Location = new System.Drawing.Point(229, 22);
            this.rdBtnYear1516.Name = "rdBtnYear1516";
            this.rdBtnYear1516.Size = new System.Drawing.Size(70, 21);
            this.rdBtnYear1516.TabIndex = 4;
            this.rdBtnYear1516.Text = "15-16";
            this.rdBtnYear1516.UseVisualStyleBackColor = true;
            // 
            // rdBtnYear1415
            // 
            this.rdBtnYear1415.AutoSize = true;
            this.rdBtnYear1415.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnYear1415.Location = new System.Drawing.Point(160, 22);
            this.rdBtnYear1415.Name = "rdBtnYear1415";
            this.rdBtnYear1415.Size = new System.Drawing.Size(70, 21);
            this.rdBtnYear1415.TabIndex = 3;
            this.rdBtnYear1415.Text = "14-15";
            this.rdBtnYear1415.UseVisualStyleBackColor = true;
            this.rdBtnYear1415.Visible = false;
            // 
            // rdBtnYear1314
            // 
            this.rdBtnYear1314.AutoSize = true;
            this.rdBtnYear1314.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnYear1314.Location = new System.Drawing.Point(91, 22);
            this.rdBtnYear1314.Name = "rdBtnYear1314";
            this.rdBtnYear1314.Size = new System.Drawing.Size(68, 21);
            this.rdBtnYear1314.TabIndex = 2;
            this.rdBtnYear1314.Text = "13-14";
            this.rdBtnYear1314.UseVisualStyleBackColor = true;
            this.rdBtnYear1314.Visible = false;
            // 
            // rdBtnYear1213
            // 
            this.rdBtnYear1213.AutoSize = true;
            this.rdBtnYear1213.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnYear1213.Location = new System.Drawing.Point(12, 22);
            this.rdBtnYear1213.Name = "rdBtnYear1213";
            this.rdBtnYear1213.Size = new System.Drawing.Size(68, 21);
            this.rdBtnYear1213.TabIndex = 1;
            this.rdBtnYear1213.Text = "12-13";
            this.rdBtnYear1213.UseVisualStyleBackColor = true;
            this.rdBtnYear1213.Visible = false;
            // 
            // rdBtnMillerOnceUsed
            // 
            this.rdBtnMillerOnceUsed.AutoSize = true;
            this.rdBtnMillerOnceUsed.Location = new System.Drawing.Point(464, 135);
            this.rdBtnMillerOnceUsed.Name = "rdBtnMillerOnceUsed";
            this.rdBtnMillerOnceUsed.Size = new System.Drawing.Size(52, 21);
            this.rdBtnMillerOnceUsed.TabIndex = 35;
            this.rdBtnMillerOnceUsed.Tag = "";
            this.rdBtnMillerOnceUsed.Text = "मिलर";
            this.rdBtnMillerOnceUsed.UseVisualStyleBackColor = true;
            this.rdBtnMillerOnceUsed.CheckedChanged += new System.EventHandler(this.rdBtnMillerOnceUsed_CheckedChanged);
            // 
            // lblDMNumber
            // 
            this.lblDMNumber.AutoSize = true;
            this.lblDMNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDMNumber.Location = new System.Drawing.Point(50, 61);
            this.lblDMNumber.Name = "lblDMNumber";
            this.lblDMNumber.Size = new System.Drawing.Size(72, 17);
            this.lblDMNumber.TabIndex = 33;
            this.lblDMNumber.Text = "डी एम नम्बर :";
            // 
            // txtDMNumber
            // 
            this.txtDMNumber.Location = new System.Drawing.Point(193, 55);
            this.txtDMNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDMNumber.MaxLength = 20;
            this.txtDMNumber.Name = "txtDMNumber";
            this.txtDMNumber.Size = new System.Drawing.Size(164, 23);
            this.txtDMNumber.TabIndex = 34;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdBtnOnceUsed);
            this.groupBox1.Controls.Add(this.rdBtnNewBags);
            this.groupBox1.Location = new System.Drawing.Point(165, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 43);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // rdBtnOnceUsed
            // 
            this.rdBtnOnceUsed.AutoSize = true;
            this.rdBtnOnceUsed.Location = new System.Drawing.Point(97, 15);
            this.rdBtnOnceUsed.Name = "rdBtnOnceUsed";
            this.rdBtnOnceUsed.Size = new System.Drawing.Size(101, 21);
            this.rdBtnOnceUsed.TabIndex = 1;
            this.rdBtnOnceUsed.Text = "एक भर्ती बारदाने";
            this.rdBtnOnceUsed.UseVisualStyleBackColor = true;
            // 
            // rdBtnNewBags
            // 
            this.rdBtnNewBags.AutoSize = true;
            this.rdBtnNewBags.Checked = true;
            this.rdBtnNewBags.Location = new System.Drawing.Point(6, 16);
            this.rdBtnNewBags.Name = "rdBtnNewBags";
            this.rdBtnNewBags.Size = new System.Drawing.Size(76, 21);
            this.rdBtnNewBags.TabIndex = 0;
            this.rdBtnNewBags.TabStop = true;
            this.rdBtnNewBags.Text = "नये बारदाने";
            this.rdBtnNewBags.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdMillerHDPE);
            this.groupBox6.Controls.Add(this.rdMillerCurrent);
            this.groupBox6.Controls.Add(this.rdMillerPrevious);
            this.groupBox6.ForeColor = System.Drawing.Color.Red;
            this.groupBox6.Location = new System.Drawing.Point(576, 395);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(306, 55);
            this.groupBox6.TabIndex = 36;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "खरीफ वर्ष - एक भर्ती  बारदाने ";
            this.groupBox6.Visible = false;
            // 
            // rdMillerHDPE
            // 
            this.rdMillerHDPE.AutoSize = true;
            this.rdMillerHDPE.ForeColor = System.Drawing.Color.Blue;
            this.rdMillerHDPE.Location = new System.Drawing.Point(208, 22);
            this.rdMillerHDPE.Name = "rdMillerHDPE";
            this.rdMillerHDPE.Size = new System.Drawing.Size(82, 21);
            this.rdMillerHDPE.TabIndex = 6;
            this.rdMillerHDPE.Text = "एच.डी.पी.ई ";
            this.rdMillerHDPE.UseVisualStyleBackColor = true;
            // 
            // rdMillerCurrent
            // 
            this.rdMillerCurrent.AutoSize = true;
            this.rdMillerCurrent.ForeColor = System.Drawing.Color.Blue;
            this.rdMillerCurrent.Location = new System.Drawing.Point(111, 22);
            this.rdMillerCurrent.Name = "rdMillerCurrent";
            this.rdMillerCurrent.Size = new System.Drawing.Size(84, 21);
            this.rdMillerCurrent.TabIndex = 5;
            this.rdMillerCurrent.Text = "एक भर्ती जूट";
            this.rdMillerCurrent.UseVisualStyleBackColor = true;
            // 
            // rdMillerPrevious
            // 
            this.rdMillerPrevious.AutoSize = true;
            this.rdMillerPrevious.ForeColor = System.Drawing.Color.Blue;
            this.rdMillerPrevious.Location = new System.Drawing.Point(16, 22);
            this.rdMillerPrevious.Name = "rdMillerPrevious";
            this.rdMillerPrevious.Size = new System.Drawing.Size(85, 21);
            this.rdMillerPrevious.TabIndex = 4;
            this.rdMillerPrevious.Text = "पुराने बारदाने";
            this.rdMillerPrevious.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoJuteBags);
            this.groupBox2.Controls.Add(this.rdoHDPEBags);
            this.groupBox2.Location = new System.Drawing.Point(498, 456);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(194, 52);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            // 
            // rdoJuteBags
            // 
            this.rdoJuteBags.AutoSize = true;
            this.rdoJuteBags.Checked = true;
            this.rdoJuteBags.Location = new System.Drawing.Point(6, 19);
            this.rdoJuteBags.Name = "rdoJuteBags";
            this.rdoJuteBags.Size = new System.Drawing.Size(78, 21);
            this.rdoJuteBags.TabIndex = 1;
            this.rdoJuteBags.TabStop = true;
            this.rdoJuteBags.Text = "जूट बारदाने";
            this.rdoJuteBags.UseVisualStyleBackColor = true;
            this.rdoJuteBags.CheckedChanged += new System.EventHandler(this.rdoJuteBags_CheckedChanged);
            // 
            // rdoHDPEBags
            // 
            this.rdoHDPEBags.AutoSize = true;
            this.rdoHDPEBags.Location = new System.Drawing.Point(6, 19);
            this.rdoHDPEBags.Name = "rdoHDPEBags";
            this.rdoHDPEBags.Size = new System.Drawing.Size(118, 21);
            this.rdoHDPEBags.TabIndex = 0;
            this.rdoHDPEBags.Text = "एच.डी.पी.ई. बारदाने";
            this.rdoHDPEBags.UseVisualStyleBackColor = true;
            this.rdoHDPEBags.Visible = false;
            this.rdoHDPEBags.CheckedChanged += new System.EventHandler(this.rdoHDPEBags_CheckedChanged);
            // 
            // rdBtnDMO
            // 
            this.rdBtnDMO.AutoSize = true;
            this.rdBtnDMO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rdBtnDMO.Location = new System.Drawing.Point(191, 135);
            this.rdBtnDMO.Margin = new System.Windows.Forms.Padding(4);
            this.rdBtnDMO.Name = "rdBtnDMO";
            this.rdBtnDMO.Size = new System.Drawing.Size(75, 21);
            this.rdBtnDMO.TabIndex = 3;
            this.rdBtnDMO.Text = "डी एम ओ ";
            this.rdBtnDMO.UseVisualStyleBackColor = true;
            this.rdBtnDMO.CheckedChanged += new System.EventHandler(this.rdBtnDMO_CheckedChanged);
            // 
            // DateOfIssue
            // 
            this.DateOfIssue.CustomFormat = "dd/MM/yyyy";
            this.DateOfIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DateOfIssue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfIssue.Location = new System.Drawing.Point(193, 314);
            this.DateOfIssue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DateOfIssue.Name = "DateOfIssue";
            this.DateOfIssue.Size = new System.Drawing.Size(175, 23);
            this.DateOfIssue.TabIndex = 6;
            // 
            // lblNoteBankScroll
            // 
            this.lblNoteBankScroll.AutoSize = true;
            this.lblNoteBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteBankScroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNoteBankScroll.Location = new System.Drawing.Point(30, 506);
            this.lblNoteBankScroll.Name = "lblNoteBankScroll";
            this.lblNoteBankScroll.Size = new System.Drawing.Size(391, 17);
            this.lblNoteBankScroll.TabIndex = 92;
            this.lblNoteBankScroll.Text = "अत: सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNote.Location = new System.Drawing.Point(7, 482);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(550, 17);
            this.lblNote.TabIndex = 91;
            this.lblNote.Text = "नोट : जारी बारदाना सुरक्षित करने के पश्चात उसमे किसी भी प्रकार का संशोधन/निरस्त" +
    " नहीं किया जा सकता । ";
            // 
            // GunnyBagsIssueFormCopy
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(625, 537);
            this.Controls.Add(this.lblNoteBankScroll);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.rdBtnSangraKendra);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtIssueNo);
            this.Controls.Add(this.txtTruckNo);
            this.Controls.Add(this.txtNoOfBags);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.Color.Blue;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GunnyBagsIssueFormCopy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "बारदाना जारी ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GunnyBagsIssueForm_FormClosing);
            this.Load += new System.EventHandler(this.GunnyBagsIssueForm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
