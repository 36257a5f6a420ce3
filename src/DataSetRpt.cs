using System.Data;

namespace SoftwareApotek
{
    /// <summary>
    /// The tables that the report screens fill by name before handing them to the report viewer.
    /// </summary>
    public class DataSetRpt : DataSet
    {
        public DataSetRpt()
        {
            DataSetName = "DataSetRpt";
            Tables.Add("tb_beli");
            Tables.Add("rekap_beli");
            Tables.Add("history_harga");
            Tables.Add("laba_rugi");
            Tables.Add("Biaya");
        }
    }
}
