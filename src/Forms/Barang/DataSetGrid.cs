using System.Data;

namespace SoftwareApotek.Forms.Barang
{
    /// <summary>
    /// The tables that the item lists and the stock analysis bind to; each is filled by merging
    /// or replaced by a query result.
    /// </summary>
    public class DataSetGrid : DataSet
    {
        public DataSetGrid()
        {
            DataSetName = "DataSetGrid";
            Tables.Add("DataBarangv2");
            Tables.Add("AnalisaStok2");
            Tables.Add("RekapTerjual");
        }
    }
}
