namespace C10
{
    /// <summary>A markup rate in data_Increase: ID and rate in percent.</summary>
    public class Data_Increase : Data_Table
    {
        public Data_Increase() : base("data_Increase", "ID", "Rate")
        {
        }
    }
}
