// Stand-in for the central procurement server (not part of the society software): empty gunny
// bags of a purchase centre and their issue (screen GunnyBagsIssueFormCopy, export kind GBI_NEW).
// A centre's empty bags are what table BagStock says it received, less what it issued (table
// GunnyBagsIssue, one row per issue as the client sent it, plus PC_ID).
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SocietyServer
{
    public partial class SocietyService
    {
        /// <summary>Empty bags of one type (bagId) or, with bagId null, of every type, still in the centre's hand.</summary>
        static decimal EmptyBags(string pcId, string bagId)
        {
            if (bagId == null)
                return Sum("BagStock", "Bags", "PC_ID={0}", pcId) - Sum("GunnyBagsIssue", "BagNew", "PC_ID={0}", pcId);
            return Sum("BagStock", "Bags", "PC_ID={0} and BagID={1}", pcId, bagId)
                - Sum("GunnyBagsIssue", "BagNew", "PC_ID={0} and BagsType={1}", pcId, bagId);
        }

        /// <summary>The centre's bag types with EmptyBags, the empty bags of each still to be issued.</summary>
        [WebMethod]
        [SoapDocumentMethod(NsPortal + "/getSocietyBagsTypeEmpty_ToIssued", RequestNamespace = NsPortal, ResponseNamespace = NsPortal, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSocietyBagsTypeEmpty_ToIssued(string PC_ID)
        {
            DataTable answer = NewTable("SocietyBagsTypeEmpty_ToIssued", "BagID", "BagName", "BagNameHindi", "IssuedBagFlag", "EmptyBags:int");
            foreach (DataRow stock in Rows("BagStock", "PC_ID={0}", PC_ID))
                foreach (DataRow type in Rows("BagType", "BagID={0}", stock["BagID"]))
                    answer.Rows.Add(type["BagID"], type["BagName"], type["BagNameHindi"], type["IssuedBagFlag"], (int)EmptyBags(PC_ID, Text(stock["BagID"])));
            return Finish(answer);
        }

        /// <summary>
        /// The centre's mills, one row per bag type received from the mill (table MillBags) with
        /// RemBagToBeIssued, those bags less what was issued back to that mill (ToWhereType MILL,
        /// ToWhereToIssue the mill, or mill-...); a mill from which nothing was received gets one row
        /// with no bag type.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsPortal + "/getSelectedMillForPCIssueBags", RequestNamespace = NsPortal, ResponseNamespace = NsPortal, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedMillForPCIssueBags(string PC_ID)
        {
            DataTable answer = NewTable("SelectedMillForPCIssueBags", "Mill_ID", "Mill_Name", "BagsType", "BagsReceived", "RemBagToBeIssued");
            foreach (DataRow link in Rows("PCMill", "PC_ID={0}", PC_ID))
                foreach (DataRow mill in Rows("Mill", "Mill_ID={0}", link["Mill_ID"]))
                {
                    DataRow[] received = Rows("MillBags", "PC_ID={0} and Mill_ID={1}", PC_ID, mill["Mill_ID"]);
                    if (received.Length == 0)
                        answer.Rows.Add(mill["Mill_ID"], mill["Mill_Name"], "", "0", "0");
                    foreach (DataRow bags in received)
                    {
                        decimal issued = 0;
                        foreach (DataRow issue in Rows("GunnyBagsIssue", "PC_ID={0} and ToWhereType='MILL' and BagsType={1}", PC_ID, bags["BagsType"]))
                            if (Text(issue["ToWhereToIssue"]).Split('-')[0] == Text(mill["Mill_ID"]))
                                issued += Num(issue["BagNew"]);
                        answer.Rows.Add(mill["Mill_ID"], mill["Mill_Name"], bags["BagsType"], bags["BagsReceived"], Text(Num(bags["BagsReceived"]) - issued));
                    }
                }
            return Finish(answer);
        }

        /// <summary>
        /// Stores the issue rows of dt (dtBg is not used by this kind) under new issue numbers
        /// "IG" + PC_ID + "2627" + "0001"... and answers the (last) number; "DMNO" when a row's DM
        /// number is stored already, "WSFAIL" when dt holds no row. Nothing is stored unless all rows are.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsPortal + "/setGunnyBagsIssueTable_Soc_Dynamic", RequestNamespace = NsPortal, ResponseNamespace = NsPortal, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string setGunnyBagsIssueTable_Soc_Dynamic(DataTable dt, string PC_ID, DataTable dtBg)
        {
            if (dt == null || dt.Rows.Count == 0)
                return "WSFAIL";
            foreach (DataRow row in dt.Rows)
                if (Rows("GunnyBagsIssue", "DMNumber={0}", row["DMNumber"]).Length > 0)
                    return "DMNO";
            DataTable issues = dt.Copy();
            issues.Columns.Add("PC_ID");
            string issueNo = "";
            foreach (DataRow row in issues.Rows)
            {
                issueNo = NextNumber("IG" + PC_ID + "2627");
                row["IssueNo"] = issueNo;
                row["PC_ID"] = PC_ID;
            }
            Add("GunnyBagsIssue", issues);
            return issueNo;
        }
    }
}
