namespace C10
{
    /// <summary>A salesperson in data_Sale: ID and name.</summary>
    public class Data_Sale : Data_Table
    {
        public Data_Sale() : base("data_Sale", "SaleID", "SaleName")
        {
        }
    }
}
