/*
 * Issues paddy from the centre's stock to a buyer against a delivery order taken from the central
 * server. New clears the form and unlocks the entry controls. The search button loads the centre's
 * stock, its lock status and the buyer's open orders. Choosing an order checks the buyer's earlier
 * orders, then fills in the accepted and already-given quantities and the bag stock. Leaving a
 * weight box derives bags at 40 kg each and checks the weight against the stock and the order, so
 * those handlers need dtStockAvbl and dtDeliveryOrder to already hold a row. Two builders turn the
 * entries and the bag grids into the tables "Society" and "SocietyBags" for upload.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToBuyer : Form
    {
        /// <summary>
        /// cCommon is closed in NewIssueToBuyer_FormClosing. chkCommon does the internet check and
        /// the export on save; socService supplies the tables below.
        /// </summary>
        DataAccess.Common cCommon = null;
        /// <summary>
        /// Built in the constructor on the same cCommon connection as the form.
        /// </summary>
        Data.DeliveryOrder doObj = null;
        Data.DOpration chkCommon = new Data.DOpration();
        /// <summary>
        /// One proxy serves the whole life of the form. Each call on it is wrapped in a try, so a
        /// failed call leaves the target table as it was before.
        /// </summary>
        SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        /// <summary>
        /// dtStockAvbl, dtPCStatus and dtBuyerDO are filled by btnDOSearch_Click; dtDeliveryOrder,
        /// dtBagsStockAvbl and the issued totals by choosing a delivery order.
        /// </summary>
        DataTable dtStockAvbl = new DataTable();
        DataTable dtPCStatus = new DataTable();
        DataTable dtBuyerDO = new DataTable();
        DataTable dtDeliveryOrder = new DataTable();
        DataTable dtBagsStockAvbl = new DataTable();
        int sixtyperbags = 0;
        int fourtyperbags = 0;
        bool issuedMotaAgainstSarna = false;
        /// <summary>
        /// Set from the chosen delivery order's ValidityDays; 0 days means no validity check.
        /// </summary>
        bool toCheckDOValidity = false;
        int validityOfDO = 0;

        /// <summary>
        /// Opens one connection for each form instance. It stays open until
        /// NewIssueToBuyer_FormClosing closes it.
        /// </summary>
        public NewIssueToBuyer()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            doObj = new Data.DeliveryOrder(cCommon);
        }

        /// <summary>
        /// The entry controls stay locked and Save stays off until New is pressed.
        /// </summary>
        private void NewIssueToBuyer_Load(object sender, EventArgs e)
        {
            ControlEnableFalse();
            btnSave.Enabled = false;
            btnNew.Focus();
        }

        private void NewIssueToBuyer_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Locks the same list of controls that ControlEnableTrue unlocks, so a control added to
        /// one list must be added to the other. The bag, given and accepted boxes are not in the
        /// list; the handlers fill them.
        /// </summary>
        private void ControlEnableFalse()
        {
            cmbDONumber.Enabled = false;
            cmbMillerRepName.Enabled = false;
            DateOfIssue.Enabled = false;
            txtMotaWt.Enabled = false;
            txtPatlaWt.Enabled = false;
            txtSarnaWt.Enabled = false;
            txtDriverName.Enabled = false;
            txtTransporterName.Enabled = false;
            txtTruck1.Enabled = false;
            txtTruck2.Enabled = false;
            txtTruck3.Enabled = false;
            txtTruck4.Enabled = false;
            txtTruckOwnerName.Enabled = false;
            cmbHamali.Enabled = false;
            dataGridViewNewBags.Enabled = false;
            dataGridViewoldBags.Enabled = false;
        }

        private void ControlEnableTrue()
        {
            cmbDONumber.Enabled = true;
            cmbMillerRepName.Enabled = true;
            DateOfIssue.Enabled = true;
            txtMotaWt.Enabled = true;
            txtPatlaWt.Enabled = true;
            txtSarnaWt.Enabled = true;
            txtDriverName.Enabled = true;
            txtTransporterName.Enabled = true;
            txtTruck1.Enabled = true;
            txtTruck2.Enabled = true;
            txtTruck3.Enabled = true;
            txtTruck4.Enabled = true;
            txtTruckOwnerName.Enabled = true;
            cmbHamali.Enabled = true;
            dataGridViewNewBags.Enabled = true;
            dataGridViewoldBags.Enabled = true;
        }

        /// <summary>
        /// Clears the form for a new issue. The fetched delivery orders stay in cmbDONumber; only
        /// the "--चुनिये--" entry is selected again.
        /// </summary>
        private void clearText()
        {
            cmbDONumber.Text = "--चुनिये--";
            cmbMillerRepName.Text = "--चुनिये--";
            txtDODate.Text = "";
            txtNewBags.Text = "0";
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
            txtJute1213.Text = "0";
            txtJute1415.Text = "0";
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            // Forgets the chosen order, so its PaddyType and FStatus are gone until another order
            // is filled in.
            dtDeliveryOrder = new DataTable();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            clearText();
            ControlEnableTrue();
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            cmbDONumber.Focus();
            // The Hamali choice is reset here because clearText leaves it alone.
            cmbHamali.SelectedItem = "--चुनिये--";
        }

        /// <summary>
        /// Gets the centre's stock, its lock status and the buyer's delivery orders still open at
        /// this centre (only the one typed in txtDOSearch, if any) from the central server.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            // Connectivity is checked first with a status call that times out after five seconds.
            // Without an answer, only the connectivity message is shown.
            if (chkCommon.fnChkInternetConn())
            {
                // Clearing first means that a call below which throws leaves an empty table
                // behind. The Rows.Count tests then treat that table as having no answer and show
                // nothing for it.
                dtStockAvbl.Clear();
                dtPCStatus.Clear();
                dtBuyerDO.Clear();
                try
                {
                    dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                }
                catch (Exception)
                {
                }
                // The lock status and the orders are asked for only when the stock comes back with
                // FStatus "SUCCESS". "FAILED" shows the server's MSG. Any other status, or no row
                // at all, shows nothing.
                if (dtStockAvbl.Rows.Count > 0)
                {
                    if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        try
                        {
                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            dtBuyerDO = socService.getSelecteBuyerdDeliveryOrderInsert(txtDOSearch.Text.Trim(), GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        // A finalized centre is refused here, even when delivery orders came back.
                        if (dtPCStatus.Rows.Count > 0 && dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                        {
                            MessageBox.Show("आपका उपार्जन केंद्र को फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                        }
                        else if (dtBuyerDO.Rows.Count > 0 && dtBuyerDO.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            // The placeholder row goes first so that the list opens on no order.
                            // The selection handler ignores it.
                            DataRow drSelect = dtBuyerDO.NewRow();
                            drSelect["DONumber"] = "--चुनिये--";
                            dtBuyerDO.Rows.InsertAt(drSelect, 0);
                            // DONumber is both the shown text and the value, so SelectedValue
                            // gives the order number that the later server calls use.
                            cmbDONumber.DataSource = dtBuyerDO;
                            cmbDONumber.DisplayMember = "DONumber";
                            cmbDONumber.ValueMember = "DONumber";
                            cmbDONumber.Text = "--चुनिये--";
                            MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया डिलिवरी आर्डर चुनें |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                        }
                        else if (dtBuyerDO.Rows.Count > 0)
                        {
                            // On any other status with a row, the server's MSG is shown and the
                            // combo keeps whatever list it held before.
                            MessageBox.Show(dtBuyerDO.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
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
        /// A delivery order is filled in only when the buyer's earlier delivery orders at this
        /// centre have been issued in full.
        /// </summary>
        private void cmbDONumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Choosing the placeholder does nothing.
            if (cmbDONumber.Text != "--चुनिये--")
            {
                DataTable dtPrevDO = new DataTable();
                try
                {
                    // An exception leaves dtPrevDO empty, and the final else then shows the
                    // connectivity message.
                    dtPrevDO = socService.ChkBuyerPrevDOCompletedStatus(cmbDONumber.SelectedValue.ToString(), GlobalValue.getPCID);
                }
                catch (Exception)
                {
                }
                // "SUCCESS" means the earlier orders are complete, so this order is filled in. Any
                // other status shows the server's reason.
                if (dtPrevDO.Rows.Count > 0 && dtPrevDO.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                {
                    fillDataOfDOnBuyer();
                }
                else if (dtPrevDO.Rows.Count > 0)
                {
                    MessageBox.Show(dtPrevDO.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                    // Sets the combo back to the placeholder so the refused order is not left
                    // chosen.
                    cmbDONumber.Text = "--चुनिये--";
                }
                else
                {
                    chkCommon.MsgInternetConnectivity();
                }
            }
        }

        /// <summary>
        /// Fills the chosen delivery order: its date, buyer, accepted quantities and validity,
        /// what has been issued against it so far, and the bag stock for its paddy type.
        /// </summary>
        private void fillDataOfDOnBuyer()
        {
            // SelectedValue is the DONumber column of the bound dtBuyerDO.
            string doNumber = cmbDONumber.SelectedValue.ToString();
            DataTable dtDOSummary = new DataTable();
            try
            {
                // The bag-stock call takes PaddyType from the first call's row, so the order has
                // to be fetched first. If any of the three calls fails, the order is dropped and
                // the connectivity message is shown.
                dtDeliveryOrder = socService.getSelecteBuyerdDeliveryOrderInsert(doNumber, GlobalValue.getPCID);
                dtDOSummary = socService.getSelectedBuyerDOSummary(GlobalValue.getPCID, doNumber);
                dtBagsStockAvbl = socService.getSocietyBagsTypeUsed_PaddyVariety_Buyer(dtDeliveryOrder.Rows[0]["PaddyType"].ToString(), GlobalValue.getPCID);
            }
            catch (Exception)
            {
                dtDeliveryOrder = new DataTable();
                chkCommon.MsgInternetConnectivity();
                return;
            }
            // The order's status is tested only after all three calls. A refusal shows MSG and
            // empties dtDeliveryOrder again.
            if (!dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                MessageBox.Show(dtDeliveryOrder.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                dtDeliveryOrder = new DataTable();
                return;
            }
            DataRow drDO = dtDeliveryOrder.Rows[0];
            txtDODate.Text = Convert.ToDateTime(drDO["DODate"]).ToShortDateString();
            lblMillName.Text = drDO["BuyerName"].ToString();
            // The accepted quantities are shown to two places, e.g. 120 becomes "120.00". The
            // leave handlers compare against these boxes.
            txtAcceptedPaddyMota.Text = Convert.ToDecimal(drDO["AcceptedMota"]).ToString("0.00");
            txtAcceptedPaddyPatla.Text = Convert.ToDecimal(drDO["AcceptedPatla"]).ToString("0.00");
            txtAcceptedPaddySarna.Text = Convert.ToDecimal(drDO["AcceptedSarna"]).ToString("0.00");
            // An empty ValidityDays becomes "0", which turns the validity check off. For example,
            // "15" sets validityOfDO to 15 and toCheckDOValidity to true.
            validityOfDO = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drDO["ValidityDays"].ToString()));
            toCheckDOValidity = validityOfDO > 0;

            // The summary's first row holds the bags and weights already given against the order.
            // The weights get two places because the order-limit checks add them to the typed
            // weight.
            DataRow drSum = dtDOSummary.Rows[0];
            txtHasGivenMotaBags.Text = drSum["HasGvnPadyMotaB"].ToString();
            txtHasGivenPatlaBags.Text = drSum["HasGvnPadyPatlaB"].ToString();
            txtHasGivenSarnaBags.Text = drSum["HasGvnPadySarnaB"].ToString();
            txtHasGivenMotaWt.Text = Convert.ToDecimal(drSum["HasGvnPadyMotaW"]).ToString("0.00");
            txtHasGivenPatlaWt.Text = Convert.ToDecimal(drSum["HasGvnPadyPatlaW"]).ToString("0.00");
            txtHasGivenSarnaWt.Text = Convert.ToDecimal(drSum["HasGvnPadySarnaW"]).ToString("0.00");

            // The entry boxes start again from zero for the newly chosen order.
            txtMotaBags.Text = "0";
            txtPatlaBags.Text = "0";
            txtSarnaBags.Text = "0";
            txtMotaWt.Text = "0.00";
            txtPatlaWt.Text = "0.00";
            txtSarnaWt.Text = "0.00";
            txtNewBags.Text = "0";

            // New-season bags go in the left grid and earlier bags in the right one, the same
            // split calculatedoddevenbagsNew checks the stock by.
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            // Each grid row holds the label, the count to issue (starting at "0"), the bag key
            // sent later as BagID, and the stock of that kind from dtBagsStockAvbl's first row.
            DataRow drBags = dtBagsStockAvbl.Rows[0];
            dataGridViewNewBags.Rows.Add("जूट 18-19 :", "0", "JUTE1819", drBags["JUTE1819"]);
            dataGridViewNewBags.Rows.Add("जूट 17-18 :", "0", "JUTE1718", drBags["JUTE1718"]);
            dataGridViewNewBags.Rows.Add("पी.डी.एस :", "0", "PDSBags", drBags["PDSBags"]);
            dataGridViewoldBags.Rows.Add("जूट 16-17 :", "0", "JUTE1617", drBags["JUTE1617"]);
            dataGridViewoldBags.Rows.Add("जूट 14-15 :", "0", "JUTE1415", drBags["JUTE1415"]);
            dataGridViewoldBags.Rows.Add("मिलर एक भर्ती जूट:", "0", "MillerBags", drBags["MillerBags"]);
            dataGridViewoldBags.Rows.Add("किसान का :", "0", "KisanBags", drBags["KisanBags"]);
            dataGridViewoldBags.Rows.Add("मिलर पुराना बारदाने:", "0", "JuteBagsOld", drBags["JuteBagsOld"]);
        }

        /// <summary>
        /// Builds the one-row table "Society" holding this issue for upload; the central server
        /// gives the issue its number.
        /// </summary>
        private DataTable getValuesForIssueToMillerOnline()
        {
            // The dates are DateTime columns; every other value is carried as the text shown in
            // its box.
            DataTable dtDO = new DataTable();
            dtDO.TableName = "Society";
            dtDO.Columns.Add("DateOfIssue", typeof(DateTime));
            dtDO.Columns.Add("DONumber", typeof(string));
            dtDO.Columns.Add("P_MotaBags", typeof(string));
            dtDO.Columns.Add("P_MotaWeight", typeof(string));
            dtDO.Columns.Add("P_PatlaBags", typeof(string));
            dtDO.Columns.Add("P_PatlaWeight", typeof(string));
            dtDO.Columns.Add("P_SarnaBags", typeof(string));
            dtDO.Columns.Add("P_SarnaWeight", typeof(string));
            dtDO.Columns.Add("NewBags", typeof(string));
            dtDO.Columns.Add("TransporterName", typeof(string));
            dtDO.Columns.Add("TruckNumber", typeof(string));
            dtDO.Columns.Add("DriverName", typeof(string));
            dtDO.Columns.Add("TruckOwner", typeof(string));
            dtDO.Columns.Add("datetimestamp", typeof(DateTime));
            dtDO.Columns.Add("SocietyCode", typeof(string));
            dtDO.Columns.Add("District_ID", typeof(string));
            dtDO.Columns.Add("PaddyType", typeof(string));
            dtDO.Columns.Add("HamalType", typeof(string));

            DataRow dRow = dtDO.NewRow();
            // Only the date part is kept. The time of saving goes into datetimestamp.
            dRow["DateOfIssue"] = DateOfIssue.Value.Date;
            dRow["DONumber"] = cmbDONumber.SelectedValue.ToString();
            dRow["P_MotaBags"] = txtMotaBags.Text;
            dRow["P_MotaWeight"] = txtMotaWt.Text;
            dRow["P_PatlaBags"] = txtPatlaBags.Text;
            dRow["P_PatlaWeight"] = txtPatlaWt.Text;
            dRow["P_SarnaBags"] = txtSarnaBags.Text;
            dRow["P_SarnaWeight"] = txtSarnaWt.Text;
            dRow["NewBags"] = txtNewBags.Text;
            dRow["TransporterName"] = txtTransporterName.Text;
            // TruckNumber is taken from txtTruckNo as it stands, not from the four txtTruck parts.
            dRow["TruckNumber"] = txtTruckNo.Text;
            dRow["DriverName"] = txtDriverName.Text;
            dRow["TruckOwner"] = txtTruckOwnerName.Text;
            dRow["datetimestamp"] = DateTime.Now;
            // The society and district come from GlobalValue, which is set at startup from
            // IniDistSociety.
            dRow["SocietyCode"] = GlobalValue.getSocietyID;
            dRow["District_ID"] = GlobalValue.getDISTID;
            dRow["PaddyType"] = dtDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // The three Hamali choices map to "1", "2" and "3". Any other selection, such as the
            // placeholder, leaves HamalType as DBNull.
            if (cmbHamali.SelectedItem.ToString().Equals("क्रेता द्वारा"))
                dRow["HamalType"] = "1";
            else if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dRow["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dRow["HamalType"] = "3";
            dtDO.Rows.Add(dRow);
            return dtDO;
        }

        /// <summary>
        /// One row per bag type with a count in either grid: "NEW" from the left grid, "OLD"
        /// from the right one.
        /// </summary>
        private DataTable getValuesOForIssueBag_Grid()
        {
            DataTable dtBg = new DataTable();
            dtBg.TableName = "SocietyBags";
            dtBg.Columns.Add("DONumber", typeof(string));
            dtBg.Columns.Add("BagID", typeof(string));
            dtBg.Columns.Add("BagType", typeof(string));
            dtBg.Columns.Add("NoOfBags", typeof(string));
            dtBg.Columns.Add("BagsAge", typeof(string));
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                // Convert.ToInt32 counts a null cell as 0, so that row is left out; non-numeric
                // text throws. For example, a left-grid JUTE1819 count of "50" adds (order,
                // "JUTE1819", its label, "50", "NEW").
                if (Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value) > 0)
                    dtBg.Rows.Add(cmbDONumber.SelectedValue.ToString(), dataGridViewNewBags.Rows[i].Cells[2].Value, dataGridViewNewBags.Rows[i].Cells[0].Value, Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value).ToString(), "NEW");
            }
            // The right grid is read the same way, with BagsAge set to "OLD".
            for (int j = 0; j < dataGridViewoldBags.Rows.Count; j++)
            {
                if (Convert.ToInt32(dataGridViewoldBags.Rows[j].Cells[1].Value) > 0)
                    dtBg.Rows.Add(cmbDONumber.SelectedValue.ToString(), dataGridViewoldBags.Rows[j].Cells[2].Value, dataGridViewoldBags.Rows[j].Cells[0].Value, Convert.ToInt32(dataGridViewoldBags.Rows[j].Cells[1].Value).ToString(), "OLD");
            }
            return dtBg;
        }

        /// <summary>
        /// As on the miller screen: the weight is rounded to two places, the bags follow from it
        /// at 40 kg a bag, and stock and delivery-order limits are checked.
        /// </summary>
        private void txtMotaWt_Leave(object sender, System.EventArgs e)
        {
            // An empty box becomes "0.00" and the bags are not recounted. The stock checks below
            // then pass, because they need a weight above 0.
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                // Rounds to two places, e.g. "10.456" becomes "10.46". Non-numeric text throws.
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");
                // The whole-bag rule is skipped when the weight equals the whole Paddy_Mota_Mota
                // stock, whatever the PaddyType, or is under 1 quintal. A part bag can then go
                // out, e.g. 0.50 qtl is 1.25 bags, rounded up to 2.
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) == Convert.ToDouble(txtMotaWt.Text) || Convert.ToDouble(txtMotaWt.Text) < 1)
                {
                    //no need to do anything
                }
                else if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtMotaWt.Text)))
                {
                    // Reached when, for example, 10.50 qtl gives 26.25 bags. The weight and bag
                    // count are zeroed, and the return skips the stock, order and bag checks.
                    MessageBox.Show("दिये जा रहे मोटा धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtMotaWt.Text = "0.00";
                    txtMotaBags.Text = "0";
                    return;
                }
                // For example, 10.40 qtl gives 10.40 × 100 / 40 = 26 bags.
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text.ToString()));
                
                
                txtMotaBags.Text = bagsCalculated.ToString();
                // Total bags are the three bag boxes added up, with an empty box read as "0", e.g.
                // 26 + 10 + 0 = 36. A count above 65535 makes ToUInt16 throw.
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }

            // PaddyType "1" checks mota against Paddy_Mota_Mota, and "2" against
            // Paddy_Mota_Mahamaya. Other types get no mota stock check here. An overrun clears the
            // weight, refocuses the box and returns before the order limit.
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
            // Rounding to two places drops floating-point remainders. For example, 100.00 given
            // plus 20.40 typed is 120.40, which is over 120.00 accepted. The box keeps its value,
            // gets focus, and the handler carries on.
            if (Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text),2) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtMotaWt.Focus();
            }

            // Runs last on every path that gets this far. A false result blanks the captions of
            // groupBox5 and groupBox1.
            if (!calculatedoddevenbagsNew()) 
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
               
            }


        }

        /// <summary>
        /// Lets through digits, a single decimal point and control keys.
        /// </summary>
        private void txtMotaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Follows the same steps as txtMotaWt_Leave, for patla paddy.
        /// </summary>
        private void txtPatlaWt_Leave(object sender, System.EventArgs e)
        {
            if (txtPatlaWt.Text == "")
            {
                txtPatlaWt.Text = "0.00";
            }
            else
            {
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");
                // The whole-bag exemption compares with Paddy_Patla_Patla, whichever patla
                // PaddyType the order has.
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
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text.ToString()));
                
                
                txtPatlaBags.Text = bagsCalculated.ToString();

                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
           
            // Types "3", "4" and "5" check patla against Paddy_Patla_Patla, Paddy_Patla_Hmt and
            // Paddy_Patla_IR36 respectively.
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

            // The same two-place order limit as for mota, against the accepted patla.
            if (Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text),2) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPatlaWt.Focus();
            }
            // A false result blanks the two captions, as in the mota handler.
            if (!calculatedoddevenbagsNew())
            {
                groupBox5.Text = " ";
                groupBox1.Text = " ";
            }
        }

        private void txtPatlaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Follows the same steps as txtMotaWt_Leave, for sarna paddy.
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
                int bagsCalculated = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text.ToString()));
                
                txtSarnaBags.Text = bagsCalculated.ToString();
                txtNewBags.Text = Convert.ToString(Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtMotaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtPatlaBags.Text)) + Convert.ToUInt16(CommonTasks.replaceIfEmptyStringWithZero(txtSarnaBags.Text)));
            }
            // Only PaddyType "6" is checked against the Paddy_Sarna_Sarna stock.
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

            // The same two-place order limit, against the accepted sarna.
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

        private void txtSarnaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
    }
}
