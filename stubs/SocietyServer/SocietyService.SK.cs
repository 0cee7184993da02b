// Stand-in for the central procurement server (not part of the society software): the web methods
// of the issue-to-collection-centre screens (NewIssueToSK, ...Copy, ...Prev, ...SubVariety,
// ...PrevSubVariety): the transporters' delivery orders to a collection centre (table TransportDO),
// their gate passes for trucks at the purchase centre (SKGatePass), what was issued against the
// orders (IssueToSangrahanKendra, its bags IssueToSangrahanKendraBags) and the centre's stock
// (PCStock), which every issue lowers. The filled-bag types that paddy goes out in, with the PCStock
// column holding each and NEW (the season's new jute) or OLD, are in table SKIssueBagType; the
// centre's paddy sub-varieties and their stock in PaddySubStock.
using System;
using System.Data;
using System.Globalization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SocietyServer
{
    public partial class SocietyService
    {
        /// <summary>PCStock column and name of each paddy type (TransportDO.PaddyType 1-6).</summary>
        static readonly string[] SKPaddyColumn = { "", "Paddy_Mota_Mota", "Paddy_Mota_Mahamaya", "Paddy_Patla_Patla", "Paddy_Patla_Hmt", "Paddy_Patla_IR36", "Paddy_Sarna_Sarna" };
        static readonly string[] SKPaddyTypeName = { "", "मोटा", "मोटा (महामाया)", "पतला", "पतला (एच.एम.टी)", "पतला (आई.आर.36)", "सरना" };

        /// <summary>
        /// The bag counts that an issue row sent without a bag table (NewIssueToSKCopy) carries, each
        /// followed by the PCStock column that the screen checks that box against.
        /// </summary>
        static readonly string[] SKRowBagColumn = { "Jute1213", "Year_1213_USED", "Jute1314", "Year_1314_USED", "Jute1415", "Year_1415_USED",
            "Jute1516", "Year_1516_USED", "Jute1617", "Year_1617_USED", "JutePrev2", "JUTELAST2YRUSED", "JutePrev3", "JUTELAST3YRUSED",
            "JuteMillBags", "MillerBagsUSED", "JuteBagsOld", "JuteBagsOldUSED", "JuteBags", "GunnyBagsJUTEUSED", "PDSBags", "PDSBagsUSED",
            "HDPEBags", "GunnyBagsHDPEUSED", "HDPENew", "HDPECurrentNewUSED" };

        static DataRow SKOrder(string TOID, string PC_ID)
        {
            DataRow[] found = Rows("TransportDO", "TO_ID={0} and PC_ID={1}", TOID, PC_ID);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>Weight given so far against the order for Mota, Patla or Sarna ("W") or its bags ("B").</summary>
        static decimal SKGiven(string TOID, string PC_ID, string variety, string kind)
        {
            return Sum("IssueToSangrahanKendra", "P_" + variety + (kind == "W" ? "Weight" : "Bags"), "DONumber={0} and PC_ID={1}", TOID, PC_ID);
        }

        static bool SKCompleted(DataRow order)
        {
            foreach (string variety in new[] { "Mota", "Patla", "Sarna" })
                if (SKGiven(Text(order["TO_ID"]), Text(order["PC_ID"]), variety, "W") < Num(order["Quantity" + variety]))
                    return false;
            return true;
        }

        static DataTable SKFailed(DataTable answer, string message)
        {
            answer.Rows.Clear();
            Finish(answer);
            answer.Rows[0]["MSG"] = message;
            return answer;
        }

        /// <summary>A column of a sent row, "" when the client did not send it.</summary>
        static string SKValue(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? Text(row[column]) : "";
        }

        /// <summary>
        /// The transporter's order DOID to a collection centre for the centre: dates (as dates),
        /// transporter, collection centre, paddy type, the quantity of each variety and what was
        /// given against it so far (HasGvnPady*B/W); FAILED with MSG when the centre has no such
        /// order or it is issued in full.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/getSelectedTransportDeliveryOrderInsert", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedTransportDeliveryOrderInsert(string DOID, string PC_ID, string DistID)
        {
            DataTable answer = NewTable("TransportDeliveryOrderInsert", "TO_ID", "User_ID", "PurchaseCenter_ID", "Transporter_ID", "TransporterName",
                "SangrahanCode", "SangrahanName", "PaddyType", "PaddyTypeName", "QuantityMota", "QuantityPatla", "QuantitySarna",
                "HasGvnPadyMotaB", "HasGvnPadyMotaW", "HasGvnPadyPatlaB", "HasGvnPadyPatlaW", "HasGvnPadySarnaB", "HasGvnPadySarnaW");
            answer.Columns.Add("TODate", typeof(DateTime));
            answer.Columns.Add("TOValidityDate", typeof(DateTime));
            DataRow order = SKOrder(DOID, PC_ID);
            if (order == null)
                return SKFailed(answer, "ट्रांसपोर्टर डिलिवरी आर्डर क्रमांक " + DOID + " इस उपार्जन केंद्र के लिये जारी नहीं हुआ है ।");
            if (SKCompleted(order))
                return SKFailed(answer, "ट्रांसपोर्टर डिलिवरी आर्डर क्रमांक " + DOID + " का धान पूर्ण रूप से जारी हो चुका है ।");
            DataRow[] kendra = Rows("SangrahanKendra", "SangraKndraCode={0}", order["SangrahanCode"]);
            string paddyType = Text(order["PaddyType"]);
            DataRow row = answer.Rows.Add(DOID, order["DistID"], PC_ID, order["Transporter_ID"], order["TransporterName"], order["SangrahanCode"],
                kendra.Length > 0 ? kendra[0]["SangraKndrName"] : "", paddyType, SKPaddyTypeName[Convert.ToInt32(paddyType)],
                order["QuantityMota"], order["QuantityPatla"], order["QuantitySarna"]);
            foreach (string variety in new[] { "Mota", "Patla", "Sarna" })
                foreach (string kind in new[] { "B", "W" })
                    row["HasGvnPady" + variety + kind] = Text(SKGiven(DOID, PC_ID, variety, kind));
            row["TODate"] = DateTime.Parse(Text(order["TODate"]), CultureInfo.InvariantCulture);
            row["TOValidityDate"] = DateTime.Parse(Text(order["TOValidityDate"]), CultureInfo.InvariantCulture);
            return Finish(answer);
        }

        /// <summary>
        /// FAILED with MSG when an earlier order of the same transporter at the centre, still valid,
        /// is not issued in full: a transporter's orders are lifted one after the other.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/ChkPrevTOCompletedStatus", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable ChkPrevTOCompletedStatus(string DOID, string PC_ID)
        {
            DataTable answer = NewTable("PrevTOCompletedStatus", "TO_ID");
            DataRow order = SKOrder(DOID, PC_ID);
            if (order == null)
                return SKFailed(answer, "ट्रांसपोर्टर डिलिवरी आर्डर क्रमांक " + DOID + " इस उपार्जन केंद्र के लिये जारी नहीं हुआ है ।");
            string today = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            foreach (DataRow earlier in Rows("TransportDO", "PC_ID={0} and Transporter_ID={1} and TODate<{2} and TOValidityDate>={3}", PC_ID, order["Transporter_ID"], order["TODate"], today))
                if (!SKCompleted(earlier))
                    return SKFailed(answer, "ट्रांसपोर्टर के पूर्व डिलिवरी आर्डर क्रमांक " + Text(earlier["TO_ID"]) + " का धान पूर्ण रूप से जारी नहीं हुआ है । पहले उस डिलिवरी आर्डर के विरुद्ध धान जारी करें ।");
            answer.Rows.Add(DOID);
            return Finish(answer);
        }

        /// <summary>New and old bags issued so far against the order (NewBags, oldBags).</summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/getSelectedIssueNoBagsCalculation", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedIssueNoBagsCalculation(string PC_ID, string DONumber)
        {
            DataTable answer = NewTable("IssueNoBagsCalculation", "DONumber", "NewBags", "oldBags");
            answer.Rows.Add(DONumber, Text(Sum("IssueToSangrahanKendraBags", "QtyBags", "DONumber={0} and PC_ID={1} and NewOld='NEW'", DONumber, PC_ID)),
                Text(Sum("IssueToSangrahanKendraBags", "QtyBags", "DONumber={0} and PC_ID={1} and NewOld='OLD'", DONumber, PC_ID)));
            return Finish(answer);
        }

        /// <summary>
        /// The filled-bag types of the centre that paddy goes out in, with their stock (UsedBags),
        /// NEW or OLD and the stock column (stkcolumnName); types with none in stock are left out.
        /// The centre's filled bags are not kept by variety, so every variety gets the same.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/getSocietyBagsTypeUsed_PaddyVariety_SK", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSocietyBagsTypeUsed_PaddyVariety_SK(string PaddyVariety, string PC_ID)
        {
            DataTable answer = NewTable("SocietyBagsTypeUsed_SK", "BagID", "BagType", "NewOld", "stkcolumnName", "UsedBags");
            DataRow[] stock = Rows("PCStock", "PC_ID={0}", PC_ID);
            if (stock.Length > 0)
                foreach (DataRow type in Table("SKIssueBagType").Rows)
                {
                    decimal bags = Num(stock[0][Text(type["StockColumnName"])]);
                    if (bags > 0)
                        answer.Rows.Add(type["BagID"], type["BagNameHindi"], type["NewOld"], type["StockColumnName"], Text(bags));
                }
            return Finish(answer);
        }

        /// <summary>The gate passes that transporters issued for trucks to lift at the centre and that no issue has used yet.</summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/getSelectedGatePassForSK", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedGatePassForSK(string PC_ID)
        {
            DataTable answer = NewTable("GatePassForSK", "TempGatePassID", "TO_ID", "TruckNo", "DriverName", "GatePassText");
            foreach (DataRow pass in Rows("SKGatePass", "PC_ID={0} and Used<>'Y'", PC_ID))
                answer.Rows.Add(pass["TempGatePassID"], pass["TO_ID"], pass["TruckNo"], pass["DriverName"],
                    Text(pass["TempGatePassID"]) + " / " + Text(pass["TO_ID"]) + " / " + Text(pass["TruckNo"]));
            return Finish(answer);
        }

        /// <summary>
        /// The centre's paddy sub-varieties (table PaddySubStock): code, name, the paddy type they
        /// belong to and the stock left, which sub-variety issues lower.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/getPaddySubMaster", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getPaddySubMaster(string PC_ID)
        {
            return Answer("PaddySubMaster", Rows("PaddySubStock", "PC_ID={0}", PC_ID), "SubPaddyType", "SubPaddyName", "PaddyType", "Stock");
        }

        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/setIssuetoSangrahanKendra_soc_Grid", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string setIssuetoSangrahanKendra_soc_Grid(DataTable dt, string PC_ID, DataTable dtBg)
        {
            return SKIssue(dt, PC_ID, dtBg);
        }

        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/setIssuetoSangrahanKendra_soc_Grid_SubVariety", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string setIssuetoSangrahanKendra_soc_Grid_SubVariety(DataTable dt, string PC_ID, DataTable dtBg)
        {
            return SKIssue(dt, PC_ID, dtBg);
        }

        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/setIssuetoSangrahanKendra_soc_Grid_GatePass", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string setIssuetoSangrahanKendra_soc_Grid_GatePass(DataTable dt, string PC_ID, DataTable dtBg)
        {
            return SKIssue(dt, PC_ID, dtBg);
        }

        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVariety", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVariety(DataTable dt, string PC_ID, DataTable dtBg)
        {
            return SKIssue(dt, PC_ID, dtBg);
        }

        /// <summary>
        /// Stores one issue to a collection centre (the row of dt, its bags dtBg: QtyBags of the
        /// PCStock column stkcolumnName, NEW or OLD) under a new DM number "DM" + PC_ID + "2627" +
        /// "0001"... (the series the miller issues use too), lowers the centre's paddy and
        /// filled-bag stock (without dtBg: by the row's own bag counts, SKRowBagColumn) and answers
        /// the DM number. Refusals store nothing: "WSFAIL" (no row,
        /// centre finalized), "DMISSUE-" + message (unknown order, more than the order or the stock
        /// holds), and for a gate pass (column TempGatePassID) "TRUCKWRONG" when it is not an unused
        /// pass of this order and truck, "NOGPS" when its truck has no GPS. A sub-variety issue
        /// (column SubPaddyType) also lowers that sub-variety's stock (table PaddySubStock).
        /// </summary>
        static string SKIssue(DataTable dt, string PC_ID, DataTable dtBg)
        {
            if (dt == null || dt.Rows.Count == 0 || Rows("PCLock", "PC_ID={0} and FStatus='Finalize'", PC_ID).Length > 0)
                return "WSFAIL";
            DataRow issue = dt.Rows[0];
            string toNumber = SKValue(issue, "DONumber");
            DataRow order = SKOrder(toNumber, PC_ID);
            if (order == null)
                return "DMISSUE-ट्रांसपोर्टर डिलिवरी आर्डर क्रमांक " + toNumber + " इस उपार्जन केंद्र के लिये जारी नहीं हुआ है ।";
            DataRow[] stock = Rows("PCStock", "PC_ID={0}", PC_ID);
            string paddyType = Text(order["PaddyType"]);
            string[] varieties = { "Mota", "Patla", "Sarna" };
            string[] columns = new string[3];
            decimal total = 0;
            for (int i = 0; i < 3; i++)
            {
                decimal weight = Num(SKValue(issue, "P_" + varieties[i] + "Weight"));
                total += weight;
                // The paddy type's own column when it is of this variety, else the variety's plain one.
                string typeColumn = SKPaddyColumn[Convert.ToInt32(paddyType)];
                columns[i] = typeColumn.StartsWith("Paddy_" + varieties[i]) ? typeColumn : "Paddy_" + varieties[i] + "_" + varieties[i];
                if (SKGiven(toNumber, PC_ID, varieties[i], "W") + weight > Num(order["Quantity" + varieties[i]]))
                    return "DMISSUE-जारी किये जा रहे धान की मात्रा ट्रांसपोर्टर डिलिवरी आर्डर की शेष मात्रा से अधिक है ।";
                if (stock.Length == 0 || Num(stock[0][columns[i]]) < weight)
                    return "DMISSUE-जारी किये जा रहे धान की मात्रा उपार्जन केंद्र के स्टॉक से अधिक है ।";
            }
            if (dtBg != null)
                foreach (DataRow bag in dtBg.Rows)
                    if (Num(stock[0][Text(bag["stkcolumnName"])]) < Num(bag["QtyBags"]))
                        return "DMISSUE-" + Text(bag["BagType"]) + " की संख्या स्टॉक में उपलब्ध बारदानों से अधिक है ।";
            DataRow[] sub = null;
            if (dt.Columns.Contains("SubPaddyType"))
            {
                sub = Rows("PaddySubStock", "PC_ID={0} and SubPaddyType={1}", PC_ID, issue["SubPaddyType"]);
                if (sub.Length == 0 || Num(sub[0]["Stock"]) < total)
                    return "DMISSUE-जारी किये जा रहे धान की मात्रा उप किस्म के स्टॉक से अधिक है ।";
            }
            DataRow[] pass = null;
            if (SKValue(issue, "TempGatePassID") != "")
            {
                pass = Rows("SKGatePass", "TempGatePassID={0} and PC_ID={1} and TO_ID={2} and TruckNo={3} and Used<>'Y'", issue["TempGatePassID"], PC_ID, toNumber, SKValue(issue, "TruckNumber"));
                if (pass.Length == 0)
                    return "TRUCKWRONG";
                if (Text(pass[0]["GPS"]) != "Y")
                    return "NOGPS";
            }

            if (sub != null)
            {
                sub[0]["Stock"] = Text(Num(sub[0]["Stock"]) - total);
                Save("PaddySubStock");
            }
            if (pass != null)
            {
                pass[0]["Used"] = "Y";
                Save("SKGatePass");
            }
            string dmNumber = NextNumber("DM" + PC_ID + "2627");
            for (int i = 0; i < 3; i++)
                stock[0][columns[i]] = Text(Num(stock[0][columns[i]]) - Num(SKValue(issue, "P_" + varieties[i] + "Weight")));
            if (dtBg == null)
                for (int i = 0; i < SKRowBagColumn.Length; i += 2)
                    if (Num(SKValue(issue, SKRowBagColumn[i])) != 0)
                        stock[0][SKRowBagColumn[i + 1]] = Text(Num(stock[0][SKRowBagColumn[i + 1]]) - Num(SKValue(issue, SKRowBagColumn[i])));
            DataTable issues = dt.Clone();
            issues.ImportRow(issue);
            issues.Columns.Add("PC_ID");
            issues.Columns.Add("DMNumber");
            issues.Rows[0]["PC_ID"] = PC_ID;
            issues.Rows[0]["DMNumber"] = dmNumber;
            Add("IssueToSangrahanKendra", issues);
            if (dtBg != null && dtBg.Rows.Count > 0)
            {
                DataTable bags = dtBg.Copy();
                bags.Columns.Add("PC_ID");
                bags.Columns.Add("DMNumber");
                if (!bags.Columns.Contains("DONumber"))
                    bags.Columns.Add("DONumber");
                foreach (DataRow bag in bags.Rows)
                {
                    bag["PC_ID"] = PC_ID;
                    bag["DMNumber"] = dmNumber;
                    bag["DONumber"] = toNumber;
                    string column = Text(bag["stkcolumnName"]);
                    stock[0][column] = Text(Num(stock[0][column]) - Num(bag["QtyBags"]));
                }
                Add("IssueToSangrahanKendraBags", bags);
            }
            Save("PCStock");
            return dmNumber;
        }
    }
}
