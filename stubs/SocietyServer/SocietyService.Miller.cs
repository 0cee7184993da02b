// Stand-in for the central procurement server (not part of the society software): the web methods
// of the issue-to-miller screens (NewIssueToMillerDynamic, ...GatePass, ...SubVariety,
// ...GatePassSubVariety): the miller's delivery orders (table DeliveryOrder), what was issued
// against them (IssueToMiller, IssueToMillerBags), the mills' representatives, gate passes and the
// centre's stock (PCStock), which every issue lowers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SocietyServer
{
    public partial class SocietyService
    {
        /// <summary>PCStock column of each paddy type (DeliveryOrder.PaddyType) and its variety group.</summary>
        static readonly string[] MillerPaddyColumn = { "", "Paddy_Mota_Mota", "Paddy_Mota_Mahamaya", "Paddy_Patla_Patla", "Paddy_Patla_Hmt", "Paddy_Patla_IR36", "Paddy_Sarna_Sarna" };
        static readonly string[] MillerPaddyTypeName = { "", "मोटा", "मोटा (महामाया)", "पतला", "पतला (एच.एम.टी)", "पतला (आई.आर.36)", "सरना" };

        static string MillerVariety(string paddyType)
        {
            switch (paddyType)
            {
                case "1": case "2": return "Mota";
                case "3": case "4": case "5": return "Patla";
                case "6": return "Sarna";
                default: return "";
            }
        }

        static DataRow MillerDO(string DOID, string PC_ID)
        {
            DataRow[] found = Rows("DeliveryOrder", "DO_ID={0} and PC_ID={1}", DOID, PC_ID);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>Weight (quintals) and bags issued so far against the order, by variety.</summary>
        static Dictionary<string, decimal> MillerGiven(string DOID, string PC_ID)
        {
            Dictionary<string, decimal> given = new Dictionary<string, decimal>();
            foreach (string variety in new[] { "Mota", "Patla", "Sarna" })
            {
                given[variety + "W"] = Sum("IssueToMiller", "P_" + variety + "Weight", "DONumber={0} and PC_ID={1}", DOID, PC_ID);
                given[variety + "B"] = Sum("IssueToMiller", "P_" + variety + "Bags", "DONumber={0} and PC_ID={1}", DOID, PC_ID);
            }
            return given;
        }

        static decimal MillerGivenWeight(string DOID, string PC_ID)
        {
            Dictionary<string, decimal> given = MillerGiven(DOID, PC_ID);
            return given["MotaW"] + given["PatlaW"] + given["SarnaW"];
        }

        /// <summary>
        /// The order DOID of the centre with its quantity as accepted mota/patla/sarna (by its paddy
        /// type), its lifting type ("5" for a special order, table MillerSpecialDO) and its validity;
        /// FAILED with MSG when the centre has no such order or it is issued in full.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsPaddy + "/getSelectedDeliveryOrderInsert", RequestNamespace = NsPaddy, ResponseNamespace = NsPaddy, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedDeliveryOrderInsert(string DOID, string PC_ID)
        {
            DataTable answer = NewTable("DeliveryOrderInsert", "DONumber", "DODate", "DOValidityDate", "Mill_ID", "PaddyType", "PaddyTypeName",
                "AcceptedPaddyMota", "AcceptedPaddyPatla", "AcceptedPaddySarna", "LiftingType");
            DataRow order = MillerDO(DOID, PC_ID);
            if (order == null)
                return MillerFailed(answer, "डिलिवरी आर्डर क्रमांक " + DOID + " इस उपार्जन केंद्र के लिये जारी नहीं हुआ है ।");
            decimal quantity = Num(order["Quantity"]);
            if (MillerGivenWeight(DOID, PC_ID) >= quantity)
                return MillerFailed(answer, "डिलिवरी आर्डर क्रमांक " + DOID + " का धान पूर्ण रूप से जारी हो चुका है ।");
            string paddyType = Text(order["PaddyType"]);
            string variety = MillerVariety(paddyType);
            DataRow[] special = Rows("MillerSpecialDO", "DO_ID={0}", DOID);
            answer.Rows.Add(DOID, order["DODate"], order["DOValidityDate"], order["Mill_ID"], paddyType, MillerPaddyTypeName[Convert.ToInt32(paddyType)],
                Text(variety == "Mota" ? quantity : 0), Text(variety == "Patla" ? quantity : 0), Text(variety == "Sarna" ? quantity : 0),
                special.Length > 0 ? special[0]["LiftingType"] : "1");
            return Finish(answer);
        }

        /// <summary>
        /// FAILED with MSG when an earlier order of the same mill at the centre, still valid, is not
        /// issued in full: a miller's orders are lifted one after the other.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsPaddy + "/ChkPrevDOCompletedStatus", RequestNamespace = NsPaddy, ResponseNamespace = NsPaddy, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable ChkPrevDOCompletedStatus(string DOID, string PC_ID)
        {
            DataTable answer = NewTable("PrevDOCompletedStatus", "DONumber");
            DataRow order = MillerDO(DOID, PC_ID);
            if (order == null)
                return MillerFailed(answer, "डिलिवरी आर्डर क्रमांक " + DOID + " इस उपार्जन केंद्र के लिये जारी नहीं हुआ है ।");
            string today = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            foreach (DataRow earlier in Rows("DeliveryOrder", "PC_ID={0} and Mill_ID={1} and DODate<{2} and DOValidityDate>={3}", PC_ID, order["Mill_ID"], order["DODate"], today))
                if (MillerGivenWeight(Text(earlier["DO_ID"]), PC_ID) < Num(earlier["Quantity"]))
                    return MillerFailed(answer, "मिलर के पूर्व डिलिवरी आर्डर क्रमांक " + Text(earlier["DO_ID"]) + " का धान पूर्ण रूप से जारी नहीं हुआ है । पहले उस डिलिवरी आर्डर के विरुद्ध धान जारी करें ।");
            answer.Rows.Add(DOID);
            return Finish(answer);
        }

        /// <summary>The mill of the order.</summary>
        [WebMethod]
        [SoapDocumentMethod(NsPaddy + "/getSelectedMill", RequestNamespace = NsPaddy, ResponseNamespace = NsPaddy, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedMill(string PC_ID, string DONumber)
        {
            DataTable answer = NewTable("SelectedMill", "Mill_ID", "MillName");
            DataRow order = MillerDO(DONumber, PC_ID);
            if (order != null)
                foreach (DataRow mill in Rows("Mill", "Mill_ID={0}", order["Mill_ID"]))
                    answer.Rows.Add(mill["Mill_ID"], mill["Mill_Name"]);
            return Finish(answer);
        }

        /// <summary>The representatives (transporters) of the order's mill (table MillerRepresentative).</summary>
        [WebMethod]
        [SoapDocumentMethod(NsPaddy + "/getSelectedMillerRepresentative", RequestNamespace = NsPaddy, ResponseNamespace = NsPaddy, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedMillerRepresentative(string PC_ID, string DONumber)
        {
            DataRow order = MillerDO(DONumber, PC_ID);
            DataRow[] reps = order == null ? new DataRow[0] : Rows("MillerRepresentative", "Mill_ID={0}", order["Mill_ID"]);
            return Answer("MillerRepresentative", reps, "Rep_ID", "RepName");
        }

        /// <summary>Bags and weight issued so far against the order, by variety (HasGvnPady*B/W).</summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/getSelectedDOSummary", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedDOSummary(string PC_ID, string DONumber)
        {
            DataTable answer = NewTable("DOSummary", "DONumber", "HasGvnPadyMotaB", "HasGvnPadyMotaW", "HasGvnPadyPatlaB", "HasGvnPadyPatlaW", "HasGvnPadySarnaB", "HasGvnPadySarnaW");
            if (MillerDO(DONumber, PC_ID) != null)
            {
                Dictionary<string, decimal> given = MillerGiven(DONumber, PC_ID);
                answer.Rows.Add(DONumber, Text(given["MotaB"]), Text(given["MotaW"]), Text(given["PatlaB"]), Text(given["PatlaW"]), Text(given["SarnaB"]), Text(given["SarnaW"]));
            }
            return Finish(answer);
        }

        /// <summary>
        /// The filled-bag types of the centre that paddy goes out in (table MillerIssueBagType: which
        /// PCStock column holds each, NEW for the season's new jute, OLD for the rest), with their
        /// stock; types with none in stock are left out.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsPaddy + "/getSocietyBagsTypeUsed_PaddyVariety", RequestNamespace = NsPaddy, ResponseNamespace = NsPaddy, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSocietyBagsTypeUsed_PaddyVariety(string PaddyVariety, string PC_ID)
        {
            DataTable answer = NewTable("SocietyBagsTypeUsed", "BagID", "BagNameHindi", "BagFlag", "StockColumnName", "Stock");
            DataRow[] stock = Rows("PCStock", "PC_ID={0}", PC_ID);
            if (stock.Length > 0)
                foreach (DataRow type in Table("MillerIssueBagType").Rows)
                {
                    decimal bags = Num(stock[0][Text(type["StockColumnName"])]);
                    if (bags > 0)
                        answer.Rows.Add(type["BagID"], type["BagNameHindi"], type["BagFlag"], type["StockColumnName"], Text(bags));
                }
            return Finish(answer);
        }

        /// <summary>
        /// SUCCESS when the centre has received from the special order's mill at least the bags
        /// that went with the order (MillerSpecialDO.BagsSent against MillBags.BagsReceived).
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/getSpecialDOBardanaRecv", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSpecialDOBardanaRecv(string DONumber)
        {
            DataTable answer = NewTable("SpecialDOBardanaRecv", "DONumber", "BagsSent", "BagsReceived");
            DataRow[] orders = Rows("DeliveryOrder", "DO_ID={0}", DONumber);
            DataRow[] special = Rows("MillerSpecialDO", "DO_ID={0}", DONumber);
            if (orders.Length == 0 || special.Length == 0)
                return Finish(answer);
            decimal received = Sum("MillBags", "BagsReceived", "PC_ID={0} and Mill_ID={1}", orders[0]["PC_ID"], orders[0]["Mill_ID"]);
            if (received < Num(special[0]["BagsSent"]))
                return MillerFailed(answer, "मिलर का डिलीवरी आर्डर के साथ जारी बारदाना प्राप्त नहीं हुआ है ।");
            answer.Rows.Add(DONumber, special[0]["BagsSent"], Text(received));
            return Finish(answer);
        }

        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/setIssuetoMiller_Soc_new_Grid", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_new_Grid(DataTable dt, string PC_ID, DataTable dtBg)
        {
            return MillerIssue(dt, PC_ID, dtBg);
        }

        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/setIssuetoMiller_Soc_new_Grid_GatePass", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_new_Grid_GatePass(DataTable dt, string PC_ID, DataTable dtBg)
        {
            return MillerIssue(dt, PC_ID, dtBg);
        }

        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/setIssuetoMiller_Soc_new_Grid_SubVariety", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_new_Grid_SubVariety(DataTable dt, string PC_ID, DataTable dtBg)
        {
            return MillerIssue(dt, PC_ID, dtBg);
        }

        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/setIssuetoMiller_Soc_new_Grid_GatePass_SubVariety", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_new_Grid_GatePass_SubVariety(DataTable dt, string PC_ID, DataTable dtBg)
        {
            return MillerIssue(dt, PC_ID, dtBg);
        }

        /// <summary>
        /// Stores one issue to a miller (the row of dt, its bags dtBg) under a new DM number
        /// "DM" + PC_ID + "2627" + "0001"..., lowers the centre's paddy and filled-bag stock and
        /// answers the DM number. Refusals store nothing: "WSFAIL" (no row, centre finalized),
        /// "DMISSUE-" + message (unknown order, more than the order or the stock holds),
        /// "TRUCKWRONG"/"NOGPS" for a gate pass (column TempGatePassID) not of this order and truck,
        /// or whose truck has no GPS. A sub-variety issue (column SubPaddyType) also lowers that
        /// sub-variety's stock (table PaddySubStock).
        /// </summary>
        static string MillerIssue(DataTable dt, string PC_ID, DataTable dtBg)
        {
            if (dt == null || dt.Rows.Count == 0)
                return "WSFAIL";
            DataRow issue = dt.Rows[0];
            if (Rows("PCLock", "PC_ID={0} and FStatus='Finalize'", PC_ID).Length > 0)
                return "WSFAIL";
            string doNumber = Text(issue["DONumber"]);
            DataRow order = MillerDO(doNumber, PC_ID);
            if (order == null)
                return "DMISSUE-डिलिवरी आर्डर क्रमांक " + doNumber + " इस उपार्जन केंद्र के लिये जारी नहीं हुआ है ।";
            decimal weight = Num(issue["P_MotaWeight"]) + Num(issue["P_PatlaWeight"]) + Num(issue["P_SarnaWeight"]);
            if (MillerGivenWeight(doNumber, PC_ID) + weight > Num(order["Quantity"]))
                return "DMISSUE-जारी किये जा रहे धान की मात्रा डिलिवरी आर्डर की शेष मात्रा से अधिक है ।";
            DataRow[] stock = Rows("PCStock", "PC_ID={0}", PC_ID);
            string paddyColumn = MillerPaddyColumn[Convert.ToInt32(Num(order["PaddyType"]))];
            if (stock.Length == 0 || Num(stock[0][paddyColumn]) < weight)
                return "DMISSUE-जारी किये जा रहे धान की मात्रा उपार्जन केंद्र के स्टॉक से अधिक है ।";
            if (dtBg != null)
                foreach (DataRow bag in dtBg.Rows)
                    if (Num(stock[0][Text(bag["StockColumnName"])]) < Num(bag["Bags"]))
                        return "DMISSUE-" + Text(bag["BagType"]) + " की संख्या स्टॉक में उपलब्ध बारदानों से अधिक है ।";
            DataRow[] sub = null;
            if (dt.Columns.Contains("SubPaddyType"))
            {
                sub = Rows("PaddySubStock", "PC_ID={0} and SubPaddyType={1}", PC_ID, issue["SubPaddyType"]);
                if (sub.Length == 0 || Num(sub[0]["Stock"]) < weight)
                    return "DMISSUE-जारी किये जा रहे धान की मात्रा उप किस्म के स्टॉक से अधिक है ।";
            }
            DataRow[] pass = null;
            if (dt.Columns.Contains("TempGatePassID"))
            {
                pass = Rows("MillerGatePass", "TempGatePassID={0} and PC_ID={1} and DONumber={2} and TruckNo={3} and Used<>'Y'", issue["TempGatePassID"], PC_ID, doNumber, issue["TruckNumber"]);
                if (pass.Length == 0)
                    return "TRUCKWRONG";
                if (Text(pass[0]["GPS"]) != "Y")
                    return "NOGPS";
            }

            if (sub != null)
            {
                sub[0]["Stock"] = Text(Num(sub[0]["Stock"]) - weight);
                Save("PaddySubStock");
            }
            if (pass != null)
            {
                pass[0]["Used"] = "Y";
                Save("MillerGatePass");
            }
            string dmNumber = NextNumber("DM" + PC_ID + "2627");
            stock[0][paddyColumn] = Text(Num(stock[0][paddyColumn]) - weight);
            DataTable issues = dt.Copy();
            issues.Columns.Add("PC_ID");
            issues.Columns.Add("DMNumber");
            issues.Rows[0]["PC_ID"] = PC_ID;
            issues.Rows[0]["DMNumber"] = dmNumber;
            Add("IssueToMiller", issues);
            if (dtBg != null && dtBg.Rows.Count > 0)
            {
                DataTable bags = dtBg.Copy();
                bags.Columns.Add("PC_ID");
                bags.Columns.Add("DMNumber");
                foreach (DataRow bag in bags.Rows)
                {
                    bag["PC_ID"] = PC_ID;
                    bag["DMNumber"] = dmNumber;
                    string column = Text(bag["StockColumnName"]);
                    stock[0][column] = Text(Num(stock[0][column]) - Num(bag["Bags"]));
                }
                Add("IssueToMillerBags", bags);
            }
            Save("PCStock");
            return dmNumber;
        }

        /// <summary>The gate passes that mills have issued for trucks to lift at the centre and that no issue has used yet.</summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/getSelectedGatePassForMiller", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedGatePassForMiller(string PC_ID)
        {
            return Answer("GatePassForMiller", Rows("MillerGatePass", "PC_ID={0} and Used<>'Y'", PC_ID), "TempGatePassID", "DONumber", "TruckNo", "DriverName");
        }

        /// <summary>The answer table with one row FStatus "FAILED" and the message.</summary>
        static DataTable MillerFailed(DataTable answer, string message)
        {
            answer.Rows.Clear();
            Finish(answer);
            answer.Rows[0]["MSG"] = message;
            return answer;
        }
    }
}
