// Stand-in for the central procurement server (not part of the society software): what the
// server knows of a purchase centre and its district, asked for by several screens.
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SocietyServer
{
    public partial class SocietyService
    {
        /// <summary>
        /// The centre's paddy and filled-bag stock (table PCStock) and GunnyBagsNew, its empty bags
        /// of every type still in hand; FStatus "FAILED" with MSG when the server holds no stock for it.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NsPortal + "/getStockPCWsie", RequestNamespace = NsPortal, ResponseNamespace = NsPortal, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getStockPCWsie(string PC_ID)
        {
            DataTable answer = NewTable("StockPCWise", "GunnyBagsNew");
            foreach (DataColumn column in Table("PCStock").Columns)
                answer.Columns.Add(column.ColumnName);
            foreach (DataRow stock in Rows("PCStock", "PC_ID={0}", PC_ID))
            {
                DataRow row = answer.Rows.Add();
                foreach (DataColumn column in Table("PCStock").Columns)
                    row[column.ColumnName] = stock[column];
                row["GunnyBagsNew"] = Text(EmptyBags(PC_ID, null));
            }
            return Finish(answer);
        }

        /// <summary>The centre's lock row (table PCLock): FStatus "Open" or "Finalize", and what it may issue.</summary>
        [WebMethod]
        [SoapDocumentMethod(NsPortal + "/getPCWiseLockOpen", RequestNamespace = NsPortal, ResponseNamespace = NsPortal, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getPCWiseLockOpen(string PC_ID)
        {
            DataTable answer = NewTable("PCWiseLockOpen");
            foreach (DataColumn column in Table("PCLock").Columns)
                answer.Columns.Add(column.ColumnName);
            foreach (DataRow row in Rows("PCLock", "PC_ID={0}", PC_ID))
                answer.Rows.Add(row.ItemArray);
            return Finish(answer);
        }

        /// <summary>The other purchase centres of the district, as SocietyPC "society / centre".</summary>
        [WebMethod]
        [SoapDocumentMethod(NsPortal + "/getPCMaster", RequestNamespace = NsPortal, ResponseNamespace = NsPortal, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getPCMaster(string DistID, string PC_ID)
        {
            DataTable answer = NewTable("PCMaster", "PCID", "SocietyPC", "SocietyID", "DistID");
            foreach (DataRow pc in Rows("PurchaseCentre", "DistID={0} and PC_ID<>{1}", DistID, PC_ID))
            {
                DataRow[] society = Rows("Society", "SocietyID={0}", pc["SocietyID"]);
                string societyName = society.Length > 0 ? Text(society[0]["SocietyName"]) : "";
                answer.Rows.Add(pc["PC_ID"], societyName + " / " + pc["PCName"], pc["SocietyID"], DistID);
            }
            return Finish(answer);
        }

        [WebMethod]
        [SoapDocumentMethod(NsPortal + "/getDMOGodownMaster", RequestNamespace = NsPortal, ResponseNamespace = NsPortal, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getDMOGodownMaster(string DistID)
        {
            return Answer("DMOGodownMaster", Rows("DMOGodown", "DistID={0}", DistID), "GodownID", "GodownName");
        }

        /// <summary>The mills tied to the centre (table PCMill).</summary>
        [WebMethod]
        [SoapDocumentMethod(NsPortal + "/getSelectedMillForPC", RequestNamespace = NsPortal, ResponseNamespace = NsPortal, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable getSelectedMillForPC(string PC_ID)
        {
            DataTable answer = NewTable("SelectedMillForPC", "Mill_ID", "Mill_Name");
            foreach (DataRow link in Rows("PCMill", "PC_ID={0}", PC_ID))
                foreach (DataRow mill in Rows("Mill", "Mill_ID={0}", link["Mill_ID"]))
                    answer.Rows.Add(mill["Mill_ID"], mill["Mill_Name"]);
            return Finish(answer);
        }
    }
}
