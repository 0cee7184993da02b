// Stand-in for the central procurement server (not part of the society software): the web methods
// of the issue-to-buyer screen (NewIssueToBuyer, export kind IB). The buyers' delivery orders are
// table BuyerDO, what was issued against them IssueToBuyer (one row per issue as the client sent
// it, plus PC_ID and IssueNo) and IssueToBuyerBags (its bag rows). The filled bags a centre can
// issue to buyers are table BuyerBagStock (one row per centre and paddy type, a column per bag
// kind) less the bags in IssueToBuyerBags; an issue lowers the centre's paddy stock (PCStock).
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
        /// <summary>PCStock column of each paddy type (BuyerDO.PaddyType 1 to 6).</summary>
        static readonly string[] BuyerPaddyColumn = { "", "Paddy_Mota_Mota", "Paddy_Mota_Mahamaya", "Paddy_Patla_Patla", "Paddy_Patla_Hmt", "Paddy_Patla_IR36", "Paddy_Sarna_Sarna" };

        static DataRow BuyerOrder(string DOID, string PC_ID)
        {
            DataRow[] found = Rows("BuyerDO", "DO_ID={0} and PC_ID={1}", DOID, PC_ID);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>Sum of one IssueToBuyer column over the issues against the order.</summary>
        static decimal BuyerGiven(string DOID, string PC_ID, string column)
        {
            return Sum("IssueToBuyer", column, "DONumber={0} and PC_ID={1}", DOID, PC_ID);
        }

        static decimal BuyerGivenWeight(string DOID, string PC_ID)
        {
            return BuyerGiven(DOID, PC_ID, "P_MotaWeight") + BuyerGiven(DOID, PC_ID, "P_PatlaWeight") + BuyerGiven(DOID, PC_ID, "P_SarnaWeight");
        }

        /// <summary>The answer table with one row FStatus "FAILED" and the message.</summary>
        static DataTable BuyerRefused(DataTable answer, string message)
        {
            answer.Rows.Clear();
            Finish(answer);
            answer.Rows[0]["MSG"] = message;
            return answer;
        }

        /// <summary>
        /// The centre's buyer delivery orders not yet issued in full (only DOID when one is given),
        /// with the quantity as accepted mota, patla or sarna by the paddy type and the days the
        /// order is valid from its date; FAILED with MSG when there is none.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsMaizeAndBuyer + "/getSelecteBuyerdDeliveryOrderInsert", RequestNamespace = NsMaizeAndBuyer, ResponseNamespace = NsMaizeAndBuyer, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelecteBuyerdDeliveryOrderInsert(string DOID, string PC_ID)
        {
            DataTable answer = NewTable("BuyerDeliveryOrderInsert", "DONumber", "DODate", "DOValidityDate", "ValidityDays", "Buyer_ID", "BuyerName", "PaddyType",
                "AcceptedMota", "AcceptedPatla", "AcceptedSarna");
            string doId = (DOID ?? "").Trim();
            DataRow[] orders = doId == "" ? Rows("BuyerDO", "PC_ID={0}", PC_ID) : Rows("BuyerDO", "DO_ID={0} and PC_ID={1}", doId, PC_ID);
            foreach (DataRow order in orders)
            {
                decimal quantity = Num(order["Quantity"]);
                if (BuyerGivenWeight(Text(order["DO_ID"]), PC_ID) >= quantity)
                    continue;
                string paddyType = Text(order["PaddyType"]);
                int days = (DateTime.ParseExact(Text(order["DOValidityDate"]), "yyyy-MM-dd", CultureInfo.InvariantCulture)
                    - DateTime.ParseExact(Text(order["DODate"]), "yyyy-MM-dd", CultureInfo.InvariantCulture)).Days;
                answer.Rows.Add(order["DO_ID"], order["DODate"], order["DOValidityDate"], Text(days), order["Buyer_ID"], order["BuyerName"], paddyType,
                    Text(paddyType == "1" || paddyType == "2" ? quantity : 0), Text(paddyType == "3" || paddyType == "4" || paddyType == "5" ? quantity : 0), Text(paddyType == "6" ? quantity : 0));
            }
            if (answer.Rows.Count > 0)
                return Finish(answer);
            if (doId == "")
                return BuyerRefused(answer, "इस उपार्जन केंद्र के लिये क्रेता का कोई डिलिवरी आर्डर शेष नहीं है ।");
            if (orders.Length == 0)
                return BuyerRefused(answer, "डिलिवरी आर्डर क्रमांक " + doId + " इस उपार्जन केंद्र के लिये जारी नहीं हुआ है ।");
            return BuyerRefused(answer, "डिलिवरी आर्डर क्रमांक " + doId + " का धान पूर्ण रूप से जारी हो चुका है ।");
        }

        /// <summary>
        /// FAILED with MSG when an earlier order of the same buyer at the centre, still valid, is not
        /// issued in full: a buyer's orders are lifted one after the other.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsMaizeAndBuyer + "/ChkBuyerPrevDOCompletedStatus", RequestNamespace = NsMaizeAndBuyer, ResponseNamespace = NsMaizeAndBuyer, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable ChkBuyerPrevDOCompletedStatus(string DOID, string PC_ID)
        {
            DataTable answer = NewTable("BuyerPrevDOCompletedStatus", "DONumber");
            DataRow order = BuyerOrder(DOID, PC_ID);
            if (order == null)
                return BuyerRefused(answer, "डिलिवरी आर्डर क्रमांक " + DOID + " इस उपार्जन केंद्र के लिये जारी नहीं हुआ है ।");
            string today = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            foreach (DataRow earlier in Rows("BuyerDO", "PC_ID={0} and Buyer_ID={1} and DODate<{2} and DOValidityDate>={3}", PC_ID, order["Buyer_ID"], order["DODate"], today))
                if (BuyerGivenWeight(Text(earlier["DO_ID"]), PC_ID) < Num(earlier["Quantity"]))
                    return BuyerRefused(answer, "क्रेता के पूर्व डिलिवरी आर्डर क्रमांक " + Text(earlier["DO_ID"]) + " का धान पूर्ण रूप से जारी नहीं हुआ है । पहले उस डिलिवरी आर्डर के विरूद्ध धान जारी करें ।");
            answer.Rows.Add(DOID);
            return Finish(answer);
        }

        /// <summary>Bags and weight issued so far against the buyer's order, by variety (HasGvnPady*B/W).</summary>
        [WebMethod]
        [SoapDocumentMethod(NsMaizeAndBuyer + "/getSelectedBuyerDOSummary", RequestNamespace = NsMaizeAndBuyer, ResponseNamespace = NsMaizeAndBuyer, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedBuyerDOSummary(string PC_ID, string DONumber)
        {
            DataTable answer = NewTable("BuyerDOSummary", "DONumber", "HasGvnPadyMotaB", "HasGvnPadyMotaW", "HasGvnPadyPatlaB", "HasGvnPadyPatlaW", "HasGvnPadySarnaB", "HasGvnPadySarnaW");
            if (BuyerOrder(DONumber, PC_ID) != null)
                answer.Rows.Add(DONumber,
                    Text(BuyerGiven(DONumber, PC_ID, "P_MotaBags")), Text(BuyerGiven(DONumber, PC_ID, "P_MotaWeight")),
                    Text(BuyerGiven(DONumber, PC_ID, "P_PatlaBags")), Text(BuyerGiven(DONumber, PC_ID, "P_PatlaWeight")),
                    Text(BuyerGiven(DONumber, PC_ID, "P_SarnaBags")), Text(BuyerGiven(DONumber, PC_ID, "P_SarnaWeight")));
            return Finish(answer);
        }

        /// <summary>
        /// The centre's filled bags of paddy type PaddyVariety that can go to a buyer: one row, a
        /// column per bag kind (BuyerBagStock less IssueToBuyerBags).
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/getSocietyBagsTypeUsed_PaddyVariety_Buyer", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSocietyBagsTypeUsed_PaddyVariety_Buyer(string PaddyVariety, string PC_ID)
        {
            DataTable answer = NewTable("SocietyBagsTypeUsedBuyer");
            foreach (DataColumn column in Table("BuyerBagStock").Columns)
                if (column.ColumnName != "PC_ID" && column.ColumnName != "PaddyType")
                    answer.Columns.Add(column.ColumnName);
            foreach (DataRow stock in Rows("BuyerBagStock", "PC_ID={0} and PaddyType={1}", PC_ID, PaddyVariety))
            {
                DataRow row = answer.Rows.Add();
                foreach (DataColumn column in answer.Columns)
                    row[column] = Text(Num(stock[column.ColumnName]) - Sum("IssueToBuyerBags", "NoOfBags", "PC_ID={0} and PaddyType={1} and BagID={2}", PC_ID, PaddyVariety, column.ColumnName));
            }
            return Finish(answer);
        }

        /// <summary>
        /// Stores one issue to a buyer (the row of dt, its bags dtBg) under a new number
        /// "IB" + PC_ID + "2627" + "0001"..., lowers the centre's paddy stock and answers the number.
        /// "WSFAIL", storing nothing, when there is no row, the centre is finalized, the order is not
        /// the centre's, or the issue is more than the order, the paddy stock or a bag stock holds.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsProcurement + "/setIssuetoBuyer_Soc_new_Grid", RequestNamespace = NsProcurement, ResponseNamespace = NsProcurement, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string setIssuetoBuyer_Soc_new_Grid(DataTable dt, string PC_ID, DataTable dtBg)
        {
            if (dt == null || dt.Rows.Count == 0)
                return "WSFAIL";
            if (Rows("PCLock", "PC_ID={0} and FStatus='Finalize'", PC_ID).Length > 0)
                return "WSFAIL";
            DataRow issue = dt.Rows[0];
            string doNumber = Text(issue["DONumber"]);
            DataRow order = BuyerOrder(doNumber, PC_ID);
            if (order == null)
                return "WSFAIL";
            decimal weight = Num(issue["P_MotaWeight"]) + Num(issue["P_PatlaWeight"]) + Num(issue["P_SarnaWeight"]);
            if (BuyerGivenWeight(doNumber, PC_ID) + weight > Num(order["Quantity"]))
                return "WSFAIL";
            string paddyType = Text(order["PaddyType"]);
            DataRow[] stock = Rows("PCStock", "PC_ID={0}", PC_ID);
            string paddyColumn = BuyerPaddyColumn[Convert.ToInt32(Num(paddyType))];
            if (stock.Length == 0 || Num(stock[0][paddyColumn]) < weight)
                return "WSFAIL";
            DataTable bagStock = getSocietyBagsTypeUsed_PaddyVariety_Buyer(paddyType, PC_ID);
            if (dtBg != null)
                foreach (DataRow bag in dtBg.Rows)
                {
                    string bagId = Text(bag["BagID"]);
                    if (!bagStock.Columns.Contains(bagId) || Num(bagStock.Rows[0][bagId]) < Num(bag["NoOfBags"]))
                        return "WSFAIL";
                }

            string issueNo = NextNumber("IB" + PC_ID + "2627");
            stock[0][paddyColumn] = Text(Num(stock[0][paddyColumn]) - weight);
            Save("PCStock");
            DataTable issues = dt.Copy();
            issues.Columns.Add("PC_ID");
            issues.Columns.Add("IssueNo");
            issues.Rows[0]["PC_ID"] = PC_ID;
            issues.Rows[0]["IssueNo"] = issueNo;
            Add("IssueToBuyer", issues);
            if (dtBg != null && dtBg.Rows.Count > 0)
            {
                DataTable bags = dtBg.Copy();
                bags.Columns.Add("PC_ID");
                bags.Columns.Add("IssueNo");
                bags.Columns.Add("PaddyType");
                foreach (DataRow bag in bags.Rows)
                {
                    bag["PC_ID"] = PC_ID;
                    bag["IssueNo"] = issueNo;
                    bag["PaddyType"] = paddyType;
                }
                Add("IssueToBuyerBags", bags);
            }
            return issueNo;
        }
    }
}
