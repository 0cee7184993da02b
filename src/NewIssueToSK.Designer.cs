using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SocietyModule;
using System.Management;

namespace SocietyModule
{
    public partial class NewIssueToSK : Form
    {
		   /// <summary>
		   /// Builds the layout and wiring only; values and visibility change elsewhere.
		   /// </summary>
		   private void InitializeComponent() {
			    txtMotaBags = new TextBox();
			    DateOfIssue = new DateTimePicker();
			    btnClose = new Button();
			    btnSave = new Button();
			    txtTruckOwnerName = new TextBox();
			    lblDateOfIssue = new Label();
			    txtPatlaBags = new TextBox();
			    txtPatlaWt = new TextBox();
			    txtSarnaWt = new TextBox();
			    txtMotaWt = new TextBox();
			    groupBoxButtons = new GroupBox();
			    btnNew = new Button();
			    txtTruckNo = new TextBox();
			    txtJuteMillBags = new TextBox();
			    label4 = new Label();
			    lblHDPE = new Label();
			    groupBoxTransportDetails = new GroupBox();
			    txtTruck4 = new TextBox();
			    txtTruck3 = new TextBox();
			    txtTruck2 = new TextBox();
			    txtTruck1 = new TextBox();
			    lblTruckNo = new Label();
			    lblTransporterName = new Label();
			    lblDriverName = new Label();
			    lblTruckOwner = new Label();
			    txtTransporterName = new TextBox();
			    txtDriverName = new TextBox();
			    groupBoxIssuingPaddyDetails = new GroupBox();
			    lblMotaWt = new Label();
			    lblPatlaWt = new Label();
			    lblSarnaWt = new Label();
			    lblSarnaBags = new Label();
			    lblPatlaBags = new Label();
			    lblMotaBags = new Label();
			    lblPaddyMota = new Label();
			    lblPaddyPatla = new Label();
			    lblPaddySarna = new Label();
			    txtSarnaBags = new TextBox();
			    groupBoxDOMillDetails = new GroupBox();
			    ddlPaddy = new ComboBox();
			    label11 = new Label();
			    btnDOSearch = new Button();
			    cmbHamali = new ComboBox();
			    label7 = new Label();
			    txtDOSearch = new TextBox();
			    lblpaddytype = new Label();
			    label5 = new Label();
			    txtTransporterID = new TextBox();
			    label1 = new Label();
			    txtSKID = new TextBox();
			    label15 = new Label();
			    txtIssueTime = new TextBox();
			    txtDODate = new TextBox();
			    lblIssueTime = new Label();
			    lblDODate = new Label();
			    lblDOPaddySarna = new Label();
			    txtAcceptedPaddySarna = new TextBox();
			    lblDOPaddyPatla = new Label();
			    lblDOPaddyMota = new Label();
			    txtAcceptedPaddyPatla = new TextBox();
			    txtAcceptedPaddyMota = new TextBox();
			    lblDOPaddyQty = new Label();
			    txtSKName = new TextBox();
			    cmbDONumber = new ComboBox();
			    lblMillNameTitle = new Label();
			    lblDONumber = new Label();
			    groupBoxIssueNo = new GroupBox();
			    cmbReceiptNo = new ComboBox();
			    label6 = new Label();
			    txtIssueNo = new TextBox();
			    lblIssueNo = new Label();
			    lblHeading = new Label();
			    groupBoxIssuedPaddyDetails = new GroupBox();
			    lblSarnaWtIssued = new Label();
			    lblSarnaBagsIssued = new Label();
			    lblMotaWtIssued = new Label();
			    lblPatlaWtIssued = new Label();
			    lblPatlaBagsIssued = new Label();
			    lblMotaBagsIssued = new Label();
			    txtHasGivenPatlaWt = new TextBox();
			    txtHasGivenSarnaWt = new TextBox();
			    txtHasGivenPatlaBags = new TextBox();
			    lblIssuedPaddyMota = new Label();
			    txtHasGivenMotaWt = new TextBox();
			    lblIssuedPaddyPatla = new Label();
			    lblIssuedPaddySarna = new Label();
			    txtHasGivenMotaBags = new TextBox();
			    txtHasGivenSarnaBags = new TextBox();
			    groupBoxGunnyBags = new GroupBox();
			    label2 = new Label();
			    groupBox2 = new GroupBox();
			    groupBox5 = new GroupBox();
			    dataGridViewNewBags = new DataGridView();
			    BagType = new DataGridViewTextBoxColumn();
			    QtyBags = new DataGridViewTextBoxColumn();
			    BagID = new DataGridViewTextBoxColumn();
			    stknew = new DataGridViewTextBoxColumn();
			    stkcolumnName = new DataGridViewTextBoxColumn();
			    groupBox1 = new GroupBox();
			    dataGridViewoldBags = new DataGridView();
			    BagType1 = new DataGridViewTextBoxColumn();
			    QtyBag1 = new DataGridViewTextBoxColumn();
			    Bag_ID = new DataGridViewTextBoxColumn();
			    stkold = new DataGridViewTextBoxColumn();
			    stkcolumnName1 = new DataGridViewTextBoxColumn();
			    txtOldBags = new TextBox();
			    txtNewBags = new TextBox();
			    lblOldBags = new Label();
			    txtjutePrev3 = new TextBox();
			    label37 = new Label();
			    txtJutePrev2 = new TextBox();
			    label36 = new Label();
			    label16 = new Label();
			    txtJute1617 = new TextBox();
			    label3 = new Label();
			    txtJute1516 = new TextBox();
			    label13 = new Label();
			    label10 = new Label();
			    txtHDPENew = new TextBox();
			    label8 = new Label();
			    label9 = new Label();
			    txtHDPEBags = new TextBox();
			    txtPDSBags = new TextBox();
			    lblPDS = new Label();
			    txtJUTEOLDBags = new TextBox();
			    lblJUTEOLD = new Label();
			    txtJute1314 = new TextBox();
			    lblNewBags = new Label();
			    label14 = new Label();
			    txtJute1415 = new TextBox();
			    txtJute1213 = new TextBox();
			    lblJUTE = new Label();
			    txtJUTEBags = new TextBox();
			    groupBox3 = new GroupBox();
			    rdSixteenTruckTyre = new RadioButton();
			    rdSixTyreTruck = new RadioButton();
			    rdFourTyreTruck = new RadioButton();
			    rdFourteenTruckTyre = new RadioButton();
			    rdTweleveTruckTyre = new RadioButton();
			    rdTenTruckTyre = new RadioButton();
			    lblNoteBankScroll = new Label();
			    lblNote = new Label();
			    linkRpt = new LinkLabel();
			    groupBoxButtons.SuspendLayout();
			    groupBoxTransportDetails.SuspendLayout();
			    groupBoxIssuingPaddyDetails.SuspendLayout();
			    groupBoxDOMillDetails.SuspendLayout();
			    groupBoxIssueNo.SuspendLayout();
			    groupBoxIssuedPaddyDetails.SuspendLayout();
			    groupBoxGunnyBags.SuspendLayout();
			    groupBox2.SuspendLayout();
			    groupBox5.SuspendLayout();
			    (dataGridViewNewBags as System.ComponentModel.ISupportInitialize).BeginInit();
			    groupBox1.SuspendLayout();
			    (dataGridViewoldBags as System.ComponentModel.ISupportInitialize).BeginInit();
			    groupBox3.SuspendLayout();
			    SuspendLayout();
			    // 
			    // txtMotaBags
			    // 
			    txtMotaBags.Location = new Point(91, 36);
			    txtMotaBags.MaxLength = 7;
			    txtMotaBags.Name = "txtMotaBags";
			    txtMotaBags.ReadOnly = true;
			    txtMotaBags.Size = new Size(58, 23);
			    txtMotaBags.TabIndex = 3;
			    txtMotaBags.Text = "0";
			    txtMotaBags.KeyPress += new KeyPressEventHandler(txtMotaBags_KeyPress);
			    txtMotaBags.Leave += new EventHandler(txtMotaBags_Leave);
			    // 
			    // DateOfIssue
			    // 
			    DateOfIssue.CustomFormat = "dd/MM/yyyy";
			    DateOfIssue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    DateOfIssue.Format = DateTimePickerFormat.Custom;
			    DateOfIssue.Location = new Point(741, 16);
			    DateOfIssue.Name = "DateOfIssue";
			    DateOfIssue.Size = new Size(105, 23);
			    DateOfIssue.TabIndex = 18;
			    DateOfIssue.CloseUp += new EventHandler(DateOfIssue_CloseUp);
			    // 
			    // btnClose
			    // 
			    btnClose.DialogResult = DialogResult.Cancel;
			    btnClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    btnClose.Location = new Point(582, 10);
			    btnClose.Name = "btnClose";
			    btnClose.Size = new Size(127, 42);
			    btnClose.TabIndex = 21;
			    btnClose.Text = "बंद करें";
			    btnClose.UseVisualStyleBackColor = true;
			    btnClose.Click += new EventHandler(btnClose_Click);
			    // 
			    // btnSave
			    // 
			    btnSave.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    btnSave.Location = new Point(335, 10);
			    btnSave.Name = "btnSave";
			    btnSave.Size = new Size(119, 42);
			    btnSave.TabIndex = 21;
			    btnSave.Text = "सुरक्षित करें";
			    btnSave.UseVisualStyleBackColor = true;
			    btnSave.Click += new EventHandler(btnSave_Click);
			    // 
			    // txtTruckOwnerName
			    // 
			    txtTruckOwnerName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtTruckOwnerName.Location = new Point(578, 39);
			    txtTruckOwnerName.MaxLength = 100;
			    txtTruckOwnerName.Name = "txtTruckOwnerName";
			    txtTruckOwnerName.Size = new Size(188, 23);
			    txtTruckOwnerName.TabIndex = 20;
			    txtTruckOwnerName.KeyPress += new KeyPressEventHandler(txtTruckOwnerName_KeyPress);
			    // 
			    // lblDateOfIssue
			    // 
			    lblDateOfIssue.AutoSize = true;
			    lblDateOfIssue.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblDateOfIssue.Location = new Point(623, 21);
			    lblDateOfIssue.Name = "lblDateOfIssue";
			    lblDateOfIssue.Size = new Size(103, 13);
			    lblDateOfIssue.TabIndex = 17;
			    lblDateOfIssue.Text = "धान प्रदाय का दिनांक:";
			    // 
			    // txtPatlaBags
			    // 
			    txtPatlaBags.Location = new Point(369, 36);
			    txtPatlaBags.MaxLength = 7;
			    txtPatlaBags.Name = "txtPatlaBags";
			    txtPatlaBags.ReadOnly = true;
			    txtPatlaBags.Size = new Size(63, 23);
			    txtPatlaBags.TabIndex = 5;
			    txtPatlaBags.Text = "0";
			    txtPatlaBags.KeyPress += new KeyPressEventHandler(txtPatlaBags_KeyPress);
			    txtPatlaBags.Leave += new EventHandler(txtPatlaBags_Leave);
			    // 
			    // txtPatlaWt
			    // 
			    txtPatlaWt.Location = new Point(456, 36);
			    txtPatlaWt.Name = "txtPatlaWt";
			    txtPatlaWt.Size = new Size(75, 23);
			    txtPatlaWt.TabIndex = 6;
			    txtPatlaWt.Text = "0.00";
			    txtPatlaWt.KeyPress += new KeyPressEventHandler(txtPatlaWt_KeyPress);
			    txtPatlaWt.Leave += new EventHandler(txtPatlaWt_Leave);
			    // 
			    // txtSarnaWt
			    // 
			    txtSarnaWt.Location = new Point(702, 36);
			    txtSarnaWt.Name = "txtSarnaWt";
			    txtSarnaWt.Size = new Size(67, 23);
			    txtSarnaWt.TabIndex = 8;
			    txtSarnaWt.Text = "0.00";
			    txtSarnaWt.KeyPress += new KeyPressEventHandler(txtSarnaWt_KeyPress);
			    txtSarnaWt.Leave += new EventHandler(txtSarnaWt_Leave);
			    // 
			    // txtMotaWt
			    // 
			    txtMotaWt.Location = new Point(184, 36);
			    txtMotaWt.Name = "txtMotaWt";
			    txtMotaWt.Size = new Size(71, 23);
			    txtMotaWt.TabIndex = 4;
			    txtMotaWt.Text = "0.00";
			    txtMotaWt.TextChanged += new EventHandler(txtMotaWt_TextChanged);
			    txtMotaWt.KeyPress += new KeyPressEventHandler(txtMotaWt_KeyPress);
			    txtMotaWt.Leave += new EventHandler(txtMotaWt_Leave);
			    // 
			    // groupBoxButtons
			    // 
			    groupBoxButtons.Controls.Add(btnNew);
			    groupBoxButtons.Controls.Add(btnClose);
			    groupBoxButtons.Controls.Add(btnSave);
			    groupBoxButtons.Location = new Point(51, 748);
			    groupBoxButtons.Name = "groupBoxButtons";
			    groupBoxButtons.Size = new Size(781, 58);
			    groupBoxButtons.TabIndex = 35;
			    groupBoxButtons.TabStop = false;
			    // 
			    // btnNew
			    // 
			    btnNew.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    btnNew.Location = new Point(92, 8);
			    btnNew.Name = "btnNew";
			    btnNew.Size = new Size(108, 40);
			    btnNew.TabIndex = 0;
			    btnNew.Text = "नया ";
			    btnNew.UseVisualStyleBackColor = true;
			    btnNew.Click += new EventHandler(btnNew_Click);
			    // 
			    // txtTruckNo
			    // 
			    txtTruckNo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtTruckNo.Location = new Point(578, 12);
			    txtTruckNo.MaxLength = 50;
			    txtTruckNo.Name = "txtTruckNo";
			    txtTruckNo.ReadOnly = true;
			    txtTruckNo.Size = new Size(188, 23);
			    txtTruckNo.TabIndex = 18;
			    txtTruckNo.KeyPress += new KeyPressEventHandler(txtTruckNo_KeyPress);
			    // 
			    // txtJuteMillBags
			    // 
			    txtJuteMillBags.Font = new Font("Microsoft Sans Serif", 10F);
			    txtJuteMillBags.Location = new Point(28, 605);
			    txtJuteMillBags.MaxLength = 7;
			    txtJuteMillBags.Name = "txtJuteMillBags";
			    txtJuteMillBags.Size = new Size(48, 23);
			    txtJuteMillBags.TabIndex = 24;
			    txtJuteMillBags.Text = "0";
			    txtJuteMillBags.Visible = false;
			    txtJuteMillBags.KeyPress += new KeyPressEventHandler(txtJuteMillBags_KeyPress);
			    txtJuteMillBags.Leave += new EventHandler(txtJuteMillBags_Leave);
			    // 
			    // label4
			    // 
			    label4.AutoSize = true;
			    label4.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label4.ForeColor = Color.Blue;
			    label4.Location = new Point(2, 605);
			    label4.Name = "label4";
			    label4.Size = new Size(99, 13);
			    label4.TabIndex = 25;
			    label4.Text = "मिलर पुराना बारदाने :";
			    label4.Visible = false;
			    // 
			    // lblHDPE
			    // 
			    lblHDPE.AutoSize = true;
			    lblHDPE.Font = new Font("Microsoft Sans Serif", 8F);
			    lblHDPE.ForeColor = Color.Blue;
			    lblHDPE.Location = new Point(19, 601);
			    lblHDPE.Name = "lblHDPE";
			    lblHDPE.Size = new Size(60, 13);
			    lblHDPE.TabIndex = 19;
			    lblHDPE.Text = "किसान का :";
			    lblHDPE.Visible = false;
			    // 
			    // groupBoxTransportDetails
			    // 
			    groupBoxTransportDetails.Controls.Add(txtTruck4);
			    groupBoxTransportDetails.Controls.Add(txtTruck3);
			    groupBoxTransportDetails.Controls.Add(txtTruck2);
			    groupBoxTransportDetails.Controls.Add(txtTruckNo);
			    groupBoxTransportDetails.Controls.Add(txtTruck1);
			    groupBoxTransportDetails.Controls.Add(lblTruckNo);
			    groupBoxTransportDetails.Controls.Add(lblTransporterName);
			    groupBoxTransportDetails.Controls.Add(lblDriverName);
			    groupBoxTransportDetails.Controls.Add(lblTruckOwner);
			    groupBoxTransportDetails.Controls.Add(txtTransporterName);
			    groupBoxTransportDetails.Controls.Add(txtDriverName);
			    groupBoxTransportDetails.Controls.Add(txtTruckOwnerName);
			    groupBoxTransportDetails.Location = new Point(51, 681);
			    groupBoxTransportDetails.Name = "groupBoxTransportDetails";
			    groupBoxTransportDetails.Size = new Size(781, 66);
			    groupBoxTransportDetails.TabIndex = 34;
			    groupBoxTransportDetails.TabStop = false;
			    // 
			    // txtTruck4
			    // 
			    txtTruck4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtTruck4.Location = new Point(715, 11);
			    txtTruck4.MaxLength = 4;
			    txtTruck4.Name = "txtTruck4";
			    txtTruck4.Size = new Size(51, 23);
			    txtTruck4.TabIndex = 29;
			    txtTruck4.Visible = false;
			    txtTruck4.KeyPress += new KeyPressEventHandler(txtTruck4_KeyPress);
			    txtTruck4.Leave += new EventHandler(txtTruck4_Leave);
			    // 
			    // txtTruck3
			    // 
			    txtTruck3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtTruck3.Location = new Point(671, 12);
			    txtTruck3.MaxLength = 2;
			    txtTruck3.Name = "txtTruck3";
			    txtTruck3.Size = new Size(38, 23);
			    txtTruck3.TabIndex = 28;
			    txtTruck3.Visible = false;
			    txtTruck3.KeyPress += new KeyPressEventHandler(txtTruck3_KeyPress);
			    txtTruck3.Leave += new EventHandler(txtTruck3_Leave);
			    // 
			    // txtTruck2
			    // 
			    txtTruck2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtTruck2.Location = new Point(625, 12);
			    txtTruck2.MaxLength = 2;
			    txtTruck2.Name = "txtTruck2";
			    txtTruck2.Size = new Size(38, 23);
			    txtTruck2.TabIndex = 27;
			    txtTruck2.Visible = false;
			    txtTruck2.KeyPress += new KeyPressEventHandler(txtTruck2_KeyPress);
			    txtTruck2.Leave += new EventHandler(txtTruck2_Leave);
			    // 
			    // txtTruck1
			    // 
			    txtTruck1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtTruck1.Location = new Point(578, 13);
			    txtTruck1.MaxLength = 2;
			    txtTruck1.Name = "txtTruck1";
			    txtTruck1.Size = new Size(38, 23);
			    txtTruck1.TabIndex = 26;
			    txtTruck1.Visible = false;
			    txtTruck1.KeyPress += new KeyPressEventHandler(txtTruck1_KeyPress);
			    txtTruck1.Leave += new EventHandler(txtTruck1_Leave);
			    // 
			    // lblTruckNo
			    // 
			    lblTruckNo.AutoSize = true;
			    lblTruckNo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblTruckNo.Location = new Point(438, 15);
			    lblTruckNo.Name = "lblTruckNo";
			    lblTruckNo.Size = new Size(49, 16);
			    lblTruckNo.TabIndex = 10;
			    lblTruckNo.Text = "ट्रक क्रमांक:";
			    // 
			    // lblTransporterName
			    // 
			    lblTransporterName.AutoSize = true;
			    lblTransporterName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblTransporterName.Location = new Point(18, 16);
			    lblTransporterName.Name = "lblTransporterName";
			    lblTransporterName.Size = new Size(66, 16);
			    lblTransporterName.TabIndex = 11;
			    lblTransporterName.Text = "ट्रांसपोर्टर का नाम:";
			    // 
			    // lblDriverName
			    // 
			    lblDriverName.AutoSize = true;
			    lblDriverName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblDriverName.Location = new Point(16, 41);
			    lblDriverName.Name = "lblDriverName";
			    lblDriverName.Size = new Size(59, 16);
			    lblDriverName.TabIndex = 12;
			    lblDriverName.Text = "ड्राइवर का नाम:";
			    // 
			    // lblTruckOwner
			    // 
			    lblTruckOwner.AutoSize = true;
			    lblTruckOwner.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblTruckOwner.Location = new Point(437, 41);
			    lblTruckOwner.Name = "lblTruckOwner";
			    lblTruckOwner.Size = new Size(76, 16);
			    lblTruckOwner.TabIndex = 13;
			    lblTruckOwner.Text = "ट्रक मालिक का नाम:";
			    // 
			    // txtTransporterName
			    // 
			    txtTransporterName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtTransporterName.Location = new Point(136, 11);
			    txtTransporterName.MaxLength = 100;
			    txtTransporterName.Name = "txtTransporterName";
			    txtTransporterName.ReadOnly = true;
			    txtTransporterName.Size = new Size(268, 23);
			    txtTransporterName.TabIndex = 13;
			    txtTransporterName.Enter += new EventHandler(txtTransporterName_Enter);
			    // 
			    // txtDriverName
			    // 
			    txtDriverName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtDriverName.Location = new Point(135, 39);
			    txtDriverName.MaxLength = 100;
			    txtDriverName.Name = "txtDriverName";
			    txtDriverName.ReadOnly = true;
			    txtDriverName.Size = new Size(188, 23);
			    txtDriverName.TabIndex = 19;
			    txtDriverName.KeyPress += new KeyPressEventHandler(txtDriverName_KeyPress);
			    // 
			    // groupBoxIssuingPaddyDetails
			    // 
			    groupBoxIssuingPaddyDetails.Controls.Add(lblMotaWt);
			    groupBoxIssuingPaddyDetails.Controls.Add(lblPatlaWt);
			    groupBoxIssuingPaddyDetails.Controls.Add(lblSarnaWt);
			    groupBoxIssuingPaddyDetails.Controls.Add(lblSarnaBags);
			    groupBoxIssuingPaddyDetails.Controls.Add(lblPatlaBags);
			    groupBoxIssuingPaddyDetails.Controls.Add(lblMotaBags);
			    groupBoxIssuingPaddyDetails.Controls.Add(txtPatlaWt);
			    groupBoxIssuingPaddyDetails.Controls.Add(txtSarnaWt);
			    groupBoxIssuingPaddyDetails.Controls.Add(txtPatlaBags);
			    groupBoxIssuingPaddyDetails.Controls.Add(lblPaddyMota);
			    groupBoxIssuingPaddyDetails.Controls.Add(txtMotaWt);
			    groupBoxIssuingPaddyDetails.Controls.Add(lblPaddyPatla);
			    groupBoxIssuingPaddyDetails.Controls.Add(lblPaddySarna);
			    groupBoxIssuingPaddyDetails.Controls.Add(txtMotaBags);
			    groupBoxIssuingPaddyDetails.Controls.Add(txtSarnaBags);
			    groupBoxIssuingPaddyDetails.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    groupBoxIssuingPaddyDetails.ForeColor = Color.Red;
			    groupBoxIssuingPaddyDetails.Location = new Point(51, 356);
			    groupBoxIssuingPaddyDetails.Name = "groupBoxIssuingPaddyDetails";
			    groupBoxIssuingPaddyDetails.Size = new Size(781, 73);
			    groupBoxIssuingPaddyDetails.TabIndex = 31;
			    groupBoxIssuingPaddyDetails.TabStop = false;
			    groupBoxIssuingPaddyDetails.Text = "ट्रांसपोर्टर डिलीवरी आर्डर के विरूद्ध अभी दिया जा रहा धान का विवरण  ( वजन क्विंटल में  )";
			    // 
			    // lblMotaWt
			    // 
			    lblMotaWt.AutoSize = true;
			    lblMotaWt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblMotaWt.ForeColor = Color.Blue;
			    lblMotaWt.Location = new Point(192, 16);
			    lblMotaWt.Name = "lblMotaWt";
			    lblMotaWt.Size = new Size(25, 16);
			    lblMotaWt.TabIndex = 39;
			    lblMotaWt.Text = "वजन";
			    // 
			    // lblPatlaWt
			    // 
			    lblPatlaWt.AutoSize = true;
			    lblPatlaWt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblPatlaWt.ForeColor = Color.Blue;
			    lblPatlaWt.Location = new Point(469, 16);
			    lblPatlaWt.Name = "lblPatlaWt";
			    lblPatlaWt.Size = new Size(25, 16);
			    lblPatlaWt.TabIndex = 38;
			    lblPatlaWt.Text = "वजन";
			    // 
			    // lblSarnaWt
			    // 
			    lblSarnaWt.AutoSize = true;
			    lblSarnaWt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblSarnaWt.ForeColor = Color.Blue;
			    lblSarnaWt.Location = new Point(716, 16);
			    lblSarnaWt.Name = "lblSarnaWt";
			    lblSarnaWt.Size = new Size(25, 16);
			    lblSarnaWt.TabIndex = 13;
			    lblSarnaWt.Text = "वजन";
			    // 
			    // lblSarnaBags
			    // 
			    lblSarnaBags.AutoSize = true;
			    lblSarnaBags.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblSarnaBags.ForeColor = Color.Blue;
			    lblSarnaBags.Location = new Point(644, 16);
			    lblSarnaBags.Name = "lblSarnaBags";
			    lblSarnaBags.Size = new Size(20, 16);
			    lblSarnaBags.TabIndex = 12;
			    lblSarnaBags.Text = "बोरे";
			    // 
			    // lblPatlaBags
			    // 
			    lblPatlaBags.AutoSize = true;
			    lblPatlaBags.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblPatlaBags.ForeColor = Color.Blue;
			    lblPatlaBags.Location = new Point(391, 16);
			    lblPatlaBags.Name = "lblPatlaBags";
			    lblPatlaBags.Size = new Size(20, 16);
			    lblPatlaBags.TabIndex = 11;
			    lblPatlaBags.Text = "बोरे";
			    // 
			    // lblMotaBags
			    // 
			    lblMotaBags.AutoSize = true;
			    lblMotaBags.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblMotaBags.ForeColor = Color.Blue;
			    lblMotaBags.Location = new Point(102, 16);
			    lblMotaBags.Name = "lblMotaBags";
			    lblMotaBags.Size = new Size(20, 16);
			    lblMotaBags.TabIndex = 10;
			    lblMotaBags.Text = "बोरे";
			    // 
			    // lblPaddyMota
			    // 
			    lblPaddyMota.AutoSize = true;
			    lblPaddyMota.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblPaddyMota.ForeColor = Color.Blue;
			    lblPaddyMota.Location = new Point(20, 39);
			    lblPaddyMota.Name = "lblPaddyMota";
			    lblPaddyMota.Size = new Size(42, 16);
			    lblPaddyMota.TabIndex = 7;
			    lblPaddyMota.Text = "धान मोटा :";
			    // 
			    // lblPaddyPatla
			    // 
			    lblPaddyPatla.AutoSize = true;
			    lblPaddyPatla.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblPaddyPatla.ForeColor = Color.Blue;
			    lblPaddyPatla.Location = new Point(300, 39);
			    lblPaddyPatla.Name = "lblPaddyPatla";
			    lblPaddyPatla.Size = new Size(46, 16);
			    lblPaddyPatla.TabIndex = 8;
			    lblPaddyPatla.Text = "धान पतला :";
			    // 
			    // lblPaddySarna
			    // 
			    lblPaddySarna.AutoSize = true;
			    lblPaddySarna.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblPaddySarna.ForeColor = Color.Blue;
			    lblPaddySarna.Location = new Point(553, 39);
			    lblPaddySarna.Name = "lblPaddySarna";
			    lblPaddySarna.Size = new Size(44, 16);
			    lblPaddySarna.TabIndex = 9;
			    lblPaddySarna.Text = "धान सरना :";
			    // 
			    // txtSarnaBags
			    // 
			    txtSarnaBags.Location = new Point(618, 36);
			    txtSarnaBags.MaxLength = 7;
			    txtSarnaBags.Name = "txtSarnaBags";
			    txtSarnaBags.ReadOnly = true;
			    txtSarnaBags.Size = new Size(63, 23);
			    txtSarnaBags.TabIndex = 7;
			    txtSarnaBags.Text = "0";
			    txtSarnaBags.KeyPress += new KeyPressEventHandler(txtSarnaBags_KeyPress);
			    txtSarnaBags.Leave += new EventHandler(txtSarnaBags_Leave);
			    // 
			    // groupBoxDOMillDetails
			    // 
			    groupBoxDOMillDetails.Controls.Add(ddlPaddy);
			    groupBoxDOMillDetails.Controls.Add(label11);
			    groupBoxDOMillDetails.Controls.Add(btnDOSearch);
			    groupBoxDOMillDetails.Controls.Add(cmbHamali);
			    groupBoxDOMillDetails.Controls.Add(label7);
			    groupBoxDOMillDetails.Controls.Add(txtDOSearch);
			    groupBoxDOMillDetails.Controls.Add(lblpaddytype);
			    groupBoxDOMillDetails.Controls.Add(label5);
			    groupBoxDOMillDetails.Controls.Add(txtTransporterID);
			    groupBoxDOMillDetails.Controls.Add(label1);
			    groupBoxDOMillDetails.Controls.Add(txtSKID);
			    groupBoxDOMillDetails.Controls.Add(label15);
			    groupBoxDOMillDetails.Controls.Add(txtIssueTime);
			    groupBoxDOMillDetails.Controls.Add(txtDODate);
			    groupBoxDOMillDetails.Controls.Add(lblIssueTime);
			    groupBoxDOMillDetails.Controls.Add(lblDODate);
			    groupBoxDOMillDetails.Controls.Add(lblDOPaddySarna);
			    groupBoxDOMillDetails.Controls.Add(txtAcceptedPaddySarna);
			    groupBoxDOMillDetails.Controls.Add(lblDOPaddyPatla);
			    groupBoxDOMillDetails.Controls.Add(lblDOPaddyMota);
			    groupBoxDOMillDetails.Controls.Add(txtAcceptedPaddyPatla);
			    groupBoxDOMillDetails.Controls.Add(txtAcceptedPaddyMota);
			    groupBoxDOMillDetails.Controls.Add(lblDOPaddyQty);
			    groupBoxDOMillDetails.Controls.Add(txtSKName);
			    groupBoxDOMillDetails.Controls.Add(cmbDONumber);
			    groupBoxDOMillDetails.Controls.Add(lblMillNameTitle);
			    groupBoxDOMillDetails.Controls.Add(lblDONumber);
			    groupBoxDOMillDetails.Location = new Point(14, 90);
			    groupBoxDOMillDetails.Name = "groupBoxDOMillDetails";
			    groupBoxDOMillDetails.Size = new Size(906, 186);
			    groupBoxDOMillDetails.TabIndex = 30;
			    groupBoxDOMillDetails.TabStop = false;
			    // 
			    // ddlPaddy
			    // 
			    ddlPaddy.DropDownStyle = ComboBoxStyle.DropDownList;
			    ddlPaddy.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			    ddlPaddy.FormattingEnabled = true;
			    ddlPaddy.Items.AddRange(new object[] { "--चुनिये--", "ट्रांसपोर्टर द्वारा", "सोसाइटी द्वारा" });
			    ddlPaddy.Location = new Point(696, 137);
			    ddlPaddy.Name = "ddlPaddy";
			    ddlPaddy.Size = new Size(193, 28);
			    ddlPaddy.TabIndex = 99;
			    ddlPaddy.Visible = false;
			    // 
			    // label11
			    // 
			    label11.AutoSize = true;
			    label11.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    label11.ForeColor = Color.Red;
			    label11.Location = new Point(693, 118);
			    label11.Name = "label11";
			    label11.Size = new Size(198, 13);
			    label11.TabIndex = 98;
			    label11.Text = "उप किस्म का प्रकार  (शेष मात्रा क्विंटल में) :";
			    label11.Visible = false;
			    // 
			    // btnDOSearch
			    // 
			    btnDOSearch.Enabled = false;
			    btnDOSearch.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			    btnDOSearch.Location = new Point(688, 8);
			    btnDOSearch.Name = "btnDOSearch";
			    btnDOSearch.Size = new Size(127, 32);
			    btnDOSearch.TabIndex = 97;
			    btnDOSearch.Text = "जानकारी प्राप्त करें";
			    btnDOSearch.UseVisualStyleBackColor = true;
			    btnDOSearch.Visible = false;
			    btnDOSearch.Click += new EventHandler(btnDOSearch_Click);
			    // 
			    // cmbHamali
			    // 
			    cmbHamali.DropDownStyle = ComboBoxStyle.DropDownList;
			    cmbHamali.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    cmbHamali.FormattingEnabled = true;
			    cmbHamali.Items.AddRange(new object[] { "--चुनिये--", "ट्रांसपोर्टर द्वारा", "सोसाइटी द्वारा" });
			    cmbHamali.Location = new Point(556, 137);
			    cmbHamali.Name = "cmbHamali";
			    cmbHamali.Size = new Size(119, 24);
			    cmbHamali.TabIndex = 80;
			    // 
			    // label7
			    // 
			    label7.AutoSize = true;
			    label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label7.Location = new Point(569, 118);
			    label7.Name = "label7";
			    label7.Size = new Size(64, 16);
			    label7.TabIndex = 79;
			    label7.Text = "हमाली व्यवस्था  : ";
			    // 
			    // txtDOSearch
			    // 
			    txtDOSearch.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtDOSearch.Location = new Point(199, 13);
			    txtDOSearch.MaxLength = 15;
			    txtDOSearch.Name = "txtDOSearch";
			    txtDOSearch.ReadOnly = true;
			    txtDOSearch.Size = new Size(184, 26);
			    txtDOSearch.TabIndex = 96;
			    // 
			    // lblpaddytype
			    // 
			    lblpaddytype.AutoSize = true;
			    lblpaddytype.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    lblpaddytype.ForeColor = Color.Green;
			    lblpaddytype.Location = new Point(716, 72);
			    lblpaddytype.Margin = new Padding(4, 0, 4, 0);
			    lblpaddytype.Name = "lblpaddytype";
			    lblpaddytype.Size = new Size(0, 17);
			    lblpaddytype.TabIndex = 74;
			    // 
			    // label5
			    // 
			    label5.AutoSize = true;
			    label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    label5.ForeColor = Color.Fuchsia;
			    label5.Location = new Point(730, 48);
			    label5.Margin = new Padding(4, 0, 4, 0);
			    label5.Name = "label5";
			    label5.Size = new Size(71, 16);
			    label5.TabIndex = 73;
			    label5.Text = "किस्म का प्रकार :";
			    // 
			    // txtTransporterID
			    // 
			    txtTransporterID.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtTransporterID.Location = new Point(510, 43);
			    txtTransporterID.Name = "txtTransporterID";
			    txtTransporterID.ReadOnly = true;
			    txtTransporterID.Size = new Size(183, 23);
			    txtTransporterID.TabIndex = 72;
			    txtTransporterID.TabStop = false;
			    // 
			    // label1
			    // 
			    label1.AutoSize = true;
			    label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label1.Location = new Point(412, 48);
			    label1.Name = "label1";
			    label1.Size = new Size(65, 16);
			    label1.TabIndex = 17;
			    label1.Text = "ट्रांसपोर्टर क्रमांक:";
			    // 
			    // txtSKID
			    // 
			    txtSKID.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    txtSKID.Location = new Point(200, 75);
			    txtSKID.Margin = new Padding(4);
			    txtSKID.Name = "txtSKID";
			    txtSKID.ReadOnly = true;
			    txtSKID.Size = new Size(172, 23);
			    txtSKID.TabIndex = 71;
			    txtSKID.TabStop = false;
			    // 
			    // label15
			    // 
			    label15.AutoSize = true;
			    label15.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label15.ForeColor = Color.Blue;
			    label15.Location = new Point(16, 73);
			    label15.Name = "label15";
			    label15.Size = new Size(80, 16);
			    label15.TabIndex = 70;
			    label15.Text = "संग्रहण केन्द्र क्रमांक :";
			    // 
			    // txtIssueTime
			    // 
			    txtIssueTime.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    txtIssueTime.Location = new Point(510, 73);
			    txtIssueTime.Margin = new Padding(4);
			    txtIssueTime.MaxLength = 8;
			    txtIssueTime.Name = "txtIssueTime";
			    txtIssueTime.ReadOnly = true;
			    txtIssueTime.Size = new Size(183, 23);
			    txtIssueTime.TabIndex = 69;
			    txtIssueTime.TabStop = false;
			    // 
			    // txtDODate
			    // 
			    txtDODate.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			    txtDODate.Location = new Point(510, 13);
			    txtDODate.Name = "txtDODate";
			    txtDODate.ReadOnly = true;
			    txtDODate.Size = new Size(110, 23);
			    txtDODate.TabIndex = 68;
			    txtDODate.TabStop = false;
			    // 
			    // lblIssueTime
			    // 
			    lblIssueTime.AutoSize = true;
			    lblIssueTime.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblIssueTime.ForeColor = Color.Blue;
			    lblIssueTime.Location = new Point(412, 75);
			    lblIssueTime.Margin = new Padding(4, 0, 4, 0);
			    lblIssueTime.Name = "lblIssueTime";
			    lblIssueTime.Size = new Size(47, 16);
			    lblIssueTime.TabIndex = 68;
			    lblIssueTime.Text = "जारी समय :";
			    // 
			    // lblDODate
			    // 
			    lblDODate.AutoSize = true;
			    lblDODate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblDODate.Location = new Point(412, 16);
			    lblDODate.Name = "lblDODate";
			    lblDODate.Size = new Size(57, 16);
			    lblDODate.TabIndex = 67;
			    lblDODate.Text = "डी ओ दिनाँक :";
			    // 
			    // lblDOPaddySarna
			    // 
			    lblDOPaddySarna.AutoSize = true;
			    lblDOPaddySarna.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblDOPaddySarna.Location = new Point(388, 139);
			    lblDOPaddySarna.Name = "lblDOPaddySarna";
			    lblDOPaddySarna.Size = new Size(44, 16);
			    lblDOPaddySarna.TabIndex = 61;
			    lblDOPaddySarna.Text = "धान सरना :";
			    // 
			    // txtAcceptedPaddySarna
			    // 
			    txtAcceptedPaddySarna.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    txtAcceptedPaddySarna.Location = new Point(460, 136);
			    txtAcceptedPaddySarna.Name = "txtAcceptedPaddySarna";
			    txtAcceptedPaddySarna.ReadOnly = true;
			    txtAcceptedPaddySarna.Size = new Size(77, 26);
			    txtAcceptedPaddySarna.TabIndex = 60;
			    txtAcceptedPaddySarna.TabStop = false;
			    txtAcceptedPaddySarna.Text = "0.00";
			    // 
			    // lblDOPaddyPatla
			    // 
			    lblDOPaddyPatla.AutoSize = true;
			    lblDOPaddyPatla.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblDOPaddyPatla.Location = new Point(216, 140);
			    lblDOPaddyPatla.Name = "lblDOPaddyPatla";
			    lblDOPaddyPatla.Size = new Size(46, 16);
			    lblDOPaddyPatla.TabIndex = 59;
			    lblDOPaddyPatla.Text = "धान पतला :";
			    // 
			    // lblDOPaddyMota
			    // 
			    lblDOPaddyMota.AutoSize = true;
			    lblDOPaddyMota.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblDOPaddyMota.Location = new Point(17, 140);
			    lblDOPaddyMota.Name = "lblDOPaddyMota";
			    lblDOPaddyMota.Size = new Size(46, 16);
			    lblDOPaddyMota.TabIndex = 57;
			    lblDOPaddyMota.Text = "धान मोटा :  ";
			    // 
			    // txtAcceptedPaddyPatla
			    // 
			    txtAcceptedPaddyPatla.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    txtAcceptedPaddyPatla.Location = new Point(288, 136);
			    txtAcceptedPaddyPatla.Name = "txtAcceptedPaddyPatla";
			    txtAcceptedPaddyPatla.ReadOnly = true;
			    txtAcceptedPaddyPatla.Size = new Size(77, 26);
			    txtAcceptedPaddyPatla.TabIndex = 58;
			    txtAcceptedPaddyPatla.TabStop = false;
			    txtAcceptedPaddyPatla.Text = "0.00";
			    // 
			    // txtAcceptedPaddyMota
			    // 
			    txtAcceptedPaddyMota.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    txtAcceptedPaddyMota.Location = new Point(93, 136);
			    txtAcceptedPaddyMota.Name = "txtAcceptedPaddyMota";
			    txtAcceptedPaddyMota.ReadOnly = true;
			    txtAcceptedPaddyMota.Size = new Size(77, 26);
			    txtAcceptedPaddyMota.TabIndex = 56;
			    txtAcceptedPaddyMota.TabStop = false;
			    txtAcceptedPaddyMota.Text = "0.00";
			    // 
			    // lblDOPaddyQty
			    // 
			    lblDOPaddyQty.AutoSize = true;
			    lblDOPaddyQty.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblDOPaddyQty.ForeColor = Color.Red;
			    lblDOPaddyQty.Location = new Point(10, 99);
			    lblDOPaddyQty.Name = "lblDOPaddyQty";
			    lblDOPaddyQty.Size = new Size(282, 17);
			    lblDOPaddyQty.TabIndex = 55;
			    lblDOPaddyQty.Text = "ट्रांसपोर्टर डिलीवरी आर्डर में धान की मात्रा ( वजन क्विंटल में  )";
			    // 
			    // txtSKName
			    // 
			    txtSKName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtSKName.Location = new Point(199, 45);
			    txtSKName.Name = "txtSKName";
			    txtSKName.ReadOnly = true;
			    txtSKName.Size = new Size(173, 23);
			    txtSKName.TabIndex = 5;
			    txtSKName.TabStop = false;
			    // 
			    // cmbDONumber
			    // 
			    cmbDONumber.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			    cmbDONumber.AutoCompleteSource = AutoCompleteSource.ListItems;
			    cmbDONumber.DropDownStyle = ComboBoxStyle.DropDownList;
			    cmbDONumber.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    cmbDONumber.FormattingEnabled = true;
			    cmbDONumber.Location = new Point(197, 13);
			    cmbDONumber.Name = "cmbDONumber";
			    cmbDONumber.Size = new Size(184, 24);
			    cmbDONumber.TabIndex = 1;
			    cmbDONumber.SelectionChangeCommitted += new EventHandler(cmbDONumber_SelectionChangeCommitted);
			    // 
			    // lblMillNameTitle
			    // 
			    lblMillNameTitle.AutoSize = true;
			    lblMillNameTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblMillNameTitle.Location = new Point(12, 42);
			    lblMillNameTitle.Name = "lblMillNameTitle";
			    lblMillNameTitle.Size = new Size(81, 16);
			    lblMillNameTitle.TabIndex = 3;
			    lblMillNameTitle.Text = "संग्रहण केन्द्र का नाम :";
			    // 
			    // lblDONumber
			    // 
			    lblDONumber.AutoSize = true;
			    lblDONumber.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblDONumber.Location = new Point(10, 13);
			    lblDONumber.Name = "lblDONumber";
			    lblDONumber.Size = new Size(110, 16);
			    lblDONumber.TabIndex = 2;
			    lblDONumber.Text = "ट्रांसपोर्टर डिलिवरी आर्डर नम्बर:";
			    // 
			    // groupBoxIssueNo
			    // 
			    groupBoxIssueNo.Controls.Add(cmbReceiptNo);
			    groupBoxIssueNo.Controls.Add(DateOfIssue);
			    groupBoxIssueNo.Controls.Add(lblDateOfIssue);
			    groupBoxIssueNo.Controls.Add(label6);
			    groupBoxIssueNo.Location = new Point(34, 40);
			    groupBoxIssueNo.Name = "groupBoxIssueNo";
			    groupBoxIssueNo.Size = new Size(862, 51);
			    groupBoxIssueNo.TabIndex = 29;
			    groupBoxIssueNo.TabStop = false;
			    // 
			    // cmbReceiptNo
			    // 
			    cmbReceiptNo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			    cmbReceiptNo.AutoCompleteSource = AutoCompleteSource.ListItems;
			    cmbReceiptNo.DropDownStyle = ComboBoxStyle.DropDownList;
			    cmbReceiptNo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    cmbReceiptNo.ForeColor = Color.Blue;
			    cmbReceiptNo.ImeMode = ImeMode.Off;
			    cmbReceiptNo.Location = new Point(91, 12);
			    cmbReceiptNo.Name = "cmbReceiptNo";
			    cmbReceiptNo.Size = new Size(506, 28);
			    cmbReceiptNo.TabIndex = 191;
			    cmbReceiptNo.SelectionChangeCommitted += new EventHandler(cmbReceiptNo_SelectionChangeCommitted);
			    // 
			    // label6
			    // 
			    label6.AutoSize = true;
			    label6.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label6.Location = new Point(11, 21);
			    label6.Name = "label6";
			    label6.Size = new Size(74, 13);
			    label6.TabIndex = 95;
			    label6.Text = "गेट पास क्रमांक :";
			    // 
			    // txtIssueNo
			    // 
			    txtIssueNo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			    txtIssueNo.Location = new Point(107, 15);
			    txtIssueNo.Name = "txtIssueNo";
			    txtIssueNo.ReadOnly = true;
			    txtIssueNo.Size = new Size(188, 23);
			    txtIssueNo.TabIndex = 1;
			    txtIssueNo.TabStop = false;
			    txtIssueNo.Visible = false;
			    // 
			    // lblIssueNo
			    // 
			    lblIssueNo.AutoSize = true;
			    lblIssueNo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblIssueNo.Location = new Point(48, 19);
			    lblIssueNo.Name = "lblIssueNo";
			    lblIssueNo.Size = new Size(53, 16);
			    lblIssueNo.TabIndex = 1;
			    lblIssueNo.Text = "जारी क्रमांक :";
			    lblIssueNo.Visible = false;
			    // 
			    // lblHeading
			    // 
			    lblHeading.AutoSize = true;
			    lblHeading.BackColor = SystemColors.Control;
			    lblHeading.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblHeading.ForeColor = Color.Blue;
			    lblHeading.Location = new Point(318, 9);
			    lblHeading.Margin = new Padding(4, 0, 4, 0);
			    lblHeading.Name = "lblHeading";
			    lblHeading.Size = new Size(254, 29);
			    lblHeading.TabIndex = 28;
			    lblHeading.Text = "संग्रहण केन्द्र को धान प्रदान करना";
			    // 
			    // groupBoxIssuedPaddyDetails
			    // 
			    groupBoxIssuedPaddyDetails.Controls.Add(lblSarnaWtIssued);
			    groupBoxIssuedPaddyDetails.Controls.Add(lblSarnaBagsIssued);
			    groupBoxIssuedPaddyDetails.Controls.Add(lblMotaWtIssued);
			    groupBoxIssuedPaddyDetails.Controls.Add(lblPatlaWtIssued);
			    groupBoxIssuedPaddyDetails.Controls.Add(lblPatlaBagsIssued);
			    groupBoxIssuedPaddyDetails.Controls.Add(lblMotaBagsIssued);
			    groupBoxIssuedPaddyDetails.Controls.Add(txtHasGivenPatlaWt);
			    groupBoxIssuedPaddyDetails.Controls.Add(txtHasGivenSarnaWt);
			    groupBoxIssuedPaddyDetails.Controls.Add(txtHasGivenPatlaBags);
			    groupBoxIssuedPaddyDetails.Controls.Add(lblIssuedPaddyMota);
			    groupBoxIssuedPaddyDetails.Controls.Add(txtHasGivenMotaWt);
			    groupBoxIssuedPaddyDetails.Controls.Add(lblIssuedPaddyPatla);
			    groupBoxIssuedPaddyDetails.Controls.Add(lblIssuedPaddySarna);
			    groupBoxIssuedPaddyDetails.Controls.Add(txtHasGivenMotaBags);
			    groupBoxIssuedPaddyDetails.Controls.Add(txtHasGivenSarnaBags);
			    groupBoxIssuedPaddyDetails.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    groupBoxIssuedPaddyDetails.ForeColor = Color.Red;
			    groupBoxIssuedPaddyDetails.Location = new Point(51, 277);
			    groupBoxIssuedPaddyDetails.Name = "groupBoxIssuedPaddyDetails";
			    groupBoxIssuedPaddyDetails.Size = new Size(781, 79);
			    groupBoxIssuedPaddyDetails.TabIndex = 34;
			    groupBoxIssuedPaddyDetails.TabStop = false;
			    groupBoxIssuedPaddyDetails.Text = "ट्रांसपोर्टर डिलीवरी आर्डर के विरूद्ध दिया जा चुका धान का विवरण  ( वजन क्विंटल में  )";
			    // 
			    // lblSarnaWtIssued
			    // 
			    lblSarnaWtIssued.AutoSize = true;
			    lblSarnaWtIssued.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblSarnaWtIssued.ForeColor = Color.Blue;
			    lblSarnaWtIssued.Location = new Point(716, 22);
			    lblSarnaWtIssued.Name = "lblSarnaWtIssued";
			    lblSarnaWtIssued.Size = new Size(25, 16);
			    lblSarnaWtIssued.TabIndex = 39;
			    lblSarnaWtIssued.Text = "वजन";
			    // 
			    // lblSarnaBagsIssued
			    // 
			    lblSarnaBagsIssued.AutoSize = true;
			    lblSarnaBagsIssued.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblSarnaBagsIssued.ForeColor = Color.Blue;
			    lblSarnaBagsIssued.Location = new Point(644, 22);
			    lblSarnaBagsIssued.Name = "lblSarnaBagsIssued";
			    lblSarnaBagsIssued.Size = new Size(20, 16);
			    lblSarnaBagsIssued.TabIndex = 38;
			    lblSarnaBagsIssued.Text = "बोरे";
			    // 
			    // lblMotaWtIssued
			    // 
			    lblMotaWtIssued.AutoSize = true;
			    lblMotaWtIssued.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblMotaWtIssued.ForeColor = Color.Blue;
			    lblMotaWtIssued.Location = new Point(192, 22);
			    lblMotaWtIssued.Name = "lblMotaWtIssued";
			    lblMotaWtIssued.Size = new Size(25, 16);
			    lblMotaWtIssued.TabIndex = 43;
			    lblMotaWtIssued.Text = "वजन";
			    // 
			    // lblPatlaWtIssued
			    // 
			    lblPatlaWtIssued.AutoSize = true;
			    lblPatlaWtIssued.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblPatlaWtIssued.ForeColor = Color.Blue;
			    lblPatlaWtIssued.Location = new Point(469, 22);
			    lblPatlaWtIssued.Name = "lblPatlaWtIssued";
			    lblPatlaWtIssued.Size = new Size(25, 16);
			    lblPatlaWtIssued.TabIndex = 42;
			    lblPatlaWtIssued.Text = "वजन";
			    // 
			    // lblPatlaBagsIssued
			    // 
			    lblPatlaBagsIssued.AutoSize = true;
			    lblPatlaBagsIssued.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblPatlaBagsIssued.ForeColor = Color.Blue;
			    lblPatlaBagsIssued.Location = new Point(391, 22);
			    lblPatlaBagsIssued.Name = "lblPatlaBagsIssued";
			    lblPatlaBagsIssued.Size = new Size(20, 16);
			    lblPatlaBagsIssued.TabIndex = 41;
			    lblPatlaBagsIssued.Text = "बोरे";
			    // 
			    // lblMotaBagsIssued
			    // 
			    lblMotaBagsIssued.AutoSize = true;
			    lblMotaBagsIssued.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblMotaBagsIssued.ForeColor = Color.Blue;
			    lblMotaBagsIssued.Location = new Point(102, 22);
			    lblMotaBagsIssued.Name = "lblMotaBagsIssued";
			    lblMotaBagsIssued.Size = new Size(20, 16);
			    lblMotaBagsIssued.TabIndex = 40;
			    lblMotaBagsIssued.Text = "बोरे";
			    // 
			    // txtHasGivenPatlaWt
			    // 
			    txtHasGivenPatlaWt.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    txtHasGivenPatlaWt.Location = new Point(456, 44);
			    txtHasGivenPatlaWt.Name = "txtHasGivenPatlaWt";
			    txtHasGivenPatlaWt.ReadOnly = true;
			    txtHasGivenPatlaWt.Size = new Size(75, 26);
			    txtHasGivenPatlaWt.TabIndex = 20;
			    txtHasGivenPatlaWt.TabStop = false;
			    txtHasGivenPatlaWt.Text = "0.00";
			    // 
			    // txtHasGivenSarnaWt
			    // 
			    txtHasGivenSarnaWt.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    txtHasGivenSarnaWt.Location = new Point(702, 43);
			    txtHasGivenSarnaWt.Name = "txtHasGivenSarnaWt";
			    txtHasGivenSarnaWt.ReadOnly = true;
			    txtHasGivenSarnaWt.Size = new Size(67, 26);
			    txtHasGivenSarnaWt.TabIndex = 21;
			    txtHasGivenSarnaWt.TabStop = false;
			    txtHasGivenSarnaWt.Text = "0.00";
			    // 
			    // txtHasGivenPatlaBags
			    // 
			    txtHasGivenPatlaBags.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    txtHasGivenPatlaBags.Location = new Point(371, 44);
			    txtHasGivenPatlaBags.Name = "txtHasGivenPatlaBags";
			    txtHasGivenPatlaBags.ReadOnly = true;
			    txtHasGivenPatlaBags.Size = new Size(63, 26);
			    txtHasGivenPatlaBags.TabIndex = 8;
			    txtHasGivenPatlaBags.TabStop = false;
			    txtHasGivenPatlaBags.Text = "0";
			    // 
			    // lblIssuedPaddyMota
			    // 
			    lblIssuedPaddyMota.AutoSize = true;
			    lblIssuedPaddyMota.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblIssuedPaddyMota.ForeColor = Color.Blue;
			    lblIssuedPaddyMota.Location = new Point(20, 47);
			    lblIssuedPaddyMota.Name = "lblIssuedPaddyMota";
			    lblIssuedPaddyMota.Size = new Size(42, 16);
			    lblIssuedPaddyMota.TabIndex = 7;
			    lblIssuedPaddyMota.Text = "धान मोटा :";
			    // 
			    // txtHasGivenMotaWt
			    // 
			    txtHasGivenMotaWt.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    txtHasGivenMotaWt.Location = new Point(184, 44);
			    txtHasGivenMotaWt.Name = "txtHasGivenMotaWt";
			    txtHasGivenMotaWt.ReadOnly = true;
			    txtHasGivenMotaWt.Size = new Size(71, 26);
			    txtHasGivenMotaWt.TabIndex = 19;
			    txtHasGivenMotaWt.TabStop = false;
			    txtHasGivenMotaWt.Text = "0.00";
			    // 
			    // lblIssuedPaddyPatla
			    // 
			    lblIssuedPaddyPatla.AutoSize = true;
			    lblIssuedPaddyPatla.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblIssuedPaddyPatla.ForeColor = Color.Blue;
			    lblIssuedPaddyPatla.Location = new Point(300, 47);
			    lblIssuedPaddyPatla.Name = "lblIssuedPaddyPatla";
			    lblIssuedPaddyPatla.Size = new Size(46, 16);
			    lblIssuedPaddyPatla.TabIndex = 8;
			    lblIssuedPaddyPatla.Text = "धान पतला :";
			    // 
			    // lblIssuedPaddySarna
			    // 
			    lblIssuedPaddySarna.AutoSize = true;
			    lblIssuedPaddySarna.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblIssuedPaddySarna.ForeColor = Color.Blue;
			    lblIssuedPaddySarna.Location = new Point(553, 47);
			    lblIssuedPaddySarna.Name = "lblIssuedPaddySarna";
			    lblIssuedPaddySarna.Size = new Size(44, 16);
			    lblIssuedPaddySarna.TabIndex = 9;
			    lblIssuedPaddySarna.Text = "धान सरना :";
			    // 
			    // txtHasGivenMotaBags
			    // 
			    txtHasGivenMotaBags.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    txtHasGivenMotaBags.Location = new Point(91, 44);
			    txtHasGivenMotaBags.Name = "txtHasGivenMotaBags";
			    txtHasGivenMotaBags.ReadOnly = true;
			    txtHasGivenMotaBags.Size = new Size(58, 26);
			    txtHasGivenMotaBags.TabIndex = 7;
			    txtHasGivenMotaBags.TabStop = false;
			    txtHasGivenMotaBags.Text = "0";
			    // 
			    // txtHasGivenSarnaBags
			    // 
			    txtHasGivenSarnaBags.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    txtHasGivenSarnaBags.Location = new Point(618, 44);
			    txtHasGivenSarnaBags.Name = "txtHasGivenSarnaBags";
			    txtHasGivenSarnaBags.ReadOnly = true;
			    txtHasGivenSarnaBags.Size = new Size(63, 26);
			    txtHasGivenSarnaBags.TabIndex = 9;
			    txtHasGivenSarnaBags.TabStop = false;
			    txtHasGivenSarnaBags.Text = "0";
			    // 
			    // groupBoxGunnyBags
			    // 
			    groupBoxGunnyBags.Controls.Add(label2);
			    groupBoxGunnyBags.Controls.Add(groupBox2);
			    groupBoxGunnyBags.Controls.Add(txtOldBags);
			    groupBoxGunnyBags.Controls.Add(txtNewBags);
			    groupBoxGunnyBags.Controls.Add(lblOldBags);
			    groupBoxGunnyBags.Location = new Point(22, 421);
			    groupBoxGunnyBags.Name = "groupBoxGunnyBags";
			    groupBoxGunnyBags.Size = new Size(868, 217);
			    groupBoxGunnyBags.TabIndex = 32;
			    groupBoxGunnyBags.TabStop = false;
			    // 
			    // label2
			    // 
			    label2.AutoSize = true;
			    label2.Font = new Font("Microsoft Sans Serif", 7.4F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label2.Location = new Point(246, 20);
			    label2.Name = "label2";
			    label2.Size = new Size(155, 13);
			    label2.TabIndex = 41;
			    label2.Text = "उपयोग हुए  कुल बारदानों की संख्या : ";
			    // 
			    // groupBox2
			    // 
			    groupBox2.Controls.Add(groupBox5);
			    groupBox2.Controls.Add(groupBox1);
			    groupBox2.ForeColor = Color.Red;
			    groupBox2.Location = new Point(12, 36);
			    groupBox2.Name = "groupBox2";
			    groupBox2.Size = new Size(850, 170);
			    groupBox2.TabIndex = 33;
			    groupBox2.TabStop = false;
			    groupBox2.Text = "उपयोग हुए बारदानों का विवरण : ";
			    // 
			    // groupBox5
			    // 
			    groupBox5.Controls.Add(dataGridViewNewBags);
			    groupBox5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    groupBox5.ForeColor = Color.DarkGreen;
			    groupBox5.Location = new Point(13, 13);
			    groupBox5.Name = "groupBox5";
			    groupBox5.Size = new Size(416, 155);
			    groupBox5.TabIndex = 23;
			    groupBox5.TabStop = false;
			    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 60%:";
			    // 
			    // dataGridViewNewBags
			    // 
			    dataGridViewNewBags.AllowUserToAddRows = false;
			    dataGridViewNewBags.AllowUserToDeleteRows = false;
			    dataGridViewNewBags.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			    dataGridViewNewBags.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			    dataGridViewNewBags.Columns.AddRange(new DataGridViewColumn[] { BagType, QtyBags, BagID, stknew, stkcolumnName });
			    dataGridViewNewBags.Location = new Point(6, 17);
			    dataGridViewNewBags.Name = "dataGridViewNewBags";
			    dataGridViewNewBags.Size = new Size(402, 127);
			    dataGridViewNewBags.TabIndex = 43;
			    dataGridViewNewBags.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewNewBags_CellValueChanged);
			    dataGridViewNewBags.DataError += new DataGridViewDataErrorEventHandler(dataGridViewNewBags_DataError);
			    dataGridViewNewBags.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridViewNewBags_EditingControlShowing);
			    dataGridViewNewBags.KeyPress += new KeyPressEventHandler(dataGridViewNewBags_KeyPress);
			    // 
			    // BagType
			    // 
			    BagType.HeaderText = "बारदाना का प्रकार";
			    BagType.Name = "BagType";
			    BagType.ReadOnly = true;
			    BagType.Width = 150;
			    // 
			    // QtyBags
			    // 
			    QtyBags.HeaderText = "संख्या";
			    QtyBags.Name = "QtyBags";
			    // 
			    // BagID
			    // 
			    BagID.HeaderText = "BagID";
			    BagID.Name = "BagID";
			    BagID.ReadOnly = true;
			    BagID.Visible = false;
			    // 
			    // stknew
			    // 
			    stknew.HeaderText = "स्कंध उपलब्ध";
			    stknew.Name = "stknew";
			    stknew.ReadOnly = true;
			    // 
			    // stkcolumnName
			    // 
			    stkcolumnName.HeaderText = "stkcolumnName";
			    stkcolumnName.Name = "stkcolumnName";
			    stkcolumnName.ReadOnly = true;
			    stkcolumnName.Visible = false;
			    // 
			    // groupBox1
			    // 
			    groupBox1.Controls.Add(dataGridViewoldBags);
			    groupBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    groupBox1.ForeColor = Color.Green;
			    groupBox1.Location = new Point(435, 13);
			    groupBox1.Name = "groupBox1";
			    groupBox1.Size = new Size(415, 152);
			    groupBox1.TabIndex = 26;
			    groupBox1.TabStop = false;
			    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या  40% :";
			    // 
			    // dataGridViewoldBags
			    // 
			    dataGridViewoldBags.AllowUserToAddRows = false;
			    dataGridViewoldBags.AllowUserToDeleteRows = false;
			    dataGridViewoldBags.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			    dataGridViewoldBags.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			    dataGridViewoldBags.Columns.AddRange(new DataGridViewColumn[] { BagType1, QtyBag1, Bag_ID, stkold, stkcolumnName1 });
			    dataGridViewoldBags.Location = new Point(6, 22);
			    dataGridViewoldBags.Name = "dataGridViewoldBags";
			    dataGridViewoldBags.Size = new Size(403, 122);
			    dataGridViewoldBags.TabIndex = 44;
			    dataGridViewoldBags.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewoldBags_CellValueChanged);
			    dataGridViewoldBags.DataError += new DataGridViewDataErrorEventHandler(dataGridViewoldBags_DataError);
			    dataGridViewoldBags.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridViewoldBags_EditingControlShowing);
			    dataGridViewoldBags.KeyPress += new KeyPressEventHandler(dataGridViewoldBags_KeyPress);
			    // 
			    // BagType1
			    // 
			    BagType1.HeaderText = "बारदाना का प्रकार";
			    BagType1.Name = "BagType1";
			    BagType1.ReadOnly = true;
			    BagType1.Width = 150;
			    // 
			    // QtyBag1
			    // 
			    QtyBag1.HeaderText = "संख्या";
			    QtyBag1.Name = "QtyBag1";
			    // 
			    // Bag_ID
			    // 
			    Bag_ID.HeaderText = "Bag_ID";
			    Bag_ID.Name = "Bag_ID";
			    Bag_ID.ReadOnly = true;
			    Bag_ID.Visible = false;
			    // 
			    // stkold
			    // 
			    stkold.HeaderText = "स्कंध उपलब्ध";
			    stkold.Name = "stkold";
			    stkold.ReadOnly = true;
			    // 
			    // stkcolumnName1
			    // 
			    stkcolumnName1.HeaderText = "stkcolumnName";
			    stkcolumnName1.Name = "stkcolumnName1";
			    stkcolumnName1.ReadOnly = true;
			    stkcolumnName1.Visible = false;
			    // 
			    // txtOldBags
			    // 
			    txtOldBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtOldBags.Location = new Point(682, 12);
			    txtOldBags.Name = "txtOldBags";
			    txtOldBags.ReadOnly = true;
			    txtOldBags.Size = new Size(69, 23);
			    txtOldBags.TabIndex = 33;
			    txtOldBags.Text = "0";
			    txtOldBags.Visible = false;
			    txtOldBags.KeyPress += new KeyPressEventHandler(txtBagOld_KeyPress);
			    txtOldBags.Leave += new EventHandler(txtBagOld_Leave);
			    // 
			    // txtNewBags
			    // 
			    txtNewBags.Enabled = false;
			    txtNewBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			    txtNewBags.Location = new Point(437, 14);
			    txtNewBags.Name = "txtNewBags";
			    txtNewBags.ReadOnly = true;
			    txtNewBags.Size = new Size(69, 23);
			    txtNewBags.TabIndex = 40;
			    txtNewBags.TabStop = false;
			    txtNewBags.Text = "0";
			    // 
			    // lblOldBags
			    // 
			    lblOldBags.AutoSize = true;
			    lblOldBags.Enabled = false;
			    lblOldBags.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblOldBags.Location = new Point(-19, 193);
			    lblOldBags.Name = "lblOldBags";
			    lblOldBags.Size = new Size(197, 16);
			    lblOldBags.TabIndex = 39;
			    lblOldBags.Text = "यदि पुराने बारदानें उपयोग किये गये हैं तो उनकी संख्या   : ";
			    lblOldBags.Visible = false;
			    // 
			    // txtjutePrev3
			    // 
			    txtjutePrev3.Location = new Point(22, 596);
			    txtjutePrev3.MaxLength = 7;
			    txtjutePrev3.Name = "txtjutePrev3";
			    txtjutePrev3.Size = new Size(48, 20);
			    txtjutePrev3.TabIndex = 52;
			    txtjutePrev3.Text = "0";
			    txtjutePrev3.Visible = false;
			    txtjutePrev3.KeyPress += new KeyPressEventHandler(txtjutePrev3_KeyPress);
			    txtjutePrev3.Leave += new EventHandler(txtjutePrev3_Leave);
			    // 
			    // label37
			    // 
			    label37.AutoSize = true;
			    label37.Font = new Font("Microsoft Sans Serif", 9F);
			    label37.ForeColor = Color.Blue;
			    label37.Location = new Point(9, 598);
			    label37.Name = "label37";
			    label37.Size = new Size(45, 15);
			    label37.TabIndex = 51;
			    label37.Text = "19-20 :";
			    label37.Visible = false;
			    // 
			    // txtJutePrev2
			    // 
			    txtJutePrev2.Location = new Point(22, 595);
			    txtJutePrev2.MaxLength = 7;
			    txtJutePrev2.Name = "txtJutePrev2";
			    txtJutePrev2.Size = new Size(48, 20);
			    txtJutePrev2.TabIndex = 50;
			    txtJutePrev2.Text = "0";
			    txtJutePrev2.Visible = false;
			    txtJutePrev2.KeyPress += new KeyPressEventHandler(txtJutePrev2_KeyPress);
			    txtJutePrev2.Leave += new EventHandler(txtJutePrev2_Leave);
			    // 
			    // label36
			    // 
			    label36.AutoSize = true;
			    label36.Font = new Font("Microsoft Sans Serif", 9F);
			    label36.ForeColor = Color.Blue;
			    label36.Location = new Point(11, 598);
			    label36.Name = "label36";
			    label36.Size = new Size(45, 15);
			    label36.TabIndex = 49;
			    label36.Text = "20-21 :";
			    label36.Visible = false;
			    // 
			    // label16
			    // 
			    label16.AutoSize = true;
			    label16.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label16.ForeColor = Color.Blue;
			    label16.Location = new Point(5, 598);
			    label16.Name = "label16";
			    label16.Size = new Size(45, 15);
			    label16.TabIndex = 28;
			    label16.Text = "16-17 :";
			    label16.Visible = false;
			    // 
			    // txtJute1617
			    // 
			    txtJute1617.Location = new Point(12, 598);
			    txtJute1617.MaxLength = 7;
			    txtJute1617.Name = "txtJute1617";
			    txtJute1617.Size = new Size(48, 20);
			    txtJute1617.TabIndex = 16;
			    txtJute1617.Text = "0";
			    txtJute1617.Visible = false;
			    txtJute1617.KeyPress += new KeyPressEventHandler(txtJute1617_KeyPress);
			    txtJute1617.Leave += new EventHandler(txtJute1617_Leave);
			    // 
			    // label3
			    // 
			    label3.AutoSize = true;
			    label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label3.ForeColor = Color.Blue;
			    label3.Location = new Point(5, 598);
			    label3.Name = "label3";
			    label3.Size = new Size(45, 15);
			    label3.TabIndex = 26;
			    label3.Text = "15-16 :";
			    label3.Visible = false;
			    // 
			    // txtJute1516
			    // 
			    txtJute1516.Location = new Point(12, 598);
			    txtJute1516.MaxLength = 7;
			    txtJute1516.Name = "txtJute1516";
			    txtJute1516.Size = new Size(48, 20);
			    txtJute1516.TabIndex = 15;
			    txtJute1516.Text = "0";
			    txtJute1516.Visible = false;
			    txtJute1516.KeyPress += new KeyPressEventHandler(txtJute1516_KeyPress);
			    txtJute1516.Leave += new EventHandler(txtJute1516_Leave);
			    // 
			    // label13
			    // 
			    label13.AutoSize = true;
			    label13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label13.ForeColor = Color.Blue;
			    label13.Location = new Point(-1, 652);
			    label13.Name = "label13";
			    label13.Size = new Size(45, 15);
			    label13.TabIndex = 22;
			    label13.Text = "13-14 :";
			    label13.Visible = false;
			    // 
			    // label10
			    // 
			    label10.AutoSize = true;
			    label10.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label10.ForeColor = Color.Blue;
			    label10.Location = new Point(31, 610);
			    label10.Name = "label10";
			    label10.Size = new Size(51, 13);
			    label10.TabIndex = 33;
			    label10.Text = "नया 2223";
			    label10.Visible = false;
			    // 
			    // txtHDPENew
			    // 
			    txtHDPENew.Location = new Point(22, 602);
			    txtHDPENew.MaxLength = 7;
			    txtHDPENew.Name = "txtHDPENew";
			    txtHDPENew.Size = new Size(50, 20);
			    txtHDPENew.TabIndex = 32;
			    txtHDPENew.Text = "0";
			    txtHDPENew.Visible = false;
			    txtHDPENew.KeyPress += new KeyPressEventHandler(txtHDPENew_KeyPress);
			    txtHDPENew.Leave += new EventHandler(txtHDPENew_Leave);
			    // 
			    // label8
			    // 
			    label8.AutoSize = true;
			    label8.Font = new Font("Microsoft Sans Serif", 8F);
			    label8.ForeColor = Color.Blue;
			    label8.Location = new Point(3, 608);
			    label8.Name = "label8";
			    label8.Size = new Size(67, 13);
			    label8.TabIndex = 26;
			    label8.Text = "सोसाइटी का :";
			    label8.Visible = false;
			    // 
			    // label9
			    // 
			    label9.AutoSize = true;
			    label9.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    label9.ForeColor = Color.Blue;
			    label9.Location = new Point(9, 603);
			    label9.Name = "label9";
			    label9.Size = new Size(56, 13);
			    label9.TabIndex = 31;
			    label9.Text = "एच डी पी ई";
			    label9.Visible = false;
			    // 
			    // txtHDPEBags
			    // 
			    txtHDPEBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtHDPEBags.Location = new Point(28, 600);
			    txtHDPEBags.MaxLength = 7;
			    txtHDPEBags.Name = "txtHDPEBags";
			    txtHDPEBags.Size = new Size(48, 23);
			    txtHDPEBags.TabIndex = 11;
			    txtHDPEBags.Text = "0";
			    txtHDPEBags.Visible = false;
			    txtHDPEBags.KeyPress += new KeyPressEventHandler(txtHDPEBags_KeyPress);
			    txtHDPEBags.Leave += new EventHandler(txtHDPEBags_Leave);
			    // 
			    // txtPDSBags
			    // 
			    txtPDSBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtPDSBags.Location = new Point(6, 605);
			    txtPDSBags.MaxLength = 7;
			    txtPDSBags.Name = "txtPDSBags";
			    txtPDSBags.Size = new Size(48, 23);
			    txtPDSBags.TabIndex = 17;
			    txtPDSBags.Text = "0";
			    txtPDSBags.Visible = false;
			    txtPDSBags.KeyPress += new KeyPressEventHandler(txtPDSBags_KeyPress);
			    txtPDSBags.Leave += new EventHandler(txtPDSBags_Leave);
			    // 
			    // lblPDS
			    // 
			    lblPDS.AutoSize = true;
			    lblPDS.Font = new Font("Microsoft Sans Serif", 8F);
			    lblPDS.ForeColor = Color.Blue;
			    lblPDS.Location = new Point(22, 600);
			    lblPDS.Name = "lblPDS";
			    lblPDS.Size = new Size(54, 13);
			    lblPDS.TabIndex = 18;
			    lblPDS.Text = "पी.डी.एस :";
			    lblPDS.Visible = false;
			    // 
			    // txtJUTEOLDBags
			    // 
			    txtJUTEOLDBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			    txtJUTEOLDBags.Location = new Point(8, 603);
			    txtJUTEOLDBags.MaxLength = 7;
			    txtJUTEOLDBags.Name = "txtJUTEOLDBags";
			    txtJUTEOLDBags.Size = new Size(48, 23);
			    txtJUTEOLDBags.TabIndex = 10;
			    txtJUTEOLDBags.Text = "0";
			    txtJUTEOLDBags.Visible = false;
			    txtJUTEOLDBags.KeyPress += new KeyPressEventHandler(txtJUTEOLDBags_KeyPress);
			    txtJUTEOLDBags.Leave += new EventHandler(txtJUTEOLDBags_Leave);
			    // 
			    // lblJUTEOLD
			    // 
			    lblJUTEOLD.AutoSize = true;
			    lblJUTEOLD.Font = new Font("Microsoft Sans Serif", 8F);
			    lblJUTEOLD.ForeColor = Color.Blue;
			    lblJUTEOLD.Location = new Point(5, 613);
			    lblJUTEOLD.Name = "lblJUTEOLD";
			    lblJUTEOLD.Size = new Size(91, 13);
			    lblJUTEOLD.TabIndex = 21;
			    lblJUTEOLD.Text = "मिलर एक भर्ती जूट:";
			    lblJUTEOLD.Visible = false;
			    // 
			    // txtJute1314
			    // 
			    txtJute1314.Location = new Point(22, 605);
			    txtJute1314.MaxLength = 7;
			    txtJute1314.Name = "txtJute1314";
			    txtJute1314.Size = new Size(48, 20);
			    txtJute1314.TabIndex = 13;
			    txtJute1314.Text = "0";
			    txtJute1314.Visible = false;
			    txtJute1314.KeyPress += new KeyPressEventHandler(txtJute1314_KeyPress);
			    txtJute1314.Leave += new EventHandler(txtJute1314_Leave);
			    // 
			    // lblNewBags
			    // 
			    lblNewBags.AutoSize = true;
			    lblNewBags.Font = new Font("Microsoft Sans Serif", 7.4F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblNewBags.Location = new Point(7, 639);
			    lblNewBags.Name = "lblNewBags";
			    lblNewBags.Size = new Size(53, 13);
			    lblNewBags.TabIndex = 40;
			    lblNewBags.Text = "उपयोग हुए ";
			    lblNewBags.Visible = false;
			    // 
			    // label14
			    // 
			    label14.AutoSize = true;
			    label14.Font = new Font("Microsoft Sans Serif", 8F);
			    label14.ForeColor = Color.Blue;
			    label14.Location = new Point(593, 819);
			    label14.Name = "label14";
			    label14.Size = new Size(40, 13);
			    label14.TabIndex = 24;
			    label14.Text = "14-15 :";
			    label14.Visible = false;
			    // 
			    // txtJute1415
			    // 
			    txtJute1415.Location = new Point(688, 812);
			    txtJute1415.MaxLength = 7;
			    txtJute1415.Name = "txtJute1415";
			    txtJute1415.Size = new Size(48, 20);
			    txtJute1415.TabIndex = 14;
			    txtJute1415.Text = "0";
			    txtJute1415.Visible = false;
			    txtJute1415.KeyPress += new KeyPressEventHandler(txtJute1415_KeyPress);
			    txtJute1415.Leave += new EventHandler(txtJute1415_Leave);
			    // 
			    // txtJute1213
			    // 
			    txtJute1213.Location = new Point(8, 655);
			    txtJute1213.MaxLength = 7;
			    txtJute1213.Name = "txtJute1213";
			    txtJute1213.Size = new Size(48, 20);
			    txtJute1213.TabIndex = 12;
			    txtJute1213.Text = "0";
			    txtJute1213.Visible = false;
			    txtJute1213.KeyPress += new KeyPressEventHandler(txtJute1213_KeyPress);
			    txtJute1213.Leave += new EventHandler(txtJute1213_Leave);
			    // 
			    // lblJUTE
			    // 
			    lblJUTE.AutoSize = true;
			    lblJUTE.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(238));
			    lblJUTE.ForeColor = Color.Blue;
			    lblJUTE.Location = new Point(5, 641);
			    lblJUTE.Name = "lblJUTE";
			    lblJUTE.Size = new Size(45, 15);
			    lblJUTE.TabIndex = 20;
			    lblJUTE.Text = "12-13 :";
			    lblJUTE.Visible = false;
			    // 
			    // txtJUTEBags
			    // 
			    txtJUTEBags.Location = new Point(2, 659);
			    txtJUTEBags.MaxLength = 7;
			    txtJUTEBags.Name = "txtJUTEBags";
			    txtJUTEBags.Size = new Size(48, 20);
			    txtJUTEBags.TabIndex = 13;
			    txtJUTEBags.Text = "0";
			    txtJUTEBags.Visible = false;
			    // 
			    // groupBox3
			    // 
			    groupBox3.Controls.Add(rdSixteenTruckTyre);
			    groupBox3.Controls.Add(rdSixTyreTruck);
			    groupBox3.Controls.Add(rdFourTyreTruck);
			    groupBox3.Controls.Add(rdFourteenTruckTyre);
			    groupBox3.Controls.Add(rdTweleveTruckTyre);
			    groupBox3.Controls.Add(rdTenTruckTyre);
			    groupBox3.ForeColor = Color.Red;
			    groupBox3.Location = new Point(107, 639);
			    groupBox3.Name = "groupBox3";
			    groupBox3.Size = new Size(695, 42);
			    groupBox3.TabIndex = 36;
			    groupBox3.TabStop = false;
			    groupBox3.Text = "ट्रक का प्रकार";
			    // 
			    // rdSixteenTruckTyre
			    // 
			    rdSixteenTruckTyre.AutoSize = true;
			    rdSixteenTruckTyre.ForeColor = Color.Blue;
			    rdSixteenTruckTyre.Location = new Point(581, 19);
			    rdSixteenTruckTyre.Name = "rdSixteenTruckTyre";
			    rdSixteenTruckTyre.Size = new Size(82, 17);
			    rdSixteenTruckTyre.TabIndex = 5;
			    rdSixteenTruckTyre.TabStop = true;
			    rdSixteenTruckTyre.Tag = "tg";
			    rdSixteenTruckTyre.Text = "16 टायर ट्रक";
			    rdSixteenTruckTyre.UseVisualStyleBackColor = true;
			    // 
			    // rdSixTyreTruck
			    // 
			    rdSixTyreTruck.AutoSize = true;
			    rdSixTyreTruck.ForeColor = Color.Blue;
			    rdSixTyreTruck.Location = new Point(101, 19);
			    rdSixTyreTruck.Name = "rdSixTyreTruck";
			    rdSixTyreTruck.Size = new Size(109, 17);
			    rdSixTyreTruck.TabIndex = 4;
			    rdSixTyreTruck.TabStop = true;
			    rdSixTyreTruck.Tag = "tg";
			    rdSixTyreTruck.Text = "6 टायर ट्रक (ट्रेक्टर)";
			    rdSixTyreTruck.UseVisualStyleBackColor = true;
			    // 
			    // rdFourTyreTruck
			    // 
			    rdFourTyreTruck.AutoSize = true;
			    rdFourTyreTruck.ForeColor = Color.Blue;
			    rdFourTyreTruck.Location = new Point(14, 19);
			    rdFourTyreTruck.Name = "rdFourTyreTruck";
			    rdFourTyreTruck.Size = new Size(76, 17);
			    rdFourTyreTruck.TabIndex = 3;
			    rdFourTyreTruck.TabStop = true;
			    rdFourTyreTruck.Tag = "tg";
			    rdFourTyreTruck.Text = "4 टायर ट्रक";
			    rdFourTyreTruck.UseVisualStyleBackColor = true;
			    rdFourTyreTruck.Visible = false;
			    // 
			    // rdFourteenTruckTyre
			    // 
			    rdFourteenTruckTyre.AutoSize = true;
			    rdFourteenTruckTyre.ForeColor = Color.Blue;
			    rdFourteenTruckTyre.Location = new Point(473, 19);
			    rdFourteenTruckTyre.Name = "rdFourteenTruckTyre";
			    rdFourteenTruckTyre.Size = new Size(82, 17);
			    rdFourteenTruckTyre.TabIndex = 2;
			    rdFourteenTruckTyre.TabStop = true;
			    rdFourteenTruckTyre.Tag = "tg";
			    rdFourteenTruckTyre.Text = "14 टायर ट्रक";
			    rdFourteenTruckTyre.UseVisualStyleBackColor = true;
			    // 
			    // rdTweleveTruckTyre
			    // 
			    rdTweleveTruckTyre.AutoSize = true;
			    rdTweleveTruckTyre.ForeColor = Color.Blue;
			    rdTweleveTruckTyre.Location = new Point(359, 19);
			    rdTweleveTruckTyre.Name = "rdTweleveTruckTyre";
			    rdTweleveTruckTyre.Size = new Size(82, 17);
			    rdTweleveTruckTyre.TabIndex = 1;
			    rdTweleveTruckTyre.TabStop = true;
			    rdTweleveTruckTyre.Tag = "tg";
			    rdTweleveTruckTyre.Text = "12 टायर ट्रक";
			    rdTweleveTruckTyre.UseVisualStyleBackColor = true;
			    // 
			    // rdTenTruckTyre
			    // 
			    rdTenTruckTyre.AutoSize = true;
			    rdTenTruckTyre.ForeColor = Color.Blue;
			    rdTenTruckTyre.Location = new Point(241, 19);
			    rdTenTruckTyre.Name = "rdTenTruckTyre";
			    rdTenTruckTyre.Size = new Size(82, 17);
			    rdTenTruckTyre.TabIndex = 0;
			    rdTenTruckTyre.TabStop = true;
			    rdTenTruckTyre.Tag = "tg";
			    rdTenTruckTyre.Text = "10 टायर ट्रक";
			    rdTenTruckTyre.UseVisualStyleBackColor = true;
			    // 
			    // lblNoteBankScroll
			    // 
			    lblNoteBankScroll.AutoSize = true;
			    lblNoteBankScroll.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			    lblNoteBankScroll.ForeColor = Color.FromArgb(192, 0, 0);
			    lblNoteBankScroll.Location = new Point(111, 825);
			    lblNoteBankScroll.Name = "lblNoteBankScroll";
			    lblNoteBankScroll.Size = new Size(356, 13);
			    lblNoteBankScroll.TabIndex = 94;
			    lblNoteBankScroll.Text = "अत: सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
			    // 
			    // lblNote
			    // 
			    lblNote.AutoSize = true;
			    lblNote.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			    lblNote.ForeColor = Color.FromArgb(192, 0, 0);
			    lblNote.Location = new Point(81, 809);
			    lblNote.Name = "lblNote";
			    lblNote.Size = new Size(456, 13);
			    lblNote.TabIndex = 93;
			    lblNote.Text = "नोट : जारी सुरक्षित करने के पश्चात उसमे किसी भी प्रकार का संशोधन/निरस्त नहीं किया जा सकता । ";
			    // 
			    // linkRpt
			    // 
			    linkRpt.AutoSize = true;
			    linkRpt.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(238));
			    linkRpt.ForeColor = Color.FromArgb(0, 192, 0);
			    linkRpt.LinkColor = Color.Red;
			    linkRpt.Location = new Point(673, 21);
			    linkRpt.Name = "linkRpt";
			    linkRpt.Size = new Size(168, 17);
			    linkRpt.TabIndex = 190;
			    linkRpt.TabStop = true;
			    linkRpt.Text = "ट्रांसपोर्टर डिलिवरी आर्डर रिपोर्ट";
			    linkRpt.LinkClicked += new LinkLabelLinkClickedEventHandler(linkRpt_LinkClicked);
			    // 
			    // NewIssueToSK
			    // 
			    AcceptButton = btnSave;
			    AutoScaleDimensions = new SizeF(6F, 13F);
			    AutoScaleMode = AutoScaleMode.Font;
			    AutoScroll = true;
			    CancelButton = btnClose;
			    ClientSize = new Size(932, 845);
			    Controls.Add(label13);
			    Controls.Add(txtHDPENew);
			    Controls.Add(lblNewBags);
			    Controls.Add(label10);
			    Controls.Add(txtJute1314);
			    Controls.Add(txtjutePrev3);
			    Controls.Add(txtJute1213);
			    Controls.Add(label9);
			    Controls.Add(label8);
			    Controls.Add(txtJutePrev2);
			    Controls.Add(txtJuteMillBags);
			    Controls.Add(txtHDPEBags);
			    Controls.Add(label37);
			    Controls.Add(lblHDPE);
			    Controls.Add(txtPDSBags);
			    Controls.Add(txtJute1516);
			    Controls.Add(txtJute1617);
			    Controls.Add(txtJUTEBags);
			    Controls.Add(txtJUTEOLDBags);
			    Controls.Add(lblPDS);
			    Controls.Add(linkRpt);
			    Controls.Add(label4);
			    Controls.Add(label36);
			    Controls.Add(txtIssueNo);
			    Controls.Add(lblJUTEOLD);
			    Controls.Add(label16);
			    Controls.Add(label3);
			    Controls.Add(lblNoteBankScroll);
			    Controls.Add(label14);
			    Controls.Add(lblIssueNo);
			    Controls.Add(lblJUTE);
			    Controls.Add(txtJute1415);
			    Controls.Add(lblNote);
			    Controls.Add(groupBox3);
			    Controls.Add(groupBoxGunnyBags);
			    Controls.Add(groupBoxIssuedPaddyDetails);
			    Controls.Add(groupBoxButtons);
			    Controls.Add(groupBoxTransportDetails);
			    Controls.Add(groupBoxIssuingPaddyDetails);
			    Controls.Add(groupBoxDOMillDetails);
			    Controls.Add(groupBoxIssueNo);
			    Controls.Add(lblHeading);
			    ForeColor = Color.Blue;
			    Name = "NewIssueToSK";
			    StartPosition = FormStartPosition.CenterScreen;
			    Text = "संग्रहण केन्द्र को धान प्रदान करना";
			    FormClosing += new FormClosingEventHandler(NewIssueToMiller_FormClosing);
			    Load += new EventHandler(NewIssueToMiller_Load);
			    groupBoxButtons.ResumeLayout(false);
			    groupBoxTransportDetails.ResumeLayout(false);
			    groupBoxTransportDetails.PerformLayout();
			    groupBoxIssuingPaddyDetails.ResumeLayout(false);
			    groupBoxIssuingPaddyDetails.PerformLayout();
			    groupBoxDOMillDetails.ResumeLayout(false);
			    groupBoxDOMillDetails.PerformLayout();
			    groupBoxIssueNo.ResumeLayout(false);
			    groupBoxIssueNo.PerformLayout();
			    groupBoxIssuedPaddyDetails.ResumeLayout(false);
			    groupBoxIssuedPaddyDetails.PerformLayout();
			    groupBoxGunnyBags.ResumeLayout(false);
			    groupBoxGunnyBags.PerformLayout();
			    groupBox2.ResumeLayout(false);
			    groupBox5.ResumeLayout(false);
			    (dataGridViewNewBags as System.ComponentModel.ISupportInitialize).EndInit();
			    groupBox1.ResumeLayout(false);
			    (dataGridViewoldBags as System.ComponentModel.ISupportInitialize).EndInit();
			    groupBox3.ResumeLayout(false);
			    groupBox3.PerformLayout();
			    ResumeLayout(false);
			    PerformLayout();
		    }

		    private System.Windows.Forms.TextBox txtMotaBags;
		    private System.Windows.Forms.DateTimePicker DateOfIssue;
		    private System.Windows.Forms.Button btnClose;
		    private System.Windows.Forms.Button btnSave;
		    private System.Windows.Forms.TextBox txtTruckOwnerName;
		    private System.Windows.Forms.Label lblDateOfIssue;
		    private System.Windows.Forms.TextBox txtPatlaBags;
		    private System.Windows.Forms.TextBox txtPatlaWt;
		    private System.Windows.Forms.TextBox txtSarnaWt;
		    private System.Windows.Forms.TextBox txtMotaWt;
		    private System.Windows.Forms.GroupBox groupBoxButtons;
		    private System.Windows.Forms.Button btnNew;
		    private System.Windows.Forms.TextBox txtTruckNo;
		    private System.Windows.Forms.TextBox txtJuteMillBags;
		    private System.Windows.Forms.Label label4;
		    private System.Windows.Forms.Label lblHDPE;
		    private System.Windows.Forms.GroupBox groupBoxTransportDetails;
		    private System.Windows.Forms.TextBox txtTruck4;
		    private System.Windows.Forms.TextBox txtTruck3;
		    private System.Windows.Forms.TextBox txtTruck2;
		    private System.Windows.Forms.TextBox txtTruck1;
		    private System.Windows.Forms.Label lblTruckNo;
		    private System.Windows.Forms.Label lblTransporterName;
		    private System.Windows.Forms.Label lblDriverName;
		    private System.Windows.Forms.Label lblTruckOwner;
		    private System.Windows.Forms.TextBox txtTransporterName;
		    private System.Windows.Forms.TextBox txtDriverName;
		    private System.Windows.Forms.GroupBox groupBoxIssuingPaddyDetails;
		    private System.Windows.Forms.Label lblMotaWt;
		    private System.Windows.Forms.Label lblPatlaWt;
		    private System.Windows.Forms.Label lblSarnaWt;
		    private System.Windows.Forms.Label lblSarnaBags;
		    private System.Windows.Forms.Label lblPatlaBags;
		    private System.Windows.Forms.Label lblMotaBags;
		    private System.Windows.Forms.Label lblPaddyMota;
		    private System.Windows.Forms.Label lblPaddyPatla;
		    private System.Windows.Forms.Label lblPaddySarna;
		    private System.Windows.Forms.TextBox txtSarnaBags;
		    private System.Windows.Forms.GroupBox groupBoxDOMillDetails;
		    private System.Windows.Forms.ComboBox ddlPaddy;
		    private System.Windows.Forms.Label label11;
		    private System.Windows.Forms.Button btnDOSearch;
		    private System.Windows.Forms.ComboBox cmbHamali;
		    private System.Windows.Forms.Label label7;
		    private System.Windows.Forms.TextBox txtDOSearch;
		    private System.Windows.Forms.Label lblpaddytype;
		    private System.Windows.Forms.Label label5;
		    private System.Windows.Forms.TextBox txtTransporterID;
		    private System.Windows.Forms.Label label1;
		    private System.Windows.Forms.TextBox txtSKID;
		    private System.Windows.Forms.Label label15;
		    private System.Windows.Forms.TextBox txtIssueTime;
		    private System.Windows.Forms.TextBox txtDODate;
		    private System.Windows.Forms.Label lblIssueTime;
		    private System.Windows.Forms.Label lblDODate;
		    private System.Windows.Forms.Label lblDOPaddySarna;
		    private System.Windows.Forms.TextBox txtAcceptedPaddySarna;
		    private System.Windows.Forms.Label lblDOPaddyPatla;
		    private System.Windows.Forms.Label lblDOPaddyMota;
		    private System.Windows.Forms.TextBox txtAcceptedPaddyPatla;
		    private System.Windows.Forms.TextBox txtAcceptedPaddyMota;
		    private System.Windows.Forms.Label lblDOPaddyQty;
		    private System.Windows.Forms.TextBox txtSKName;
		    private System.Windows.Forms.ComboBox cmbDONumber;
		    private System.Windows.Forms.Label lblMillNameTitle;
		    private System.Windows.Forms.Label lblDONumber;
		    private System.Windows.Forms.GroupBox groupBoxIssueNo;
		    private System.Windows.Forms.ComboBox cmbReceiptNo;
		    private System.Windows.Forms.Label label6;
		    private System.Windows.Forms.TextBox txtIssueNo;
		    private System.Windows.Forms.Label lblIssueNo;
		    private System.Windows.Forms.Label lblHeading;
		    private System.Windows.Forms.GroupBox groupBoxIssuedPaddyDetails;
		    private System.Windows.Forms.Label lblSarnaWtIssued;
		    private System.Windows.Forms.Label lblSarnaBagsIssued;
		    private System.Windows.Forms.Label lblMotaWtIssued;
		    private System.Windows.Forms.Label lblPatlaWtIssued;
		    private System.Windows.Forms.Label lblPatlaBagsIssued;
		    private System.Windows.Forms.Label lblMotaBagsIssued;
		    private System.Windows.Forms.TextBox txtHasGivenPatlaWt;
		    private System.Windows.Forms.TextBox txtHasGivenSarnaWt;
		    private System.Windows.Forms.TextBox txtHasGivenPatlaBags;
		    private System.Windows.Forms.Label lblIssuedPaddyMota;
		    private System.Windows.Forms.TextBox txtHasGivenMotaWt;
		    private System.Windows.Forms.Label lblIssuedPaddyPatla;
		    private System.Windows.Forms.Label lblIssuedPaddySarna;
		    private System.Windows.Forms.TextBox txtHasGivenMotaBags;
		    private System.Windows.Forms.TextBox txtHasGivenSarnaBags;
		    private System.Windows.Forms.GroupBox groupBoxGunnyBags;
		    private System.Windows.Forms.Label label2;
		    private System.Windows.Forms.GroupBox groupBox2;
		    private System.Windows.Forms.GroupBox groupBox5;
		    private System.Windows.Forms.DataGridView dataGridViewNewBags;
		    private System.Windows.Forms.DataGridViewTextBoxColumn BagType;
		    private System.Windows.Forms.DataGridViewTextBoxColumn QtyBags;
		    private System.Windows.Forms.DataGridViewTextBoxColumn BagID;
		    private System.Windows.Forms.DataGridViewTextBoxColumn stknew;
		    private System.Windows.Forms.DataGridViewTextBoxColumn stkcolumnName;
		    private System.Windows.Forms.GroupBox groupBox1;
		    private System.Windows.Forms.DataGridView dataGridViewoldBags;
		    private System.Windows.Forms.DataGridViewTextBoxColumn BagType1;
		    private System.Windows.Forms.DataGridViewTextBoxColumn QtyBag1;
		    private System.Windows.Forms.DataGridViewTextBoxColumn Bag_ID;
		    private System.Windows.Forms.DataGridViewTextBoxColumn stkold;
		    private System.Windows.Forms.DataGridViewTextBoxColumn stkcolumnName1;
		    private System.Windows.Forms.TextBox txtOldBags;
		    private System.Windows.Forms.TextBox txtNewBags;
		    private System.Windows.Forms.Label lblOldBags;
		    private System.Windows.Forms.TextBox txtjutePrev3;
		    private System.Windows.Forms.Label label37;
		    private System.Windows.Forms.TextBox txtJutePrev2;
		    private System.Windows.Forms.Label label36;
		    private System.Windows.Forms.Label label16;
		    private System.Windows.Forms.TextBox txtJute1617;
		    private System.Windows.Forms.Label label3;
		    private System.Windows.Forms.TextBox txtJute1516;
		    private System.Windows.Forms.Label label13;
		    private System.Windows.Forms.Label label10;
		    private System.Windows.Forms.TextBox txtHDPENew;
		    private System.Windows.Forms.Label label8;
		    private System.Windows.Forms.Label label9;
		    private System.Windows.Forms.TextBox txtHDPEBags;
		    private System.Windows.Forms.TextBox txtPDSBags;
		    private System.Windows.Forms.Label lblPDS;
		    private System.Windows.Forms.TextBox txtJUTEOLDBags;
		    private System.Windows.Forms.Label lblJUTEOLD;
		    private System.Windows.Forms.TextBox txtJute1314;
		    private System.Windows.Forms.Label lblNewBags;
		    private System.Windows.Forms.Label label14;
		    private System.Windows.Forms.TextBox txtJute1415;
		    private System.Windows.Forms.TextBox txtJute1213;
		    private System.Windows.Forms.Label lblJUTE;
		    private System.Windows.Forms.TextBox txtJUTEBags;
		    private System.Windows.Forms.GroupBox groupBox3;
		    private System.Windows.Forms.RadioButton rdSixteenTruckTyre;
		    private System.Windows.Forms.RadioButton rdSixTyreTruck;
		    private System.Windows.Forms.RadioButton rdFourTyreTruck;
		    private System.Windows.Forms.RadioButton rdFourteenTruckTyre;
		    private System.Windows.Forms.RadioButton rdTweleveTruckTyre;
		    private System.Windows.Forms.RadioButton rdTenTruckTyre;
		    private System.Windows.Forms.Label lblNoteBankScroll;
		    private System.Windows.Forms.Label lblNote;
		    private System.Windows.Forms.LinkLabel linkRpt;
    }
}
